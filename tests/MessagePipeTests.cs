/*
 * Tests the MessagePipe library and holds helpers that the other suites share. FreePort, Within,
 * Eventually and Connect give each test its own loopback port, bounded waits, and the server-side
 * pipe of a new connection. The tests send frames both ways over plain TCP while heartbeats run,
 * and use broadcast, multicast and client keys on a server with two clients. They also check TLS
 * pipes and a client that never completes a handshake, and run the MessagePipe.exe demo under mono
 * to read its console output.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using MessagePipe;
using Xunit;

namespace BackOffice.Tests
{
    public class MessagePipeTests
    {
        internal const string IP = "127.0.0.1";

        /// <summary>
        /// Records every port FreePort has ever returned, for the whole run, so concurrent tests
        /// never get the same one.
        /// </summary>
        static readonly ConcurrentDictionary<int, bool> HandedOut = new ConcurrentDictionary<int, bool>();

        // A port free now. The system may offer a released port again, so none is handed out twice.
        internal static int FreePort()
        {
            while (true)
            {
                // Port 0 asks the system for any free port. The listener is stopped at once, so
                // the caller can bind that port itself.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                // TryAdd fails for a port that was already handed out, and the loop then asks for
                // another.
                if (HandedOut.TryAdd(port, true)) return port;
            }
        }

        /// <summary>
        /// Runs f on the thread pool and fails the test with "timed out" if it takes longer than
        /// ms. An exception thrown by f comes back wrapped in an AggregateException when Result is
        /// read.
        /// </summary>
        internal static T Within<T>(Func<T> f, int ms = 10000)
        {
            var task = Task.Run(f);
            Assert.True(task.Wait(ms), "timed out");
            return task.Result;
        }

        // Polls until done or the time is up; tells whether it got done.
        internal static bool Eventually(Func<bool> done, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms) Thread.Sleep(50);
            // Checks once more after the loop, so a condition met just as the time runs out still
            // counts.
            return done();
        }

        // Connects one client to the started server; returns the server side of the connection.
        internal static MessagePipe.MessagePipe Connect(MessagePipeServer server, Func<Exception> connect)
        {
            var accepted = new BlockingCollection<MessagePipe.MessagePipe>();
            // The handler is attached before connect runs, so a client the server accepts straight
            // away is still caught.
            server.ClientConnected += (s, e) => accepted.Add(e.Client);
            // connect must return null on success, as the pipes' Connect methods do.
            Assert.Null(connect());
            Assert.True(accepted.TryTake(out var serverSide, 10000));
            return serverSide;
        }

        [Fact]
        public void TcpPipesCarryFramesBothWaysSkippingHeartbeats()
        {
            int port = FreePort();
            // With a 50 ms heartbeat on both ends, heartbeats flow during the pause before the
            // first send.
            var server = new MessagePipeServer(IP, port, new TcpMessagePipe(IP, port)) { SendHeartbeatMilliseconds = 50 };
            var received = new BlockingCollection<byte[]>();
            int heartbeatsAtServer = 0;
            server.MessageReceived += (s, e) => { if (e.Message != null) received.Add(e.Message); };
            server.ClientConnected += (s, e) => e.Client.HeartBeatReceived += (o, a) => Interlocked.Increment(ref heartbeatsAtServer);
            Assert.Null(server.StartListen());

            var client = new TcpMessagePipe(IP, port) { SendHeartbeatMilliseconds = 50, SendTimeoutMilliseconds = 5000 };
            var serverSide = Connect(server, client.Connect);
            // Counts down from two: one signal from each end's Disconnected event.
            var disconnected = new CountdownEvent(2);
            client.Disconnected += (s, e) => disconnected.Signal();
            serverSide.Disconnected += (s, e) => disconnected.Signal();

            // Larger than one chunk, so it is written piece by piece.
            var big = Enumerable.Range(0, 100000).Select(i => (byte)i).ToArray();
            // The pause covers several heartbeat intervals, so the server has counted some
            // heartbeats before the check below.
            Thread.Sleep(300);
            client.Send(big);
            Assert.True(received.TryTake(out var got, 10000));
            Assert.Equal(big, got);
            Assert.True(heartbeatsAtServer > 0);

            serverSide.Send(new byte[] { 1, 2, 3 });
            // Read blocks until a frame arrives, so Within puts a time limit on it.
            Assert.Equal(new byte[] { 1, 2, 3 }, Within(() => client.Read()));
            // No other frame reached MessageReceived besides the big one, so heartbeats were never
            // passed on as messages.
            Assert.Empty(received);

            client.Disconnect("done");
            Assert.True(disconnected.Wait(10000));
        }

        [Fact]
        public void ServerBroadcastsMulticastsAndFindsClientsByKey()
        {
            int port = FreePort();
            var server = new MessagePipeServer(IP, port, new TcpMessagePipe(IP, port));
            Assert.Null(server.StartListen());
            var a = new TcpMessagePipe(IP, port);
            var b = new TcpMessagePipe(IP, port);
            var atServerA = Connect(server, a.Connect);
            var atServerB = Connect(server, b.Connect);

            server.AssignKeyToClient("a", atServerA);
            // A key already held stays with its client.
            server.AssignKeyToClient("a", atServerB);
            Assert.Same(atServerA, server.ClientFromKey("a"));
            Assert.Null(server.ClientFromKey("b"));

            // The predicate selects only the pipe that holds key "a". b therefore gets nothing
            // from MultiCast, and its first read below is the broadcast.
            server.MultiCast(new byte[] { 7 }, c => c == server.ClientFromKey("a"));
            server.BroadCast(new byte[] { 9 });
            Assert.Equal(new byte[] { 7 }, Within(() => a.Read()));
            Assert.Equal(new byte[] { 9 }, Within(() => a.Read()));
            Assert.Equal(new byte[] { 9 }, Within(() => b.Read()));

            var goneB = new ManualResetEventSlim();
            atServerB.Disconnected += (s, e) => goneB.Set();
            b.Disconnect();
            Assert.True(goneB.Wait(10000));
            // Losing b leaves the key of a in place.
            Assert.Same(atServerA, server.ClientFromKey("a"));

            var gone = new ManualResetEventSlim();
            atServerA.Disconnected += (s, e) => gone.Set();
            a.Disconnect();
            Assert.True(gone.Wait(10000));
            // The key is released once the client holding it disconnects.
            Assert.Null(server.ClientFromKey("a"));
        }

        [Fact]
        public void SslPipesCarryFramesBothWays()
        {
            int port = FreePort();
            // The server loads a .pfx file and the client below is given the matching .cer file.
            // Both sides are given the name TestServer.
            var server = new MessagePipeServer(IP, port, new TcpSslMessagePipe(IP, port, "TestServer", Data("TestServer.pfx")));
            var received = new BlockingCollection<byte[]>();
            server.MessageReceived += (s, e) => { if (e.Message != null) received.Add(e.Message); };
            Assert.Null(server.StartListen());

            // A client that speaks no TLS is handed on disconnected once its handshake fails.
            using (var plain = new TcpClient())
            {
                // The plain client writes eight bytes that are not a TLS handshake. The server
                // still raises ClientConnected, and the pipe it hands on is already disconnected.
                var notReady = Connect(server, () =>
                {
                    plain.Connect(IP, port);
                    plain.GetStream().Write(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 0, 8);
                    return null;
                });
                Assert.False(notReady.Connected);
            }

            var client = new TcpSslMessagePipe(IP, port, "TestServer", Data("TestServer.cer"));
            var serverSide = Connect(server, client.Connect);
            client.Send(new byte[] { 4, 5 });
            Assert.True(received.TryTake(out var got, 10000));
            Assert.Equal(new byte[] { 4, 5 }, got);
            serverSide.Send(new byte[] { 6 });
            Assert.Equal(new byte[] { 6 }, Within(() => client.Read()));
            client.Disconnect();
        }

        [Fact]
        public void DemoShowsConnectionBytesAndDisconnection()
        {
            // Runs the built demo under mono from the test output directory. Its console is
            // redirected so the test can read its lines and write to its input.
            var psi = new ProcessStartInfo("mono", "MessagePipe.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (var demo = Process.Start(psi))
            {
                Assert.EndsWith("has connected to our server", Within(() => demo.StandardOutput.ReadLine()));
                Assert.Equal("01-02-03", Within(() => demo.StandardOutput.ReadLine()));
                // An empty line on standard input makes the demo disconnect.
                demo.StandardInput.WriteLine();
                // Both ends report the disconnection, in either order.
                var ends = new[] { Within(() => demo.StandardOutput.ReadLine()), Within(() => demo.StandardOutput.ReadLine()) };
                Assert.Contains("client disconnected", ends);
                Assert.Contains(ends, line => line.EndsWith("has disconnected"));
                // After both disconnections the demo must exit by itself.
                Assert.True(demo.WaitForExit(10000));
            }
        }

        internal static string Data(string name)
        {
            // Test files are kept in a Data folder next to the test assembly.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }
    }
}
