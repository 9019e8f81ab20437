/*
 * Reads length-framed, binary-serialized objects from a connection and raises events for them.
 * Each frame is a 4-byte length header followed by that many body bytes; StateObject holds the
 * read position while RecieveCallback alternates between header and body phases and deserializes
 * each complete body. Deserialized objects go out as Request, Response or Packet events, and
 * connection loss as Disconnect. A static registry records each receiver's last incoming data
 * time, and a background thread raises Disconnect for receivers idle longer than 60 seconds. Call
 * BeginReceive once; the loop re-arms itself after every frame.
 */
using System;
using System.Collections.Generic;
using Pelbetor.BackOffice.Net.Packet;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using SelvaRia.Serialization;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net
{
    /// <summary>
    /// Per-connection read state. Buffer is the current read target, IsReadHeader selects the
    /// phase, HeaderOffset counts header bytes received so far, and Stream collects the body;
    /// ReceiveHeader resets them for each new frame.
    /// </summary>
    public class StateObject
    {
        public IConnection Connection { get; set; }
        public Byte[] Buffer { get; set; }
        public MemoryStream Stream { get; set; }
        public bool IsReadHeader { get; set; }
        public int HeaderOffset { get; set; }
        public StateObject(IConnection conn)
        {
            IsReadHeader = true;
            Connection = conn;
        }
    }

    /// <summary>
    /// IsHandled starts false for every event; Connection identifies the source connection.
    /// </summary>
    public class HandleEventArgs : EventArgs
    {
        public bool IsHandled { get; set; }
        public IConnection Connection { get; set; }

        public HandleEventArgs(IConnection conn)
        {
            Connection = conn;
            IsHandled = false;
        }
    }

    public class PacketEventArgs : HandleEventArgs
    {
        public IPacket Packet { get; private set; }
        public PacketEventArgs(IConnection conn, IPacket packet)
            : base(conn)
        {
            this.Packet = packet;
        }
    }

    public class RequestEventArgs : HandleEventArgs
    {
        public IRequest Request { get; private set; }
        public RequestEventArgs(IConnection conn, IRequest request)
            : base(conn)
        {
            Request = request;
        }
    }

    public class ResponseEventArgs : HandleEventArgs
    {
        public IResponse Response { get; private set; }
        public ResponseEventArgs(IConnection conn, IResponse response)
            : base(conn)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Not derived from HandleEventArgs, so disconnect handlers get no IsHandled flag.
    /// </summary>
    public class DisconnectEventArgs : EventArgs
    {
        public IConnection Connection { get; set; }

        public DisconnectEventArgs(IConnection conn)
        {
            Connection = conn;
        }
    }

    public class SocketReciever
    {
        /// <summary>
        /// Set once in the static constructor from the entry assembly name; they select
        /// MAX_MESSAGE_LEN for every receiver.
        /// </summary>
        private static readonly bool isBackOffice = false;
        private static readonly bool isTMSServer = false;
        private readonly int MAX_MESSAGE_LEN;
        private static readonly TimeSpan ReconnectTimeSec = TimeSpan.FromSeconds(60);
        /// <summary>
        /// Registry of live receivers and the time data last arrived on each, shared by all
        /// instances and the monitor thread. Every access locks the dictionary itself;
        /// RaiseDisconnectEvent removes an entry, after which HasJustTransmitted will not add it
        /// back.
        /// </summary>
        private static Dictionary<SocketReciever, DateTime> SocketLastTransmissionTime;
        private static System.Threading.Thread MonitorProcess;

        public volatile bool AllowReconnect = true;

        static SocketReciever()
        {
            string entryAssemblyName = System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower();
            isBackOffice = entryAssemblyName.Contains("backoffice");
            isTMSServer = entryAssemblyName.Contains("testconsole");
            SocketLastTransmissionTime = new Dictionary<SocketReciever, DateTime>();

            // Every 2 seconds the monitor collects receivers whose last data is more than 60
            // seconds old, then raises their disconnects after leaving the lock, since raising
            // inside the loop would remove keys from the dictionary being enumerated. Example:
            // data last arrived at 10:00:00, the check runs at 10:01:01, 61 seconds exceeds 60, so
            // Disconnect fires; detection may lag by up to the 2-second sleep.
            MonitorProcess = new System.Threading.Thread(() =>
            {
                List<SocketReciever> removeSocket = new List<SocketReciever>();
                while (true)
                {
                    System.Threading.Thread.Sleep(2000);
                    DateTime now = DateTime.Now;

                    lock (SocketLastTransmissionTime)
                    {
                        foreach (var socket in SocketLastTransmissionTime.Keys)
                        {
                            if (now - SocketLastTransmissionTime[socket] > ReconnectTimeSec)
                            {
                                removeSocket.Add(socket);
                            }
                        }
                    }

                    foreach (var socket in removeSocket)
                    {
                        socket.RaiseDisconnectEvent();
                    }
                    removeSocket.Clear();
                }
            });
            // A background thread does not keep the process alive when the other threads end.
            MonitorProcess.IsBackground = true;
            MonitorProcess.Start();
        }

        /// <summary>
        /// Each receiver has its own formatter, with KnownTypesBinder set as its Binder, the hook
        /// the formatter consults to resolve type names while deserializing.
        /// </summary>
        BinaryFormatter _formatter = new BinaryFormatter { Binder = new KnownTypesBinder() };
        /// <summary>
        /// The length cap depends on the process: 30,000,000 bytes for a testconsole process,
        /// checked first, 512 MiB for a 64-bit back-office process, 128 MiB for a 32-bit one, and
        /// 30,000,000 otherwise. Registration happens here, so the 60-second idle clock starts at
        /// construction, not at BeginReceive.
        /// </summary>
        public SocketReciever(StateObject stateObject)
        {
            if (isTMSServer)
            {
                MAX_MESSAGE_LEN = 30000000;//30M
            }
            else
            {
                if (isBackOffice)
                {
                    if (Environment.Is64BitProcess)
                    {
                        MAX_MESSAGE_LEN = (1024 * 1024 * 512); //512 MB
                    }
                    else
                    {
                        MAX_MESSAGE_LEN = (1024 * 1024 * 128); //128 MB
                    }
                }
                else
                {
                    MAX_MESSAGE_LEN = 30000000;//30M
                }
            }

            this.State = stateObject;

            lock (SocketLastTransmissionTime)
            {
                SocketLastTransmissionTime[this] = DateTime.Now;
            }
        }

        /// <summary>
        /// Refreshes the idle clock only while this receiver is registered, so a receiver already
        /// disconnected is never revived.
        /// </summary>
        public void HasJustTransmitted()
        {
            lock (SocketLastTransmissionTime)
            {
                if (SocketLastTransmissionTime.ContainsKey(this))
                    SocketLastTransmissionTime[this] = DateTime.Now;
            }
        }

        public event EventHandler<PacketEventArgs> Packet;
        protected virtual void RaisePacketEvent(IPacket packet)
        {
            if (Packet != null)
                Packet(this, new PacketEventArgs(this.State.Connection, packet));
        }

        public event EventHandler<RequestEventArgs> Request;
        protected virtual void RaiseRequestEvent(IRequest request)
        {
            if (Request != null)
                Request(this, new RequestEventArgs(this.State.Connection, request));
        }

        public event EventHandler<ResponseEventArgs> Response;
        protected virtual void RaiseResponseEvent(IResponse response)
        {
            if (Response != null)
                Response(this, new ResponseEventArgs(this.State.Connection, response));
        }

        public event EventHandler<DisconnectEventArgs> Disconnect;
        /// <summary>
        /// Drops every Disconnect handler at once.
        /// </summary>
        public void DeRegisterDisconnectEvent()
        {
            Disconnect = null;
        }
        /// <summary>
        /// Unregisters first so the monitor stops tracking this receiver. Both the read callback
        /// and the monitor thread call this method, so handlers may run on either thread.
        /// </summary>
        protected virtual void RaiseDisconnectEvent()
        {
            lock (SocketLastTransmissionTime)
            {
                SocketLastTransmissionTime.Remove(this);
            }
            if (Disconnect != null)
                Disconnect(this, new DisconnectEventArgs(this.State.Connection));
        }

        public StateObject State { get; set; }
        /// <summary>
        /// Starts the read loop; each completed frame re-arms it, so call this once.
        /// </summary>
        public void BeginReceive()
        {
            ReceiveHeader();
        }

        /// <summary>
        /// Resets to the header phase with a fresh 4-byte buffer before reading, so each frame
        /// starts clean.
        /// </summary>
        private void ReceiveHeader()
        {
            this.State.IsReadHeader = true;
            this.State.HeaderOffset = 0;
            this.State.Buffer = new byte[NetConstants.HEADER_SIZE];
            this.State.Connection.BeginRead(this.State.Buffer, 0, this.State.Buffer.Length, RecieveCallback, this.State);
        }

        private void RecieveCallback(IAsyncResult ar)
        {
            try
            {
                StateObject stateObject = (StateObject)ar.AsyncState;
                // A read of 0 bytes means the peer closed the connection and takes the else
                // branch.
                int length = stateObject.Connection.EndRead(ar);
                if (length > 0)
                {
                    this.HasJustTransmitted();

                    if (stateObject.IsReadHeader)
                    {
                        // Header bytes may arrive in pieces. If 1 byte comes first, HeaderOffset
                        // becomes 1 and the next read asks for the remaining 3 bytes at offset 1;
                        // once 4 bytes are in, the length is parsed.
                        stateObject.HeaderOffset += length;
                        if (stateObject.HeaderOffset >= NetConstants.HEADER_SIZE)
                        {
                            // BitConverter uses the machine byte order, little-endian on common
                            // hardware, so bytes 10 00 00 00 give 16. A zero or too-large length
                            // throws into the outer catch, which disconnects.
                            int packetLength = BitConverter.ToInt32(stateObject.Buffer, 0);

                            if (packetLength == 0)
                            {
                                LanverelUtility.Log("[BO] Recieved invalid packet length: 0", LogLevel.ERROR);
                                throw (new Exception("Invalid packet length: 0"));
                            }

                            if (packetLength > MAX_MESSAGE_LEN)
                            {
                                LanverelUtility.Log("[BO] Packet length too long, dropping connection", LogLevel.ERROR);
                                throw (new Exception("Invalid packet length: " + packetLength));
                            }

                            // A negative length passes both checks and then throws when the buffer
                            // is allocated, which also ends in the outer catch.
                            stateObject.IsReadHeader = false;
                            stateObject.Buffer = new byte[packetLength];
                            stateObject.Stream = new MemoryStream(packetLength);
                            // Position is 0 on a new stream, so the first body read asks for the
                            // full packet length.
                            int readCount = stateObject.Stream.Capacity - (int)stateObject.Stream.Position;
                            this.State.Connection.BeginRead(stateObject.Buffer, 0, readCount, RecieveCallback, stateObject);
                        }
                        else
                        {
                            this.State.Connection.BeginRead(stateObject.Buffer, stateObject.HeaderOffset, stateObject.Buffer.Length - stateObject.HeaderOffset, RecieveCallback, stateObject);
                        }
                    }
                    else
                    {
                        stateObject.Stream.Write(stateObject.Buffer, 0, length);
                        // Each body read lands at buffer offset 0 and is appended to the stream;
                        // the stream's capacity equals the packet length, so capacity minus
                        // position is what is still missing. For a 1000-byte body read as 600 then
                        // 400 bytes, remaining goes 400 then 0, and 0 triggers deserialization.
                        int remaining = stateObject.Stream.Capacity - (int)stateObject.Stream.Position;
                        if (remaining == 0)
                        {
                            // Rewinds so deserialization starts at the first body byte.
                            stateObject.Stream.Seek(0, SeekOrigin.Begin);
                            // Deserialization and handler errors are logged here and the loop
                            // continues with the next header, so one bad frame does not drop the
                            // connection; the body was fully read, so framing stays aligned.
                            try
                            {
                                object processData = this._formatter.Deserialize(stateObject.Stream);
                                this.ProcessPacket(processData);
                            }
                            catch (Exception e)
                            {
                                LanverelUtility.Log(e.ToString(), LogLevel.ERROR);
                            }
                            this.ReceiveHeader();
                        }
                        else
                        {
                            stateObject.Connection.BeginRead(stateObject.Buffer, 0, remaining, RecieveCallback, stateObject);
                        }
                    }
                }
                else
                {
                    // No further read is started, so the loop ends here.
                    LanverelUtility.Log("[SocketReceiver] Connection lost", LogLevel.ERROR);
                    RaiseDisconnectEvent();
                    return;
                }
            }
            catch (Exception e)
            {
                // Any other failure, including a bad length or a read error, ends the loop with a
                // disconnect; errors thrown by Disconnect handlers are swallowed so the callback
                // itself never throws.
                LanverelUtility.Log(e.Message, LogLevel.ERROR);
                try
                {
                    RaiseDisconnectEvent();
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Checks IRequest first, then IResponse, then IPacket, so an object implementing several
        /// goes only to the first matching event. Anything else throws into the caller's inner
        /// catch and is logged.
        /// </summary>
        private void ProcessPacket(object packet)
        {
            if (packet is IRequest)
                this.RaiseRequestEvent(packet as IRequest);
            else if (packet is IResponse)
                this.RaiseResponseEvent(packet as IResponse);
            else if (packet is IPacket)
                this.RaisePacketEvent(packet as IPacket);
            else
                throw new Exception("Recived unknown data format");
        }
    }
}
