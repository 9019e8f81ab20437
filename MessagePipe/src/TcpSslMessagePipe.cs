/*
 * Implements the pipe over TLS using SslSocket, which serves as either the listening socket or the
 * connected socket depending on the role. The client role connects in Connect. The server role
 * accepts in Accept, which returns a pipe in Established state; that pipe's TLS handshake runs
 * later in GetReady, and its writer thread starts only after the handshake. Certificates are given
 * by name and, optionally, by a file that the constructors load. LastRemoteID keeps the remote
 * endpoint bytes after the socket has been released.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;

using System.Threading;
using System.Collections.Concurrent;
using SelvaRia.SSLNet;

using System.Security.Authentication;
using System.Security.Principal;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;

namespace MessagePipe
{
    public class TcpSslMessagePipe : MessagePipe
    {

        SslSocket sslSocket;
        
        /// <summary>
        /// Cached on every RemoteID read, so the remote endpoint stays available after Disconnect
        /// clears sslSocket.
        /// </summary>
        public byte[] LastRemoteID;
        readonly string ServerCertificateName;
        readonly X509Certificate ServerCertificate;
        readonly string ServerCertFileName;
        /// <summary>
        /// Passed to SslSocket when connecting and listening; the client certificate file is loaded
        /// only when this is true.
        /// </summary>
        readonly bool ClientCertificateRequired;
        readonly string ClientCertificateName;
        readonly X509Certificate ClientCertificate;
        readonly string ClientCertFileName;
        public override Stream UnderlyingStream
        {
            get
            {
                if (this.sslSocket == null) return null;
                return this.sslSocket.GetSslStream();
            }
        }

        public override string ID
        {
            get
            {
                if (this.sslSocket == null) return "";
                return this.sslSocket.Client.LocalEndPoint.ToString() + "|" + this.sslSocket.Client.RemoteEndPoint.ToString();
            }
        }
        
        /// <summary>
        /// To check if the socket is connected. Note this is not always correct. When the socket was disconnected, this may tell and false or true.
        /// </summary>
        public override bool Connected
        {
            get
            {
                if (this.sslSocket != null)
                    return this.sslSocket.Connected;
                else return false;
            }
        }
        readonly object disconnectionlock = new object();

        public override byte[] RemoteID
        {
            get
            {
                // After a disconnect this returns the last value read, or null if RemoteID was
                // never read while connected.
                if (sslSocket == null) return this.LastRemoteID;
                // Same [port, ip] layout as TcpMessagePipe, so ConvertAddress can decode the IPv4
                // form.
                if (this.sslSocket.Client.RemoteEndPoint is IPEndPoint)
                {
                    // just [port, ip]
                    IPEndPoint endpoint = (IPEndPoint)this.sslSocket.Client.RemoteEndPoint;
                    byte[] ip = endpoint.Address.GetAddressBytes();
                    byte[] bytes = new byte[2 + ip.Length];
                    BitConverter.GetBytes((UInt16)endpoint.Port).CopyTo(bytes, 0);
                    ip.CopyTo(bytes, 2);
                    this.LastRemoteID = bytes;
                    return bytes;
                }
                else
                {
                    this.LastRemoteID = Encoding.UTF8.GetBytes(this.sslSocket.Client.RemoteEndPoint.Serialize().ToString());
                    return this.LastRemoteID;
                }
            }
            
        }

        
        public TcpSslMessagePipe(string ip, int port, string serverCertificateName, string serverCertFileName=null) : base(ip, port)
        {
            this.ServerCertFileName = serverCertFileName;
            this.ServerCertificateName = serverCertificateName;
            // X509Certificate.CreateFromCertFile throws if the file cannot be read, so a bad path
            // makes construction fail.
            if (serverCertFileName != null)
            {
                this.ServerCertificate = X509Certificate.CreateFromCertFile(serverCertFileName);
            }
            
            this.State = SocketState.Initialized;
        }

        public TcpSslMessagePipe(string ip, int port,
            string serverCertificateName,
            string serverCertFileName,
            bool clientCertificateRequired,
            string clientCertificateName,
            string clientCertFileName = null) : this(ip, port, serverCertificateName, serverCertFileName)
        {
            this.ClientCertificateRequired = clientCertificateRequired;
            this.ClientCertFileName = clientCertFileName;
            this.ClientCertificateName = clientCertificateName;
            if (this.ClientCertificateRequired && this.ClientCertFileName != null)
            {
                this.ClientCertificate = X509Certificate.CreateFromCertFile(ClientCertFileName);
            }
        }

        /// <summary>
        /// Used only by Accept to wrap an accepted socket with the listener's certificate settings;
        /// the state becomes Established so GetReady can run the handshake.
        /// </summary>
        TcpSslMessagePipe(string ip, int port,
            string ServerCertificateName,
            string serverCertFileName,
            bool clientCertificateRequired,
            string clientCertificateName,
            string clientCertFileName,
            SslSocket socket) : this(ip, port, ServerCertificateName,
                serverCertFileName, clientCertificateRequired, clientCertificateName,clientCertFileName)
        {
            this.sslSocket = socket;
            this.State = SocketState.Established;
        }

        public override Exception Connect()
        {
            if (this.State != SocketState.Initialized)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Initialized);

            State = SocketState.Establishing;
            try
            {
                this.sslSocket = new SslSocket();
                this.sslSocket.Connect(this.IP, this.Port, 
                    this.ServerCertificateName, 
                    ServerCertificate, this.ClientCertificateRequired, 
                    this.ClientCertificateName, 
                    ClientCertFileName);
                this.StartThread();
                State = SocketState.Ready;
                return null;
            }
            catch (Exception e)
            {
                // Failure clears the socket and returns to Initialized, so Connect can be retried.
                this.sslSocket = null;
                State = SocketState.Initialized;
                return e;

            }

        }
        
        /// <summary>
        /// Closes the socket without raising Disconnected or changing State, swallowing any error.
        /// </summary>
        public void Close()
        {
            try
            {
                if (this.sslSocket != null)
                {
                    try
                    {
                        this.sslSocket.Close();
                    }
                    catch { }
                }
                this.sslSocket = null;
            }
            catch { }
        }

        public override void Disconnect(string reason = "")
        {
            // Same close sequence as TcpMessagePipe: close under the lock, clear the socket, wake
            // the writer, raise Disconnected, then mark the pipe Disconnected.
            if (this.Connected || this.State != SocketState.Disconnected)
            {
                this.State = SocketState.Disconnecting;
                lock (this.disconnectionlock)
                {
                    try
                    {
                        // Errors from closing are appended to the reason rather than thrown.
                        this.sslSocket.Close();
                    }
                    catch (Exception e)
                    { reason = reason + "\nDuring Closing: " + e.ToString(); }

                    finally
                    {
                        this.sslSocket = null;
                        this.hasSentMsg.Set();
                        this.RaiseDisconnected(this, reason);
                    }
                }
            }
            else
            {
                this.sslSocket = null;
            }
            this.State = SocketState.Disconnected;
        }

        public override MessagePipe Accept()
        {
            if (this.State != SocketState.Listening)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Listening);



            // This local hides the field; the callback assigns the local, while this.sslSocket
            // stays the listening socket.
            SslSocket sslSocket = null;
            ManualResetEvent hasConnected = new ManualResetEvent(false);

            // Accept is made blocking by waiting on hasConnected until this callback has run.
            AsyncCallback callback = new AsyncCallback((IAsyncResult ar1) =>
            {
                // A stopped listener or a failed accept leaves sslSocket null.
                try { sslSocket = this.sslSocket.EndAccept(ar1); }
                catch (Exception) { }
                hasConnected.Set();
                return;
            });
            
            this.sslSocket.BeginAccept(callback, null);

            hasConnected.WaitOne();
            // A null socket means the accept failed or the listener stopped; the SocketException
            // thrown here ends MessagePipeServer's accept loop.
            if (sslSocket == null)
                throw new SocketException((int)SocketError.Interrupted);

            // The accepted pipe's writer thread is not started here; GetReady starts it after the
            // handshake.
            return new TcpSslMessagePipe(this.IP, this.Port, this.ServerCertificateName, 
                ServerCertFileName,this.ClientCertificateRequired
                ,this.ClientCertificateName,this.ClientCertFileName,sslSocket);
        }

        public override void GetReady()
        {
            if (this.State != SocketState.Established)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Established);
            // GettingReady marks the handshake as in progress.
            State = SocketState.GettingReady;
            ManualResetEvent hasReady = new ManualResetEvent(false);
            
            // Called back on success and on a failed handshake; only an authenticated stream is read.
            this.sslSocket.BeginAuthenticateAsServer(new AsyncCallback(
                (IAsyncResult o) =>
                {
                    if (this.sslSocket.Connected)
                        this.StartThread();

                    hasReady.Set();
                    
                }));
            // Blocks until the handshake callback has run, whether the handshake succeeded or
            // failed.
            hasReady.WaitOne();
            // If the socket is not connected after the handshake, the pipe is disconnected with a
            // reason and never reaches Ready, and the server's read loop ends because Connected is
            // false.
            if (!this.Connected)
            {
                this.Disconnect("TLS handshake failed");
                return;
            }
            var x = this.RemoteID;//Refresh LastRemoteID

            State = SocketState.Ready;
        }

        public override Exception Start()
        {
            if (this.State != SocketState.Initialized)
                throw new IncorrectPacketizedSocketStateException(this.State, SocketState.Initialized);
            
            // The listening socket gets the client certificate settings here, and the server
            // certificate name and file in Start.
            this.sslSocket = new SslSocket(null, null, 
                this.ClientCertificateRequired, this.ClientCertificateName, 
                this.ClientCertFileName);

            // A false result from Start is returned as an exception rather than thrown, and the
            // state stays Initialized.
            if (this.sslSocket.Start(
                System.Net.IPAddress.Parse(this.IP), 
                this.Port,
                this.ServerCertificateName, 
                this.ServerCertFileName
                ))
            {
                State = SocketState.Listening;
                return null;
            }
            else
            {
                return new Exception("Certificate not installed on this machine.");
            }
            
        }
        public override void Stop()
        {
            // The state becomes Stopped, which ends MessagePipeServer's worker loops.
            this.sslSocket.Stop();
            this.sslSocket = null;
            State = SocketState.Stopped;
            return;
        }
    }
}
