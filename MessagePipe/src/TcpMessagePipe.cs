/*
 * Implements the pipe over plain TCP, with one class serving two roles: a listener that holds a
 * TcpListener and creates a pipe for each accepted TcpClient, and a connection that hands a
 * TcpClient's network stream to the base class framing. Connecting goes from Initialized to
 * Establishing to Ready; accepted connections start as Established and reach Ready through
 * GetReady. Connect and Start return an exception on network failure instead of throwing, but
 * throw IncorrectPacketizedSocketStateException when called in the wrong state.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Concurrent;

namespace MessagePipe
{
    public class TcpMessagePipe:MessagePipe
    {

        TcpClient tcpClient;

        public override Stream UnderlyingStream
        {
            get
            {
                // Null before connecting and after Disconnect, which the base class timeout
                // setters check for.
                if (this.tcpClient == null) return null;
                return this.tcpClient.GetStream();
            }
        }

        public override string ID
        {
            get
            {
                if (tcpClient == null) return "";
                // Built as local|remote endpoint text, and empty while there is no client.
                return this.tcpClient.Client.LocalEndPoint.ToString() + "|" + this.tcpClient.Client.RemoteEndPoint.ToString();
            }
        }
        TcpListener tcpListener;
        /// <summary>
        /// To check if the socket is connected. Note this is not always correct. When the socket was disconnected, this may tell and false or true.
        /// </summary>
        public override bool Connected
        {
            get
            {
                if (this.tcpClient != null)
                    return this.tcpClient.Connected;
                else return false;
            }
        }
        /// <summary>
        /// Serialises the close-and-notify steps when the reader and writer threads call Disconnect
        /// at the same time.
        /// </summary>
        readonly object disconnectionlock = new object();
        
        public override byte[] RemoteID
        {
            get
            {
                if (tcpClient == null) return null;
                // For IP endpoints the result is two port bytes in machine byte order followed by
                // the 4 or 16 address bytes; MessagePipe.ConvertAddress turns the 6-byte IPv4 form
                // back into text.
                if (this.tcpClient.Client.RemoteEndPoint is IPEndPoint)
                {
                    // just [port, ip]
                    IPEndPoint endpoint = (IPEndPoint)this.tcpClient.Client.RemoteEndPoint;
                    byte[] ip = endpoint.Address.GetAddressBytes();
                    byte[] bytes = new byte[2 + ip.Length];
                    BitConverter.GetBytes((UInt16)endpoint.Port).CopyTo(bytes, 0);
                    ip.CopyTo(bytes, 2);
                    return bytes;
                }
                else
                {
                    // Other endpoint kinds fall back to the UTF-8 text of their serialized
                    // address.
                    return Encoding.UTF8.GetBytes(this.tcpClient.Client.RemoteEndPoint.Serialize().ToString());
                }
            }
        }

        /// <summary>
        /// Instantiates a default MessagePipe
        /// </summary>
        /// <param name="ip">IP Address of the server.</param>
        /// <param name="port">Port of the Server</param>
        /// <param name="_client">Set this parameter only when this class is used 
        /// in the class MessagePipeServer to handle new clients</param>
        public TcpMessagePipe(string ip, int port, TcpClient _client = null) : base(ip, port)
        {
            this.tcpClient = _client;
            // A client passed in that is already connected puts the pipe straight into
            // Established, ready for GetReady.
            this.State = SocketState.Initialized;
            if (Connected) this.State = SocketState.Established;
        }
        /// <summary>
        /// Instantiates a default MessagePipe
        /// </summary>
        /// <param name="ip">IP Address of the server.</param>
        /// <param name="port">Port of the Server</param>
        /// <param name="_client">Set this parameter only when this class is used 
        /// in the class MessagePipeServer to handle new clients</param>
        public TcpMessagePipe(
            string ip, 
            int port, 
            int sendHeartbeatMilliseconds,
            int noHeartbeatTimeoutMilliseconds,
            int sendTimeoutMilliseconds,
            TcpClient _client = null) : base(ip, port)
        {
            // Set before the client is assigned, so the timeouts are only stored here and applied
            // to the stream later by StartThread.
            this.SendHeartbeatMilliseconds = sendHeartbeatMilliseconds;
            this.NoHeartbeatTimeoutMilliseconds = noHeartbeatTimeoutMilliseconds;
            this.SendTimeoutMilliseconds = sendTimeoutMilliseconds;
            this.tcpClient = _client;
            this.State = SocketState.Initialized;
            if (Connected) this.State = SocketState.Established;
        }

        public override Exception Connect()
        {
            if (this.State != SocketState.Initialized)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Initialized);
            
            State = SocketState.Establishing;
            try
            {
                // This TcpClient constructor resolves the host and connects synchronously,
                // throwing on failure.
                this.tcpClient = new TcpClient(this.IP, this.Port);
                // The writer thread starts before the state becomes Ready.
                this.StartThread();
                State = SocketState.Ready;
                return null;
            }
            catch (Exception e)
            {
                // Failure resets the state to Initialized, so Connect can be called again.
                this.tcpClient = null;
                State = SocketState.Initialized;
                return e;

            }

        }

        public override void Disconnect(string reason = "")
        {
            // The close path runs while connected or not yet marked Disconnected; once the state
            // is Disconnected, a further call only clears the client.
            if (this.Connected || this.State != SocketState.Disconnected)
            {
                this.State = SocketState.Disconnecting;
                lock (this.disconnectionlock)
                {
                    try
                    {
                        // Any exception from closing, including one from a client already cleared
                        // by an earlier call, is added to the reason instead of being thrown.
                        this.tcpClient.Close();
                        
                    }
                    catch (Exception e)
                    { reason = reason + "\nDuring Closing: " + e.ToString(); }

                    finally
                    {
                        this.tcpClient = null;
                        // Wakes the writer thread so it sees the lost connection and exits.
                        this.hasSentMsg.Set();
                        // Raised on every pass through the close path, even when Close failed,
                        // with the reason string converted implicitly.
                        this.RaiseDisconnected(this, reason);
                    }
                }
            }
            else
            {
                this.tcpClient = null;
            }
            this.State = SocketState.Disconnected;
        }

        public override MessagePipe Accept()
        {
            if (this.State != SocketState.Listening)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Listening);
            // Blocks until a client connects; Stop on the listener makes it throw a
            // SocketException, which ends the server's accept loop.
            TcpClient client = this.tcpListener.AcceptTcpClient();
            TcpMessagePipe ret = new TcpMessagePipe(this.IP, this.Port, client);
            // The new pipe's writer thread starts here, before GetReady, since plain TCP needs no
            // handshake.
            ret.StartThread();
            return ret;
        }

        public override void GetReady()
        {
            if (this.State != SocketState.Established)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Established);

            this.State = SocketState.Ready;
        }

        public override Exception Start()
        {
            if (this.State != SocketState.Initialized)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Initialized);

            // IP must be a numeric address, since IPAddress.Parse does not resolve names; the base
            // constructor has already mapped localhost to loopback.
            this.tcpListener = new TcpListener(IPAddress.Parse(this.IP), this.Port);
            try
            {
                tcpListener.Start();
            }
            catch (SocketException e)
            {
                return e;

            }
            State = SocketState.Listening;
            return null;
        }
        public override void Stop()
        {
            // The state becomes Stopped, which also ends MessagePipeServer's worker loops.
            this.tcpListener.Stop();
            this.tcpListener = null;
            State = SocketState.Stopped;
            return;
        }
    }
}
