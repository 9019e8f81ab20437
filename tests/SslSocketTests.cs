/*
 * Tests that SslSocket completes a TLS exchange with a loopback server, accepts only the pinned
 * server certificate, and can tunnel through an HTTP CONNECT proxy. Each server handles one
 * connection on a background task and echoes the first read, so every test writes "hello" and
 * expects the same five bytes back. FreePort, Data, Within and IP are imported statically from
 * MessagePipeTests.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using SelvaRia.SSLNet;
using Xunit;
using static BackOffice.Tests.MessagePipeTests;

namespace BackOffice.Tests
{
    public class SslSocketTests
    {
        // A TLS echo of one line through the project's own server side.
        static SslSocket StartServer(out int port)
        {
            port = FreePort();
            var server = new SslSocket();
            Assert.True(server.Start(IPAddress.Loopback, port, "TestServer", Data("TestServer.pfx")));
            Task.Run(() =>
            {
                var accepted = server.Accept(false);
                var stream = accepted.GetStream();
                var buffer = new byte[5];
                // A single read of at most five bytes, so a short read echoes fewer than five
                // bytes.
                int n = stream.Read(buffer, 0, buffer.Length);
                stream.Write(buffer, 0, n);
            });
            return server;
        }

        static void AssertEcho(SslSocket client)
        {
            Assert.True(client.Connected);
            client.GetStream().Write(Encoding.ASCII.GetBytes("hello"));
            var buffer = new byte[5];
            Within(() => client.GetStream().Read(buffer, 0, 5));
            Assert.Equal("hello", Encoding.ASCII.GetString(buffer));
        }

        [Fact]
        public void ConnectsToServerWithExpectedCertificateOnly()
        {
            StartServer(out int port);
            var client = new SslSocket();
            client.Connect(IP, port, "TestServer", X509Certificate.CreateFromCertFile(Data("TestServer.cer")));
            AssertEcho(client);
            // Connecting again where nothing listens fails, whatever the earlier connection was.
            Assert.Throws<SocketException>(() => client.Connect(IP, FreePort(), "TestServer", X509Certificate.CreateFromCertFile(Data("TestServer.cer"))));

            // A fresh server is needed because the first one's task accepted its only connection
            // already.
            StartServer(out port);
            // The server still presents its usual certificate, so the failure comes from pinning
            // OtherServer.cer instead.
            Assert.Throws<SocketException>(() =>
                new SslSocket().Connect(IP, port, "TestServer", X509Certificate.CreateFromCertFile(Data("OtherServer.cer"))));
        }

        [Fact]
        public void ConnectsThroughHttpConnectProxy()
        {
            StartServer(out int port);
            var proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            string request = null;
            Task.Run(() =>
            {
                var incoming = proxy.AcceptTcpClient().GetStream();
                // The header is read byte by byte and ends only at two bare line feeds, the exact
                // form asserted below.
                var line = new StringBuilder();
                while (!line.ToString().EndsWith("\n\n")) line.Append((char)incoming.ReadByte());
                // Stored before the 200 reply is written, so it is set by the time the client gets
                // through the proxy.
                request = line.ToString();
                var target = new TcpClient(IP, port).GetStream();
                var ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                incoming.Write(ok, 0, ok.Length);
                // CopyTo blocks, so one direction runs on its own task while this one pumps the
                // other.
                Task.Run(() => target.CopyTo(incoming));
                incoming.CopyTo(target);
            });

            // Port 0 lets the OS choose a port, read back from LocalEndpoint.
            var client = new SslSocket { ProxyIP = IP, ProxyPort = ((IPEndPoint)proxy.LocalEndpoint).Port };
            client.Connect(IP, port, "TestServer", X509Certificate.CreateFromCertFile(Data("TestServer.cer")));
            Assert.Equal("CONNECT " + IP + ":" + port + " HTTP/1.1\n\n", request);
            AssertEcho(client);
        }
    }
}
