/*
 * Tests the BackOfficeAPI service as a running program. It takes its ports, directories and a
 * back-office endpoint from the shared Programs collection fixture. It checks which sessions
 * answer and the log line for a session that overrides a setting, that a second client on a
 * session is closed, and that an unknown packet is dropped. It also covers the refusals and status
 * messages before and after a failed login, and a full login and balance query with the service
 * hosted under mono-service.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Google.Protobuf;
using Pelbetor.BackOffice.API;
using Pelbetor.BackOffice.API.Proto;
using Xunit;
using static BackOffice.Tests.MessagePipeTests;
using static BackOffice.Tests.ProgramsFixture;

namespace BackOffice.Tests
{
    [Collection("Programs")]
    public class ServiceTests
    {
        readonly ProgramsFixture programs;

        public ServiceTests(ProgramsFixture programs)
        {
            this.programs = programs;
        }

        static void AssertLogged(string dir, string text)
        {
            // Polls for up to 30 seconds and rereads every file in the directory each time,
            // because the service may create or write its log files late.
            Assert.True(Eventually(() => Directory.Exists(dir) && Directory.GetFiles(dir).Any(file => File.ReadAllText(file).Contains(text)), 30000), text + " not logged");
        }

        [Fact]
        public void ConsoleServesEverySessionWithItsOverridesAndLogsToLogPath()
        {
            // Ports 0 and 6 must both answer, each with its own not-logged-in status.
            foreach (var port in new[] { programs.Ports[0], programs.Ports[6] })
            {
                var statuses = new BlockingCollection<LogonStatus>();
                var client = Connect(port, statuses);
                client.QueryLogonStatus();
                Assert.Equal("not logged in", Next(statuses).ErrorMessage);
                client.Disconnect();
            }
            // The log must show that the session on the port at index 1 overrides the global
            // reconnect setting.
            AssertLogged(Path.Combine(programs.ApiDir, "logs"), "id = " + IP + ":" + programs.Ports[1] + ", loaded and will override the global setting, BackOfficeReconnectMilliseconds = 500");
        }

        [Fact]
        public void SecondClientOnASessionIsClosedAtOnce()
        {
            var statuses = new BlockingCollection<LogonStatus>();
            var first = Connect(programs.Ports[2], statuses);
            // A reply shows that the service has taken the first pipe as its client.
            first.QueryLogonStatus();
            // Waiting for the reply makes sure the first client is in place before the second one
            // connects.
            Next(statuses);
            // The handler goes on before Connect, since the service may close the pipe at once.
            var second = new BackOfficeAPIClient(IP, programs.Ports[2]);
            var closed = new ManualResetEventSlim();
            second.Disconnected += (s, e) => closed.Set();
            Assert.Null(second.Connect());
            // The service closes the second connection, which raises Disconnected on that client.
            Assert.True(closed.Wait(10000));
            first.Disconnect();
        }

        [Fact]
        public void AMessageWithNoKnownPacketIsDropped()
        {
            var pipe = new MessagePipe.TcpMessagePipe(IP, programs.Ports[9]);
            Assert.Null(pipe.Connect());
            // The unknown wrapper goes out first. A reply to the LogonStatus sent after it shows
            // the service went on serving the connection.
            pipe.Send(ClientTests.UnknownPacket);
            pipe.Send(new ProtoMessageWrapper { LogonStatus = new LogonStatus() }.ToByteArray());
            // A raw pipe receives the service's reply frame unparsed, so it is parsed here.
            Assert.Equal("not logged in", ProtoMessageWrapper.Parser.ParseFrom(Within(() => pipe.Read())).LogonStatus.ErrorMessage);
            pipe.Disconnect();
        }

        [Fact]
        public void BeforeLoginQueriesAreRefusedAndAnUnreachableBackOfficeIsReported()
        {
            var statuses = new BlockingCollection<LogonStatus>();
            var client = Connect(programs.Ports[3], statuses);
            var errors = new BlockingCollection<string>();
            client.ErrorReceived += (s, e) => errors.Add(e);
            Assert.Null(client.QueryAccountBalance(Account, 10000));
            Assert.True(errors.TryTake(out var error, 10000));
            Assert.Equal("Not logged in when you query for AccountBalance", error);

            // A port just handed out has no listener, so the login fails, and the pushed status
            // carries the socket error.
            client.Login(IP, FreePort(), User, Password);
            var down = Next(statuses);
            Assert.False(down.StatusUp);
            Assert.Contains("SocketException", down.ErrorMessage);
            client.QueryLogonStatus();
            // Asking again returns an equal status, so the service keeps the last status it
            // reported.
            Assert.Equal(down, Next(statuses));
            client.Disconnect();
        }

        [Fact]
        public void ServiceUnderMonoServiceServesAndStops()
        {
            // The service runs from its own copy, with settings that name a free port, so it does
            // not clash with the fixture's programs.
            var dir = CopyOutput("BackOfficeAPI");
            int port = FreePort();
            WriteSettings(dir, "<Listening_Port>" + port + "</Listening_Port>");
            var lockFile = Path.Combine(dir, "LOCK");
            // --no-daemon keeps the service a child of the test, its errors on the test's pipe.
            var host = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -l:" + lockFile + " -d:" + dir + " " + Path.Combine(dir, "BackOfficeAPI.exe"))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            // The lock file's text is what the kill below is given as the process to signal.
            Eventually(() => File.Exists(lockFile), 10000);
            try
            {
                var statuses = new BlockingCollection<LogonStatus>();
                // The service may not be listening yet, so the connection is retried every 200 ms
                // within Within's ten seconds.
                var client = Within(() => { while (true) { try { return Connect(port, statuses); } catch { Thread.Sleep(200); } } });
                client.Login(IP, programs.BackOfficePort, "bob", "hunter2");
                Assert.True(Next(statuses).StatusUp);
                Assert.Equal(250000, client.QueryAccountBalance("TA2", 10000).Balance);
                LogOut(client, statuses);
                client.Disconnect();
            }
            finally
            {
                // This sits in finally, so the hosted service is stopped even when an assertion
                // above fails.
                Process.Start("kill", File.ReadAllText(lockFile).Trim()).WaitForExit();
            }
            Assert.True(host.WaitForExit(15000));
            // Standard error is read to the end only after the host has exited, so the read cannot
            // block. An unhandled exception during shutdown would show up there.
            Assert.DoesNotContain("Unhandled Exception", host.StandardError.ReadToEnd());
            // The service writes its stop message to the logs folder of its own copy.
            AssertLogged(Path.Combine(dir, "logs"), "Service stopped.");
        }
    }
}
