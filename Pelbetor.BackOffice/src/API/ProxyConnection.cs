/*
 * Runs request/response exchanges over an SSL socket. Connect opens the socket and starts a
 * SocketReciever whose packet, response and disconnect events come back into this class.
 * SendRequest serializes a request with BinaryFormatter, writes it with a length prefix, and
 * blocks on a per-request AutoResetEvent kept in _eventTable. It wakes when reciever_Response
 * stores the reply in _responseTable and signals, or when the timeout passes. SendRequestAsync
 * runs each send on a BackgroundWorker, but a ticket counter makes the sends and their callbacks
 * run one at a time in call order. On disconnect, every waiting request is released and ends as a
 * timeout response.
 */
using Google.Protobuf;
using Pelbetor.BackOffice.Net;
using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net.Packet.Impl;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using TradingPlatformCommons;
using SelvaRia.SSLNet;

namespace Pelbetor.BackOffice.API
{
    public class ProxyConnection : IConnection
    {
        private SslSocket _socket = null;
        private SocketReciever _socketReceiver = null;


        /// <summary>
        /// _lockCount hands out tickets to SendRequestAsync calls, and _doneLockCount counts the
        /// finished ones. Ticket n may send only once _doneLockCount is n-1, so the third call
        /// waits until two callbacks have completed.
        /// </summary>
        private int _lockCount = 0;
        private int _doneLockCount = 0;

        /// <summary>
        /// Default wait in milliseconds, used when a send passes -1; 3000000 ms is fifty minutes.
        /// </summary>
        private int _timeout = 3000000;
        public int Timeout { get => _timeout; set => _timeout = value; }

        public event EventHandler<PacketEventArgs> Packet;
        protected virtual void RaisePacket(PacketEventArgs args) { if (Packet != null) { Packet(this, args); } }

        /// <summary>
        /// Both tables are keyed by request ID: _eventTable holds the wait handle of each pending
        /// request, and _responseTable holds the reply that arrived for it.
        /// </summary>
        private Hashtable _eventTable = new Hashtable();
        private Hashtable _responseTable = new Hashtable();

        BinaryFormatter _formatter = new BinaryFormatter();
        /// <summary>
        /// Starts signalled so the first async worker to check its ticket can proceed without
        /// waiting.
        /// </summary>
        AutoResetEvent _sendLock = new AutoResetEvent(true);

        public ProxyConnection() { }

        public bool Connected { get { if (_socket == null) return false; return _socket.Connected; } }

        public void Connect(string ip, int port, EventHandler<DisconnectEventArgs> onDisconnected = null)
        {
            if (_socketReceiver != null)
                _socketReceiver = null;

            if (_socket != null)
            {
                _socket.Close();
                _socket = null;
            }
            _socket = new SslSocket();
            // The certificate loaded from Constants.CertFileName is passed with Constants.CertName
            // to the SSL connect.
            _socket.Connect(ip, port, Constants.CertName, System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromCertFile(Constants.CertFileName));

            StateObject stateObject = new StateObject(this);

            _socketReceiver = new SocketReciever(stateObject);

            // Handlers are attached before BeginReceive so that incoming data always finds them in
            // place.
            _socketReceiver.Packet += new EventHandler<PacketEventArgs>(reciever_Packet);
            _socketReceiver.Request += new EventHandler<RequestEventArgs>(reciever_Request);
            _socketReceiver.Response += new EventHandler<ResponseEventArgs>(reciever_Response);
            // disposeReceiver is subscribed before the caller's handler, so pending requests are
            // released before onDisconnected runs.
            _socketReceiver.Disconnect += new EventHandler<DisconnectEventArgs>(disposeReceiver);

            if (onDisconnected != null)
                _socketReceiver.Disconnect += onDisconnected;

            _socketReceiver.BeginReceive();
        }

        public void Close()
        {
            if (Connected)
            {
                _socket.Close();
            }
            _socket = null;
        }

        /// <summary>
        /// The wait handle is registered before the write, so a reply that arrives at once still
        /// finds it.
        /// </summary>
        private IResponse SendRequest(IRequest request, int timeout = -1)
        {
            if (timeout == -1)
                timeout = Timeout;
            MemoryStream memoryStream = new MemoryStream();
            _formatter.Serialize(memoryStream, request);

            AutoResetEvent evt = new AutoResetEvent(false);
            _eventTable[request.ID] = evt;

            System.IO.Stream stream = _socket.GetStream();
            int length = (int)memoryStream.Length;

            // Each frame is a 4-byte length in machine byte order followed by the serialized
            // bytes. GetBuffer can be longer than the data, so only length bytes are written.
            byte[] msgLen = BitConverter.GetBytes(length);
            stream.Write(msgLen, 0, msgLen.Length);
            stream.Write(memoryStream.GetBuffer(), 0, length);

            // Returns on the reply's signal, on a disconnect releasing all handles, or after the
            // timeout. The result is ignored; a missing table entry is what marks a timeout.
            evt.WaitOne(timeout, false);

            lock (_eventTable)
            {
                _eventTable.Remove(request.ID);
            }

            IResponse response = _responseTable[request.ID] as IResponse;

            _responseTable.Remove(request.ID);

            if (response == null)
            {
                LanverelUtility.Output2Trace("[BO] Request timeout: " + request.ID);
                response = Response.CreateTimeout(request);
            }
            return response;
        }

        /// <summary>
        /// Wraps the packet in a Request and sends it, blocking the caller until a reply or
        /// timeout.
        /// </summary>
        public IResponse SendRequest(IPacket packet, int timeout = -1)
        {
            if (timeout == -1)
                timeout = Timeout;
            IRequest request = new Request(packet);
            return SendRequest(request, timeout);
        }

        public void SendRequestAsync(IPacket packet, SendRequestCallback callback)
        {
            // Ticket numbers start at 1, matching _doneLockCount + 1 for the first call.
            int myLockCount = Interlocked.Increment(ref _lockCount);
            BackgroundWorker bw = new BackgroundWorker();

            bw.DoWork += delegate (object sender, DoWorkEventArgs e)
            {
                try
                {
                    object[] param = e.Argument as object[];
                    // Take the shared event and keep it if this worker's ticket is next; otherwise
                    // hand it back and retry. The event stays unset while a send is in flight, so
                    // sends never overlap.
                    while (true)
                    {
                        _sendLock.WaitOne();
                        if (_doneLockCount + 1 == (int)param[2])
                        {
                            break;
                        }
                        _sendLock.Set();
                    }

                    IPacket p = param[0] as IPacket;
                    SendRequestCallback c = param[1] as SendRequestCallback;
                    IResponse response = SendRequest(p);
                    e.Result = new object[] { p, response, c };
                }
                catch (Exception ex)
                {
                    // Any failure while sending becomes a "Disconnect" failure response, so the
                    // callback still runs.
                    object[] param = e.Argument as object[];
                    IPacket request = param[0] as IPacket;
                    SendRequestCallback callBack = param[1] as SendRequestCallback;

                    IResponse response = Response.CreateFailure(new Request(request), "Disconnect");
                    e.Result = new object[] { request, response, callBack };
                }
            };
            bw.RunWorkerCompleted += delegate (object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    object[] result = e.Result as object[];
                    IPacket request = result[0] as IPacket;
                    IResponse response = result[1] as IResponse;
                    SendRequestCallback callBack = result[2] as SendRequestCallback;
                    callBack(response);
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // Runs even if the callback throws, advancing the count and releasing the
                    // event so the next queued request can proceed.
                    Interlocked.Increment(ref _doneLockCount);
                    _sendLock.Set();
                }
            };

            bw.RunWorkerAsync(new object[] { packet, callback, myLockCount });
        }

        public IAsyncResult BeginRead(byte[] buf, int offset, int length, AsyncCallback callback, object state)
        {
            // Passes straight through to the SSL stream's asynchronous read.
            return _socket.GetStream().BeginRead(buf, offset, length, callback, state);
        }

        public int EndRead(IAsyncResult ar)
        {
            return _socket.GetStream().EndRead(ar);
        }

        /// <summary>
        /// Static, so this guard is shared by every ProxyConnection in the process.
        /// </summary>
        private static volatile bool disconnecting = false;

        public static bool Disconnecting { get => disconnecting; }

        private void disposeReceiver(object sender, DisconnectEventArgs e)
        {
            // Ignores disconnects raised by a receiver that a later Connect replaced. Setting each
            // pending handle wakes its SendRequest with no response stored, and SendRequest turns
            // that into a timeout response.
            if (sender != _socketReceiver)
                return;
            if (Disconnecting)
            {
                return;
            }

            disconnecting = true;
            lock (_eventTable)
            {
                if (_eventTable.Count > 0)
                {
                    foreach (object key in _eventTable.Values)
                    {
                        (key as AutoResetEvent).Set();
                    }
                }
            }
            disconnecting = false;
        }
        private void reciever_Response(object sender, ResponseEventArgs e)
        {
            IResponse response = e.Response;
            // The reply is stored before signalling so the woken sender finds it. A reply whose ID
            // has no waiting request throws on the receiver's event path.
            AutoResetEvent evt = _eventTable[response.ID] as AutoResetEvent;
            if (evt == null)
            {
                throw new Exception("Invalid Response: " + response.ID);
            }
            _responseTable[response.ID] = response;
            evt.Set();
        }

        private void reciever_Request(object sender, RequestEventArgs e)
        {
        }

        private void reciever_Packet(object sender, PacketEventArgs e)
        {
            // Forwards unsolicited packets to Packet subscribers, with this connection as sender.
            RaisePacket(e);
        }
    }
}
