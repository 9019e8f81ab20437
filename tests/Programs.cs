/*
 * Starts the solution's programs as separate mono processes for tests and drives them through
 * their standard output and the client API. Running launches one program and queues its output
 * lines for WaitFor. ProgramsFixture copies each program's build output to a private temp folder,
 * writes the settings or data it needs, starts the back-office stub and then StartAsConsole, and
 * waits for each to print its ready line. Tests in the "Programs" collection share one fixture, so
 * its processes and its single lazily logged-in client are shared too.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Pelbetor.BackOffice.API;
using Pelbetor.BackOffice.API.Proto;
using Xunit;
using static BackOffice.Tests.MessagePipeTests;

namespace BackOffice.Tests
{
    /// <summary>
    /// A program of the solution started under mono from a copy of its output folder, with its
    /// standard output kept line by line.
    /// </summary>
    public sealed class Running : IDisposable
    {
        public readonly Process Process;
        public readonly BlockingCollection<string> Lines = new BlockingCollection<string>();

        /// <summary>
        /// The exe and its args go to mono as one command line, and dir is both the working
        /// directory and the folder the exe is looked up in.
        /// </summary>
        public Running(string dir, string exe, string args = "")
        {
            Process = Process.Start(new ProcessStartInfo("mono", exe + " " + args)
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // The handler is attached before BeginOutputReadLine so no early line is missed; a
            // null Data marks the end of the stream and is not queued.
            Process.OutputDataReceived += (s, e) => { if (e.Data != null) Lines.Add(e.Data); };
            Process.BeginOutputReadLine();
        }

        /// <summary>
        /// Lines that do not match are taken and dropped, so a later WaitFor sees only lines after
        /// the match. ms is the budget for the whole wait, not for each line.
        /// </summary>
        public string WaitFor(Func<string, bool> match, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            // The remaining time is clamped at 0 because TryTake treats -1 as an infinite wait and
            // throws on other negative values.
            while (Lines.TryTake(out var line, Math.Max(0, ms - (int)watch.ElapsedMilliseconds)))
            {
                if (match(line)) return line;
            }
            throw new TimeoutException("no such line");
        }

        public void Dispose()
        {
            if (!Process.HasExited) Process.Kill();
            // Waiting after Kill makes sure the process has ended before the caller goes on, for
            // example before its folder is deleted.
            Process.WaitForExit();
        }
    }

    /// <summary>
    /// The programs as their users start them: the back-office stand-in and StartAsConsole with
    /// settings of its own, one session per test that logs in, since a session keeps its login.
    /// </summary>
    public class ProgramsFixture : IDisposable
    {
        public const string User = "alice", Password = "secret", Account = "TA1";
        /// <summary>
        /// Field initializers run in order: the stub's port first, then the StartAsConsole copy,
        /// then ten ports, one for each settings session.
        /// </summary>
        public readonly int BackOfficePort = FreePort();
        public readonly Running BackOffice;
        public readonly string ApiDir = CopyOutput("StartAsConsole");
        public readonly int[] Ports = Enumerable.Range(0, 10).Select(i => FreePort()).ToArray();
        public readonly Running Api;
        // The session of Ports[1] overrides the global values.
        public const string Overrides = "<SendHeartbeatMilliseconds>1000</SendHeartbeatMilliseconds>"
            + "<BackOfficeSocketHeartbeatMilliseconds>1000</BackOfficeSocketHeartbeatMilliseconds>"
            + "<BackOfficeReconnectMilliseconds>500</BackOfficeReconnectMilliseconds>";
        BackOfficeAPIClient loggedIn;

        public ProgramsFixture()
        {
            BackOffice = StartBackOffice(BackOfficePort);
            WriteSettings(ApiDir, Ports.Select((p, i) => "<Listening_Port>" + p + "</Listening_Port>" + (i == 1 ? Overrides : "")).ToArray());
            Api = new Running(ApiDir, "StartAsConsole.exe");
            Api.WaitFor(line => line == "Service Started in a Console window");
        }

        /// <summary>
        /// Every copy goes under one folder per test process, so Dispose can remove them all at
        /// once.
        /// </summary>
        static readonly string Copies = Path.Combine(Path.GetTempPath(), "backoffice-tests-" + Process.GetCurrentProcess().Id);

        /// <summary>
        /// Walks up from the test output folder to the first folder that holds BackOffice.sln.
        /// </summary>
        static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "BackOffice.sln"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        /// <summary>
        /// A project's output folder, built in the configuration of the tests.
        /// </summary>
        public static string Output(string project)
        {
            // Keeps the test output path below Root/tests, e.g. Root/tests/bin/Debug/ gives
            // "bin/Debug", so the project's output folder is Root/StartAsConsole/bin/Debug.
            var bin = AppDomain.CurrentDomain.BaseDirectory.Substring(Path.Combine(Root, "tests").Length).Trim('/');
            return Path.Combine(Root, project, bin);
        }

        /// <summary>
        /// Copies every file, subfolders included, to a new GUID-named folder with the same
        /// relative paths. The program runs and writes there, and the build output is left
        /// unchanged.
        /// </summary>
        public static string CopyOutput(string project)
        {
            var from = Output(project);
            var to = Path.Combine(Copies, Guid.NewGuid().ToString("N"));
            foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                var target = to + file.Substring(from.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            return to;
        }

        /// <summary>
        /// Each string becomes the inner XML of one Session element, in order, after fixed log and
        /// listening-IP settings.
        /// </summary>
        public static void WriteSettings(string dir, params string[] sessions)
        {
            File.WriteAllText(Path.Combine(dir, "BackOfficeAPISettings.xml"),
                "<Settings><LogLevel>INFO</LogLevel><Log_Path>logs</Log_Path><Listening_IP>127.0.0.1</Listening_IP><Sessions>"
                + string.Concat(sessions.Select(s => "<Session>" + s + "</Session>")) + "</Sessions></Settings>");
        }

        /// <summary>
        /// The stand-in on a port, from a copy of its folder; the edit changes its data file.
        /// </summary>
        public static Running StartBackOffice(int port, Func<string, string> edit = null, string dir = null)
        {
            // A given dir is reused as it is; otherwise a new copy is made, so edit changes only
            // that copy's data file.
            dir = dir ?? CopyOutput("stubs/BackOfficeServer");
            var data = Path.Combine(dir, "BackOfficeData.json");
            if (edit != null) File.WriteAllText(data, edit(File.ReadAllText(data)));
            var server = new Running(dir, "BackOfficeServer.exe", IP + " " + port);
            server.WaitFor(line => line.Contains("listening on"));
            return server;
        }

        public static BackOfficeAPIClient Connect(int port, BlockingCollection<LogonStatus> statuses = null)
        {
            var client = new BackOfficeAPIClient(IP, port);
            // The handler is added before Connect so no status raised during connecting is lost.
            if (statuses != null) client.LogonStatusReceived += (s, e) => statuses.Add(e);
            // The test requires Connect to return null.
            Assert.Null(client.Connect());
            return client;
        }

        public static LogonStatus Next(BlockingCollection<LogonStatus> statuses, int ms = 20000)
        {
            Assert.True(statuses.TryTake(out var status, ms), "no LogonStatus");
            return status;
        }

        /// <summary>
        /// Logs the client out and takes its statuses up to "Logged out". The dropped link may
        /// report itself first, also down.
        /// </summary>
        public static void LogOut(BackOfficeAPIClient client, BlockingCollection<LogonStatus> statuses)
        {
            client.Logout();
            LogonStatus status;
            do
            {
                status = Next(statuses);
                Assert.False(status.StatusUp);
            }
            while (status.ErrorMessage != "Logged out");
        }

        /// <summary>
        /// A client logged in through the session of Ports[7], once the heartbeat has brought the
        /// reference data.
        /// </summary>
        public BackOfficeAPIClient LoggedIn
        {
            get
            {
                // Built once for the fixture and shared by every test that needs a logged-in
                // client.
                if (loggedIn == null)
                {
                    var statuses = new BlockingCollection<LogonStatus>();
                    loggedIn = Connect(Ports[7], statuses);
                    loggedIn.Login(IP, BackOfficePort, User, Password);
                    Assert.True(Next(statuses).StatusUp);
                    // Login succeeding is not enough: the property waits until the commodity map
                    // has entries.
                    Eventually(() => loggedIn.QueryCommodities(10000).CommodityMap.Count > 0);
                }
                return loggedIn;
            }
        }

        public void Dispose()
        {
            // The client disconnects first, then the API and then the stub are stopped, and the
            // copies are deleted only after both processes have exited.
            loggedIn?.Disconnect();
            Api.Dispose();
            BackOffice.Dispose();
            Directory.Delete(Copies, true);
        }
    }

    [CollectionDefinition("Programs")]
    public class ProgramsCollection : ICollectionFixture<ProgramsFixture> { }
}
