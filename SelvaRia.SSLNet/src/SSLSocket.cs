/*
 * Wraps TCP connections in TLS for both the server and client roles. A server instance loads its
 * certificate from the machine store, the user store or a file, then listens. Accept or EndAccept
 * hand back a new SslSocket per connection that carries the TcpClient and server certificate, and
 * AuthenticateAsServer or BeginAuthenticateAsServer performs the handshake and stores the result
 * in _stream. A client instance calls Connect, which reaches the host directly or through an HTTP
 * CONNECT proxy on a thread-pool thread and waits at most AuthTimeout for the handshake.
 * SslTcpStream adds raw-socket DataAvailable and simple text read and write helpers on top of
 * SslStream.
 */
using System;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Authentication;
using System.IO;
using System.Net;
using System.Text;
using System.Diagnostics;

namespace SelvaRia.SSLNet {
    /// <summary>
    /// One instance serves either as a listener or as a single connection; _stream is non-null only
    /// after a handshake has completed, and Connected and GetStream depend on that.
    /// </summary>
    public class SslSocket {
        /// <summary>
        /// On the server side this is the certificate presented in the handshake; on the client
        /// side it is the certificate given to Connect, compared byte-for-byte when the server's
        /// chain does not validate.
        /// </summary>
        X509Certificate _serverCertificate;
        bool _clientCertificateRequired;
        /// <summary>
        /// Filled by AuthenticateAsClient from the stores or file, or by ValidateClientCertificate
        /// from _clientCertFileName.
        /// </summary>
        X509Certificate _clientCertificate;
        TcpListener _listener;
        TcpClient _tcpClient;
        SslTcpStream _stream;
        public bool clientCertificateRequired { get { return _clientCertificateRequired; } }

        //set to true for low latency.
        public bool NoDelay { get { return this._tcpClient != null && this._tcpClient.NoDelay; } set { if (this._tcpClient != null) this._tcpClient.NoDelay = value; } }

        //set to small value for low latency.
        public int SendBufferSize { get { return (this._tcpClient != null) ? this._tcpClient.SendBufferSize : 0; } set { if (this._tcpClient != null) this._tcpClient.SendBufferSize = value; } }

        /// <summary>
        /// Target host name passed to AuthenticateAsClient, which SslStream checks against the name
        /// in the server's certificate.
        /// </summary>
        string _serverCertificateName = ""; 

        /// <summary>
        /// On the client, the subject name searched for in the stores; on the server, overwritten
        /// with the subject of the certificate the peer presents.
        /// </summary>
        string _clientCertificateName = ""; 

        /// <summary>
        /// Fallback file for the client certificate when no store match exists, and on the server
        /// the reference copy that lets a certificate with chain errors be accepted.
        /// </summary>
        string _clientCertFileName = "";

        //use proxy when connecting
        public string ProxyIP = "";
        /// <summary>
        /// Read only when ProxyIP is non-empty.
        /// </summary>
        public int ProxyPort = -1;

        public SslSocket() {
        }

        /// <summary>
        /// Depends on ProxyIP alone; ProxyPort is not checked here.
        /// </summary>
        public bool UseProxy { get { return string.IsNullOrEmpty(this.ProxyIP) ? false : true; } }

        /// <summary>
        /// Opens TCP to the proxy, sends a CONNECT request for destinIP:destinPort and reads one
        /// reply line; connectionResult becomes "success" when that line contains "200". The client
        /// is returned whatever the outcome and is null only when the TcpClient constructor threw.
        /// </summary>
        TcpClient GetProxyTcpClient(string proxyIp, int proxyPort, string destinIP, int destinPort, out string connectionResult){
            TcpClient client = null;
            try{
                client = new TcpClient(proxyIp, proxyPort);
                NetworkStream tcpStream = client.GetStream();
                Byte[] writeBuffer = System.Text.Encoding.ASCII.GetBytes("CONNECT " + destinIP + ":" + destinPort.ToString() + " HTTP/1.1" +  '\n' + '\n');
                tcpStream.Write(writeBuffer, 0, writeBuffer.Length);
                StreamReader streamReader = new StreamReader(tcpStream);
                // Only the status line is read, e.g. "HTTP/1.1 200 Connection established" yields
                // success; if the proxy closes first, ReadLine gives null, Contains throws and the
                // catch reports a failure.
                string r = streamReader.ReadLine();
                if(r.Contains("200"))
                    connectionResult = "success";
                else
                    connectionResult = "fail, response from proxy = " + r;
            }catch(Exception ex){
                connectionResult = "fail, exception = " + ex.ToString();
            }
            return client;
        }

        /// <summary>
        /// Constructor for a freshly accepted server-side connection; no handshake has happened
        /// yet.
        /// </summary>
        public SslSocket(TcpClient tcpClient, X509Certificate serverCertificate, bool clientCertificateRequired) {
            _tcpClient = tcpClient;
            _serverCertificate = serverCertificate;
            _clientCertificateRequired = clientCertificateRequired;
        }

        /// <summary>
        /// Also carries the client certificate name and file so ValidateClientCertificate can
        /// compare the peer's certificate with the file copy.
        /// </summary>
        public SslSocket(TcpClient tcpClient, X509Certificate serverCertificate, bool clientCertificateRequired, string clientCertificateName, string clientCertFileName)
            : this(tcpClient, serverCertificate, clientCertificateRequired) {
            _clientCertificateName = clientCertificateName;
            _clientCertFileName = clientCertFileName;
        }

        /// <summary>
        /// Wraps an existing connection without certificates, so AuthenticateAsServer on it returns
        /// false.
        /// </summary>
        public SslSocket(TcpClient tcpClient) {
            _tcpClient = tcpClient;
        }

        /// <summary>
        /// Loads the certificate before opening the listener so no port is bound without one;
        /// returns false on a missing certificate or any exception, such as a port already in use.
        /// </summary>
        public bool Start(IPAddress ip, int serverPort, string serverCertificateName, string serverCertFileName) {
            try {
                _serverCertificate = GetX509Certificate(serverCertificateName, serverCertFileName);
                if (_serverCertificate == null) {
                    Trace.WriteLine("Error: no server certificate found!");
                    return false;
                }
                Trace.WriteLine("Start: certificate loaded");

                _listener = new TcpListener(ip, serverPort);
                // Up to 100 pending connections are queued before new ones are refused.
                int numBacklog = 100;
                _listener.Start(numBacklog);
                Trace.WriteLine("Start: _listener started");
                return true;
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Only the listener is stopped; sockets already accepted stay open.
        /// </summary>
        public void Stop() {
            try {
                if (_listener != null) {
                    _listener.Stop();
                }
            }
            catch (Exception ex) {
            }
        }

        /// <summary>
        /// Blocks until a client connects, then runs the handshake synchronously; on failure the
        /// connection is closed and SocketException thrown, so callers only receive authenticated
        /// sockets. Start must have succeeded first, since _listener is otherwise null.
        /// </summary>
        public SslSocket Accept(bool clientCertificateRequired) {
            _clientCertificateRequired = clientCertificateRequired;
            TcpClient client = _listener.AcceptTcpClient();
            SslSocket socket = new SslSocket(client, _serverCertificate, clientCertificateRequired);
            bool retVal = socket.AuthenticateAsServer();
            if (!retVal) {
                socket.Close();
                throw new System.Net.Sockets.SocketException();
            }
            return socket;
        }

        /// <summary>
        /// Only the TCP accept is asynchronous; the handshake is left to the caller after
        /// EndAccept, with the client-certificate setting this listener already holds.
        /// </summary>
        public IAsyncResult BeginAccept(AsyncCallback callback, object state) {
            _clientCertificateRequired = clientCertificateRequired;
            return _listener.BeginAcceptTcpClient(callback, state);
        }

        /// <summary>
        /// The returned socket is not yet authenticated; BeginAuthenticateAsServer must complete
        /// before its GetStream is non-null.
        /// </summary>
        public SslSocket EndAccept(IAsyncResult asyncResult) {
            TcpClient client = _listener.EndAcceptTcpClient(asyncResult);
            return new SslSocket(client, _serverCertificate, clientCertificateRequired, _clientCertificateName, _clientCertFileName);
        }

        /// <summary>
        /// Connects without offering a client certificate.
        /// </summary>
        public void Connect(string hostname, int port, string serverCertificateName, X509Certificate serverCert) {
            Connect(hostname, port, serverCertificateName, serverCert, false, null, null);
        }

        /// <summary>
        /// Stores the settings, then connects and authenticates on a thread-pool thread so the wait
        /// can be bounded by AuthTimeout. Throws SocketException on timeout or whenever the worker
        /// ended without a stream; after a timeout the worker keeps running.
        /// </summary>
        public void Connect(string hostname, int port, string serverCertificateName, X509Certificate serverCert, bool clientCertificateRequired, string clientCertificateName, string clientCertFileName) {
            _serverCertificateName = serverCertificateName;
            _serverCertificate = serverCert;
            _clientCertificateRequired = clientCertificateRequired;
            _clientCertificateName = clientCertificateName;
            _clientCertFileName = clientCertFileName;
            System.Threading.ManualResetEvent mre = new System.Threading.ManualResetEvent(false);
            System.Threading.WaitCallback callback = delegate(object obj) {
                try {
                    // Releases any earlier connection on this instance, and nulling _stream makes
                    // a failed attempt leave Connected false.
                    Close();
                    _stream = null;
                    if (!UseProxy) {
                        _tcpClient = new TcpClient(hostname, port);
                        Trace.WriteLine ("SSLSocket: connected to " + hostname + ":" + port);
                    } else {
                        Trace.WriteLine ("SSLSocket: to connect to " + hostname + ":" + port + ", via proxy: " + this.ProxyIP + ":" + this.ProxyPort);

                        string connectionResult;
                        // The handshake is attempted even when the proxy step failed; it then
                        // throws inside AuthenticateAsClient, which returns null, and Connect
                        // throws.
                        _tcpClient = this.GetProxyTcpClient(this.ProxyIP, this.ProxyPort, hostname, port, out connectionResult);
                        if(connectionResult == "success")
                            Trace.WriteLine ("SSLSocket: connected to " + hostname + ":" + port + ", via proxy: " + this.ProxyIP + ":" + this.ProxyPort);
                        else
                            Trace.WriteLine ("SSLSocket: connect failed. reason: " + connectionResult);
                    }
                    _stream = AuthenticateAsClient();
                }
                catch (Exception ex) {
                }
                // Set on success and failure alike so the waiting thread wakes and decides by
                // checking _stream.
                mre.Set();
            };
            System.Threading.ThreadPool.QueueUserWorkItem(callback);
            // With the default AuthTimeout of 20000 ms the caller waits at most 20 seconds.
            if (!mre.WaitOne(SslSocket.AuthTimeout)) {
                throw new System.Net.Sockets.SocketException();
            }

            if (_stream == null) {
                throw new System.Net.Sockets.SocketException();
            }
        }

        public bool Connected {
            // Requires a completed handshake in addition to the TCP state; TcpClient.Connected
            // reflects the outcome of the last socket operation.
            get { return _tcpClient != null && _tcpClient.Connected && _stream != null; }
        }

        /// <summary>
        /// Static, so one value in milliseconds is shared by every instance.
        /// </summary>
        public static int AuthTimeout = 20000;

        /// <summary>
        /// Null until a TcpClient exists.
        /// </summary>
        public Socket Client {
            get {
                if (_tcpClient != null) {
                    return _tcpClient.Client;
                }
                else {
                    return null;
                }
            }
        }

        /// <summary>
        /// On a server connection this is the subject of the peer certificate once validation has
        /// run.
        /// </summary>
        public string GetClientCertName() {
            return _clientCertificateName;
        }

        /// <summary>
        /// Search order is the LocalMachine personal store, then the current user's personal store,
        /// then the file; the first match wins and null means all three failed. FindBySubjectName
        /// matches a substring of the subject, and validOnly false lets expired or untrusted
        /// certificates match too.
        /// </summary>
        static private X509Certificate GetX509Certificate(string certificateName, string certificateFileName) {
            try {
                // Look for the certificate in the Personal folder of the LocalMachine.
                X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection certs = store.Certificates.Find(X509FindType.FindBySubjectName, certificateName, false);
                store.Close();
                if (certs.Count > 0) {
                    return certs[0];
                }
            }
            catch (Exception ex) {
            }

            try {
                // Look for the certificate in the Personal folder of the current user.
                X509Store store = new X509Store(StoreName.My);
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection certs = store.Certificates.Find(X509FindType.FindBySubjectName, certificateName, false);
                store.Close();
                if (certs.Count > 0) {
                    return certs[0];
                }
            }
            catch (Exception ex) {
            }

            // Look for the certificate in a file
            try {
                // A missing or null file name throws here and falls through to the null return.
                return X509Certificate.CreateFromCertFile(certificateFileName);
            }
            catch (Exception ex) {
            }

            return null;
        }

        /// <summary>
        /// Calls back with null on success and failure alike; the caller tells them apart by
        /// GetStream being non-null. When there is no server certificate or the stream cannot be
        /// created, the connection is closed and the callback is never invoked.
        /// </summary>
        public void BeginAuthenticateAsServer(AsyncCallback callback) {
            if (_serverCertificate == null) {
                Close();
                return;
            }

            SslTcpStream sslStream = null;
            try {
                // When a client certificate is required, ValidateClientCertificate decides
                // acceptance; otherwise default validation applies.
                if (_clientCertificateRequired) {
                    sslStream = new SslTcpStream(_tcpClient.GetStream(), false, new System.Net.Security.RemoteCertificateValidationCallback(ValidateClientCertificate), null);
                }
                else {
                    sslStream = new SslTcpStream(_tcpClient.GetStream(), false);
                }
            }
            catch (Exception ex) {
                Close();
                return;
            }

            try {
                // Allows TLS 1.0 through 1.2 and turns on revocation checking.
                sslStream.BeginAuthenticateAsServer(_serverCertificate, _clientCertificateRequired, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, true,
                    new AsyncCallback(
                    delegate(IAsyncResult ar) {
                        try {
                            sslStream.EndAuthenticateAsServer(ar);
                            // _stream is assigned only after EndAuthenticateAsServer succeeds, so
                            // a failed handshake leaves it null.
                            _stream = sslStream;
                            callback(null);
                        }
                        catch (Exception ex) {
                            Exception x = ex.InnerException;
                            sslStream.Close();
                            Close();
                            callback(null);
                        }
                    }), null);
            }
            catch (Exception ex) {
                // A synchronous failure of the begin call is reported the same way, through the
                // callback.
                Exception x = ex.InnerException;
                sslStream.Close();
                Close();
                callback(null);
            }
        }

        /// <summary>
        /// Synchronous handshake used by Accept; reports failure by returning false instead of
        /// throwing.
        /// </summary>
        bool AuthenticateAsServer() {
            if (_serverCertificate == null) {
                return false;
            }

            SslTcpStream sslStream = null;
            try {
                if (_clientCertificateRequired) {
                    sslStream = new SslTcpStream(_tcpClient.GetStream(), false, new System.Net.Security.RemoteCertificateValidationCallback(ValidateClientCertificate), null);
                }
                else {
                    sslStream = new SslTcpStream(_tcpClient.GetStream(), false);
                }
            }
            catch (Exception ex) {
                return false;
            }

            try {
                sslStream.AuthenticateAsServer(_serverCertificate, _clientCertificateRequired, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, true);

                sslStream.DisplaySecurityLevel();
                sslStream.DisplaySecurityServices();
                sslStream.DisplayCertificateInformation();
                sslStream.DisplayStreamProperties();
            }
            catch (Exception ex) {
                Exception x = ex.InnerException;
                sslStream.Close();
                return false;
            }
            _stream = sslStream;
            return true;
        }

        /// <summary>
        /// Records the peer's subject whatever the outcome, accepts when there are no policy
        /// errors, and also accepts a certificate whose only error is an untrusted chain when its
        /// bytes equal the file at _clientCertFileName.
        /// </summary>
        bool ValidateClientCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors) {
            bool retVal = false;
            try {
                if (certificate != null) {
                    _clientCertificateName = certificate.Subject;
                }

                // Exact equality on the flags: with None=0, NameMismatch=2 and ChainErrors=4, a
                // certificate with both chain and name problems has value 6 and is rejected.
                if (sslPolicyErrors == SslPolicyErrors.None)
                    retVal = true;
                else {
                    if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors) {
                        foreach (X509ChainStatus status in chain.ChainStatus) {
                            string x = status.Status.ToString();
                        }
                        try {
                            // The reference file is reloaded on every validation.
                            _clientCertificate = X509Certificate.CreateFromCertFile(_clientCertFileName);
                            // Equal raw-data strings mean the DER encodings are identical, so this
                            // accepts exactly that one certificate.
                            if (certificate.GetRawCertDataString() == _clientCertificate.GetRawCertDataString()) {
                                return true;
                            }
                        }
                        catch (Exception ex) {
                        }
                    }
                    retVal = false;
                }
            }
            catch (Exception ex) {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Same acceptance rule on the client side, with the certificate passed to Connect as the
        /// reference; when that is null the comparison throws and the server is rejected.
        /// </summary>
        bool ValidateServerCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors) {

            bool retVal = false;
            try {
                if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None) {
                    retVal = true;
                    Trace.WriteLine("SSLSocket: server certificate verified.");
                }
                else {
                    if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors) {
                        foreach (X509ChainStatus status in chain.ChainStatus) {
                            string x = status.Status.ToString();
                        }
                        try {
                            if (certificate.GetRawCertDataString() == _serverCertificate.GetRawCertDataString()) {
                                Trace.WriteLine("SSLSocket: server certificate verified.");
                                return true;
                            }
                        }
                        catch (Exception ex) {
                            Trace.WriteLine(ex.ToString());
                        }
                    }
                    Trace.WriteLine(string.Format("SSLSocket: unauthenticated server,{0}", sslPolicyErrors.ToString()));
                    retVal = false;
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
                if (ex.InnerException != null) {
                    Trace.WriteLine(ex.InnerException.ToString());
                }
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns an authenticated stream or null, closing the stream on any failure; Connect
        /// turns null into a SocketException. When a client certificate is required and none is
        /// found, no handshake is attempted.
        /// </summary>
        SslTcpStream AuthenticateAsClient() {
            SslTcpStream sslStream = null;
            try {
                sslStream = new SslTcpStream(_tcpClient.GetStream(), false, new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate), null);
                Trace.WriteLine("SSLSocket: SslStream initialized");
                if (_clientCertificateRequired) {
                    X509CertificateCollection certs = new X509CertificateCollection();
                    _clientCertificate = GetX509Certificate(_clientCertificateName, _clientCertFileName);
                    if (_clientCertificate == null) {
                        sslStream.Close();
                        return null;
                    }
                    certs.Add(_clientCertificate);
                    // Revocation checking is on when a client certificate is offered and off in
                    // the branch below.
                    sslStream.AuthenticateAsClient(_serverCertificateName, certs, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, true);
                }
                else {
                    // An empty collection means no client certificate is offered.
                    sslStream.AuthenticateAsClient(_serverCertificateName, new X509CertificateCollection(), SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                    Trace.WriteLine("SSLSocket: SslStream authenticated");
                }
            }
            catch (Exception ex) {
                Trace.WriteLine("Error: authentication failed, " + ex.ToString());
                if (ex.InnerException != null) {
                    Trace.WriteLine(ex.InnerException.ToString());
                }
                if (sslStream != null) {
                    sslStream.Close();
                }
                return null;
            }
            return sslStream;
        }

        /// <summary>
        /// Same value as GetStream; null until a handshake succeeds.
        /// </summary>
        public SslTcpStream GetSslStream() {
            return _stream;
        }

        public SslTcpStream GetStream() {
            return _stream;
        }

        /// <summary>
        /// Closes the TLS stream and then the TCP client; fields are not cleared, which is why
        /// Connect nulls _stream itself before reconnecting.
        /// </summary>
        public void Close() {
            if (_stream != null) {
                _stream.Close();
            }
            if (_tcpClient != null) {
                _tcpClient.Close();
            }
        }
    }

    /// <summary>
    /// SslStream that keeps a reference to its inner stream so DataAvailable can be read; the inner
    /// stream must be a NetworkStream or the cast in the constructors throws.
    /// </summary>
    public class SslTcpStream : SslStream {
        NetworkStream _stream;

        /// <summary>
        /// Reports unread bytes in the socket, i.e. encrypted data not yet taken by SslStream; data
        /// SslStream has already decrypted and buffered is not counted.
        /// </summary>
        public bool DataAvailable { get { return (_stream != null) && _stream.DataAvailable; } }

        public SslTcpStream(Stream innerStream, bool leaveInnerStreamOpen)
            : base(innerStream, leaveInnerStreamOpen) {
            _stream = (NetworkStream)innerStream;
        }

        public SslTcpStream(Stream innerStream, bool leaveInnerStreamOpen, RemoteCertificateValidationCallback userCertificateValidationCallback, LocalCertificateSelectionCallback userCertificateSelectionCallback)
            : base(innerStream, leaveInnerStreamOpen, userCertificateValidationCallback, userCertificateSelectionCallback) {
            _stream = (NetworkStream)innerStream;
        }

        /// <summary>
        /// Reads 2048-byte chunks until the text gathered so far contains "&lt;EOF&gt;" or Read
        /// returns 0 because the peer closed. The result keeps the marker and anything after it in
        /// the same chunk; on an exception, whatever was collected is returned.
        /// </summary>
        public string SslRead() {
            StringBuilder sb = new StringBuilder();
            try {
                Byte[] bytes = new Byte[2048];
                int bytesRead = -1;
                // A stateful decoder keeps multi-byte characters intact across chunks: if "é" (C3
                // A9) is split after C3, that byte is held until A9 arrives.
                Decoder decoder = Encoding.UTF8.GetDecoder(); // Use Decoder class for convert from byte[] to string to handle Unicode
                do {
                    bytesRead = this.Read(bytes, 0, bytes.Length);//blocking call
                    Char[] chars = new Char[decoder.GetCharCount(bytes, 0, bytesRead)];
                    decoder.GetChars(bytes, 0, bytesRead, chars, 0);
                    sb.Append(chars);
                }
                while ((sb.ToString().IndexOf("<EOF>") == -1) && (bytesRead != 0));
            }
            catch (Exception ex) {
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the whole buffer and flushes so it is sent at once; exceptions do not reach the
        /// caller.
        /// </summary>
        public void SslWrite(byte[] message) {
            try {
                Write(message);
                this.Flush();
            }
            catch (Exception ex) {
            }
        }

        public void DisplaySecurityLevel() {
        }

        public void DisplaySecurityServices() {
        }

        public void DisplayStreamProperties() {
        }

        public void DisplayCertificateInformation() {
            X509Certificate lc = LocalCertificate;
            X509Certificate rc = RemoteCertificate;
        }
    }
}
