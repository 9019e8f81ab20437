/*
 * Runs a server on top of a listening MessagePipe: one thread accepts connections, and each
 * accepted pipe gets its own thread that completes setup with GetReady, then reads messages in a
 * loop and raises MessageReceived for each. Live clients are tracked in a concurrent set, with an
 * optional two-way key map kept in step. Entries are removed when a client raises Disconnected,
 * and by a maintenance thread every ten seconds. Sending to clients goes through each pipe's own
 * queue, so BroadCast and MultiCast only enqueue.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading;

namespace MessagePipe
{
    public class MessagePipeServer
    {
        /// <summary>
        /// (Listener)IP Address of this server
        /// </summary>
        public readonly string IP;
        /// <summary>
        /// (Listener)Port number of the server
        /// </summary>
        public readonly int Port;
        /// <summary>
        /// Listener
        /// </summary>
        private readonly MessagePipe Listener;
        /// <summary>
        /// Values above 0 override each accepted client's own setting; 0, the default, leaves the
        /// client's value alone.
        /// </summary>
        public virtual int SendTimeoutMilliseconds { get; set; }
        public virtual int NoHeartbeatTimeoutMilliseconds { get; set; }
        public virtual int SendHeartbeatMilliseconds { get; set; }

        public event EventHandler<ClientConnectedEventArgs> ClientConnected;
        public event EventHandler<MessageReceivedEventArgs> MessageReceived;
        /// <summary>
        /// Used as a concurrent set; the bool value carries no meaning.
        /// </summary>
        ConcurrentDictionary<MessagePipe, bool> clients;
        /// <summary>
        /// Key2Clients and Clients2Key mirror each other, so a client can be found from its key and
        /// a key from its client.
        /// </summary>
        ConcurrentDictionary<object, MessagePipe> Key2Clients;
        ConcurrentDictionary<MessagePipe, object> Clients2Key;


        public MessagePipeServer(string ip, int port, MessagePipe listener)
        {
            if (ip.Trim().ToLower() == "localhost") ip = "127.0.0.1";
            this.IP = ip; this.Port = port; this.Listener = listener;
            this.clients = new ConcurrentDictionary<MessagePipe, bool>();
            Key2Clients = new ConcurrentDictionary<object, MessagePipe>();
            Clients2Key = new ConcurrentDictionary<MessagePipe, object>();
            // The listener must be initialized but not yet started, or construction throws.
            if (listener.State != SocketState.Initialized)
                throw new IncorrectPacketizedSocketStateException(listener.State, SocketState.Initialized);
        }

        public Exception StartListen()
        {
            // The worker threads start only if the listener started; a failure is returned, not
            // thrown.
            var e = this.Listener.Start();
            if (e == null)
            {
                Thread t = new Thread(this.ListeningThreadProc);
                t.IsBackground = true;
                t.Start();
                Thread t2 = new Thread(this.MaintainenceThread);
                t2.IsBackground = true;
                t2.Start();
            }
            return e;
        }
        public void StopListen()
        {
            // Both worker loops run only while the listener is Listening, so they end after this,
            // the maintenance loop only once its current ten-second sleep is over.
            this.Listener.Stop();
        }

        public void DisconnectAll(string reason = "")
        {
            // Each client's Disconnect removes it through client_Disconnected while this loop
            // runs; enumerating a ConcurrentDictionary while it changes does not throw.
            foreach (var client in this.clients.Keys)
            {
                client.Disconnect("batch disconnect instantiated from PacketizedSocketServer.DisconnectAll. " + reason);
            }
        }

        /// <summary>
        /// Get Client object from the assigned key. Return null if unable to find a Client.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public MessagePipe ClientFromKey(object key)
        {
            // A null key makes TryGetValue throw.
            if (this.Key2Clients.TryGetValue(key, out MessagePipe client))
                return client;
            return null;
        }

        /// <summary>
        /// A client can be stored under several keys, but only the first one is recorded in
        /// Clients2Key, so removal on disconnect clears only that key.
        /// </summary>
        public void AssignKeyToClient(object key, MessagePipe client)
        {
            // A key already held by another client stays with that client.
            if (this.Key2Clients.TryAdd(key, client))
                this.Clients2Key.TryAdd(client, key);
        }

        public void BroadCast(byte[] message)
        {
            foreach (var client in this.clients.Keys)
            {
                // Send only queues, and skips clients that are not connected.
                client.Send(message);
            }
        }

        public void MultiCast(byte[] message, Func<MessagePipe, bool> predicate)
        {
            foreach (var client in this.clients.Keys)
            {
                // The predicate runs on the caller's thread, once per client.
                if (predicate(client)) client.Send(message);
            }
        }

        private void HandlerProc(MessagePipe client)
        {
            // GetReady runs on this per-client thread, so a slow setup such as a TLS handshake
            // does not hold up accepting other clients.
            client.GetReady();
            // Subscribed after GetReady, so a disconnect during GetReady does not reach
            // client_Disconnected; the maintenance thread removes such clients later.
            client.Disconnected += this.client_Disconnected;
            if (this.ClientConnected != null)
                this.ClientConnected(this, client);
            while (client.Connected)
            {
                byte[] message = client.Read();
                // The sender is the client, not the server; after a failed read, Read returns null
                // and the event is still raised once with a null message before the loop ends.
                if (this.MessageReceived != null) this.MessageReceived(client, message);
            }
        }

        private void client_Disconnected(object sender, DisconnectedEventArgs e)
        {
            if (sender is MessagePipe)
            {
                MessagePipe client = (MessagePipe)sender;
                this.clients.TryRemove(client, out _);
                if (this.Clients2Key.TryRemove(client, out object key))
                {
                    this.Key2Clients.TryRemove(key, out _);
                }
            }
        }

        private void ListeningThreadProc()
        {
            while (this.Listener.State == SocketState.Listening)
            {
                MessagePipe client;
                try { client = this.Listener.Accept(); }
                catch (SocketException) { break; } // StopListen has stopped the listener


                if (this.SendTimeoutMilliseconds > 0)
                    client.SendTimeoutMilliseconds = this.SendTimeoutMilliseconds;
                if (this.NoHeartbeatTimeoutMilliseconds > 0)
                    client.NoHeartbeatTimeoutMilliseconds = this.NoHeartbeatTimeoutMilliseconds;
                if (this.SendHeartbeatMilliseconds > 0)
                    client.SendHeartbeatMilliseconds = this.SendHeartbeatMilliseconds;

                // Added before the handler thread starts, so a broadcast can reach the client
                // before its GetReady has finished.
                this.clients.TryAdd(client, true);


                Thread t = new Thread(new ThreadStart(() =>
                {
                    this.HandlerProc(client);
                }));
                t.IsBackground = true;
                t.Start();
            }
        }

        private void MaintainenceThread()
        {
            while (this.Listener.State == SocketState.Listening)
            {
                // A disconnected client whose Disconnected event never reached the server can stay
                // listed for up to ten seconds.
                Thread.Sleep(10000);
                foreach (var client in this.clients.Keys)
                {
                    if (!client.Connected)
                    {
                        this.clients.TryRemove(client, out _);
                        if (this.Clients2Key.TryRemove(client, out object key))
                        {
                            this.Key2Clients.TryRemove(key, out _);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Implicit conversions let a byte array be raised directly as the event arguments.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public byte[] Message;

        public static implicit operator MessageReceivedEventArgs(byte[] message)
        {
            return new MessageReceivedEventArgs() { Message = message };
        }

        public static implicit operator byte[](MessageReceivedEventArgs eventArgs)
        {
            return eventArgs.Message;
        }
    }

    public class ClientConnectedEventArgs:EventArgs
    {
        public MessagePipe Client;
        
        public static implicit operator ClientConnectedEventArgs(MessagePipe client)
        {
            return new ClientConnectedEventArgs() {Client=client };
        }

        public static implicit operator MessagePipe(ClientConnectedEventArgs eventArgs)
        {
            return eventArgs.Client;
        }


    }

}
