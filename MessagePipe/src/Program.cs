/*
 * Runs a loopback demo of the message pipe. A server listens on localhost port 34567 and a client
 * connects to it. The server greets each new client with three bytes and logs what it receives,
 * while the client prints each message it reads as hex. Connecting and reading run on background
 * threads; the main thread waits for Enter, then disconnects the client.
 */
using System;
using System.Linq;
using System.Threading;

namespace MessagePipe
{
    static class Program
    {
        static void Main()
        {
            var ip = "localhost";
            var port = 34567;

            TcpMessagePipe client = new TcpMessagePipe(ip, port);
            client.Disconnected += Client_Disconnected1;

            client.SendTimeoutMilliseconds = 8000;
            client.SendHeartbeatMilliseconds = 8000;
            client.NoHeartbeatTimeoutMilliseconds = 20000;

            TcpMessagePipe Liestener = new TcpMessagePipe(ip, port);
            MessagePipeServer serverskt = new MessagePipeServer(ip, port, Liestener);
            serverskt.SendTimeoutMilliseconds = 8000;
            serverskt.SendHeartbeatMilliseconds = 8000;
            serverskt.NoHeartbeatTimeoutMilliseconds = 20000;
            // Handlers are attached before StartListen so that a client connecting at once still
            // raises them.
            serverskt.ClientConnected += Server_ClientConnected;
            serverskt.MessageReceived += Server_MessageReceived;
            serverskt.StartListen();

            
            Thread t = new Thread(new ThreadStart(() =>
            {
                client.Connect();
                // Started only after Connect returns, so Read is never called on an unconnected
                // pipe; the loop ends once Connected turns false, and a null read is skipped.
                Thread t1 = new Thread(new ThreadStart(() =>
                {
                    while (client.Connected)
                    {
                        byte[] message = client.Read();
                        if (message != null) Console.WriteLine(BitConverter.ToString(message));
                    }
                }));
                t1.Start();
            }));
            t.Start();
            Console.ReadLine();
            client.Disconnect();

        }

        private static void Client_Disconnected1(object sender, DisconnectedEventArgs e)
        {
            Console.WriteLine("client disconnected");
        }

        private static void Server_ClientConnected(object sender, ClientConnectedEventArgs e)
        {
            Console.WriteLine(e.Client.ID + "has connected to our server");
            e.Client.Disconnected += Client_Disconnected;
            // The client's read loop prints this as 01-02-03.
            e.Client.Send(new byte[] { 1, 2, 3 });
        }

        private static void Server_MessageReceived(object sender, MessageReceivedEventArgs e)
        {
            if (e.Message == null) return;
            // The sender cast throws if the event is raised by anything other than a MessagePipe.
            Console.WriteLine("receive message: " + BitConverter.ToString(e.Message) + ", from client " + ((MessagePipe)sender).ID);
        }

        private static void Client_Disconnected(object sender, DisconnectedEventArgs e)
        {
            Console.WriteLine(((MessagePipe)sender).ID + "has disconnected");
        }
    }
}
