/*
 * Frames byte messages over a stream as a 4-byte length header followed by the payload, with a
 * length of 0 reserved as a heartbeat. Send only queues a message and signals hasSentMsg; a
 * background writer thread started by StartThread drains the queue, and writes a heartbeat
 * whenever no signal arrives within SendHeartbeatMilliseconds. Read is called by the consumer on
 * its own thread, skips heartbeats, and blocks until a full message arrives or the stream fails.
 * Every read or write failure goes through Disconnect, which subclasses implement and which raises
 * Disconnected. Subclasses supply the stream, the connection status and the lifecycle operations.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Text;

namespace MessagePipe
{
    /// <summary>
    /// To position the serialised data at a Fixed-width header at the beginning
    /// To handle heartbeat: Write: 0.  Read: 0.
    /// </summary>
    public abstract class MessagePipe
    {
        public readonly string IP;
        public readonly int Port;
        public abstract Stream UnderlyingStream { get; }
        /// <summary>
        /// Volatile so that a change made on one thread (reader, writer or caller) is seen by the
        /// others without a lock.
        /// </summary>
        private volatile SocketState state;

        /// <summary>
        /// -1 means infinite: the writer thread's WaitOne never times out, so no heartbeat is ever
        /// sent.
        /// </summary>
        private int _SendHeartbeatMilliseconds = -1;
        /// <summary>
        /// Applied as the stream's ReadTimeout, so a peer that sends nothing for this long,
        /// heartbeats included, makes Read fail and disconnect; -1 waits forever.
        /// </summary>
        private int _NoHeartbeatTimeoutMilliseconds = -1;
        /// <summary>
        /// Applied as WriteTimeout; any value other than -1 also makes the writer send payloads in
        /// CHUNK_SIZE pieces.
        /// </summary>
        private int _SendTimeoutMilliseconds = -1;

        /// <summary>
        /// The ID when used to identify the remote end
        /// </summary>
        public virtual byte[] ShortID
        {
            get
            {
                // Encodes ID as UTF-8, so the result follows the endpoints that ID is built from.
                return System.Text.Encoding.UTF8.GetBytes(this.ID);
            }
        }

        /// <summary>
        /// The ID that will be used by the remote to identify this end
        /// </summary>
        public virtual byte[] RemoteID
        {
            get
            {
                // Null in the base class; the transport subclasses return the remote endpoint
                // bytes.
                return null;
            }
        }

        public abstract string ID { get; }
        /// <summary>
        /// Filled by Send from any thread and emptied only by the writer thread in ThreadProc.
        /// </summary>
        protected ConcurrentQueue<byte[]> writeBufferQueue;

        /// <summary>
        /// Auto-reset, so one Set wakes the writer once; Disconnect also sets it so a waiting
        /// writer notices the closed connection instead of waiting out the heartbeat interval.
        /// </summary>
        protected AutoResetEvent hasSentMsg = new AutoResetEvent(false);

        // To handle Reading of the incoming messages
        byte[] sizeHeaderBuffer = new byte[4];
        /// <summary>
        /// Reallocated for every message, so the array returned by Read is not overwritten by the
        /// next call.
        /// </summary>
        byte[] buffer;

        public event EventHandler<DisconnectedEventArgs> Disconnected;
        protected void RaiseDisconnected(object sender, DisconnectedEventArgs args)
        {
            // Handlers run on whichever thread called Disconnect, which may be the reader thread
            // or the writer thread.
            if (this.Disconnected != null) this.Disconnected(sender, args);
        }

        public event EventHandler HeartBeatReceived;
        public event EventHandler HeartBeatSent;

        public abstract bool Connected { get; }
        public virtual int SendHeartbeatMilliseconds
        {
            get
            {
                return this._SendHeartbeatMilliseconds;
            }
            set
            {
                this._SendHeartbeatMilliseconds = value;
            }
        }

        public virtual int NoHeartbeatTimeoutMilliseconds
        {
            get
            {
                return this._NoHeartbeatTimeoutMilliseconds;
            }
            set
            {
                // Before the stream exists the value is only stored; StartThread applies it once
                // the connection is up.
                if (this.UnderlyingStream != null)
                {
                    this.UnderlyingStream.ReadTimeout = value;
                }
                this._NoHeartbeatTimeoutMilliseconds = value;
            }
        }

        public virtual int SendTimeoutMilliseconds
        {
            get
            {
                return this._SendTimeoutMilliseconds;
            }
            set
            {
                if (UnderlyingStream!=null)
                {
                    this.UnderlyingStream.WriteTimeout = value;
                }
                this._SendTimeoutMilliseconds = value;
            }
        }

        public SocketState State
        {
            get
            {
                return this.state;
            }
            protected set
            {
                this.state = value;
            }
        }

        public abstract void Disconnect(string reason = "");
        public abstract Exception Connect();

        public abstract MessagePipe Accept();
        public abstract void GetReady();
        public abstract Exception Start();
        public abstract void Stop();

        public MessagePipe(string ip, int port)
        {
            this.State = SocketState.Initializing;
            // Only the literal name localhost is mapped to loopback; other host names are kept as
            // given.
            if (ip.ToLower().Trim() == "localhost") ip = "127.0.0.1";
            this.IP = ip; this.Port = port;
            this.writeBufferQueue = new ConcurrentQueue<byte[]>();
        }
        /// <summary>
        /// Returns one payload, or null when not connected or when reading failed, in which case
        /// Disconnect has already been called.
        /// </summary>
        public virtual byte[] Read()
        {
            int bytesRead;
            int messageLength = 0;
            int sizeHeaderLength = 4;
            if (this.Connected)
            {
                try
                {
                    int totalBytesRead;
                    bool readNextHeader = true;
                    // Heartbeat frames are consumed here and never returned, so one call may read
                    // several headers before a message.
                    while (readNextHeader)
                    {

                        totalBytesRead = 0;
                        int totalBytesToRead = sizeHeaderLength;//4 length
                        // A stream Read may return fewer bytes than asked, so the header is
                        // assembled in a loop; 0 bytes means the peer closed the connection.
                        while (totalBytesToRead > 0)
                        {
                            try
                            {
                                bytesRead = this.UnderlyingStream.Read(this.sizeHeaderBuffer, totalBytesRead, totalBytesToRead);
                            }
                            catch (Exception e)
                            {
                                this.Disconnect("During reading size_header: " + e.ToString());
                                return null;
                            }

                            if (bytesRead == 0)
                            {
                                this.Disconnect("During reading size_header: bytesRead = 0");
                                return null;
                            }

                            totalBytesRead += bytesRead;
                            totalBytesToRead -= bytesRead;
                        }



                        // Decoded in the machine's byte order, matching BitConverter.GetBytes on
                        // the sending side.
                        messageLength = BitConverter.ToInt32(this.sizeHeaderBuffer, 0);

                        if (messageLength == 0)
                        {
                            if (this.HeartBeatReceived != null) this.HeartBeatReceived(this, null);
                            readNextHeader = true;
                        }
                        else
                        {
                            readNextHeader = false;
                        }
                    }

                    // A negative length cannot describe a frame, so the connection is dropped
                    // rather than read further.
                    if (messageLength < 0)
                    {
                        this.Disconnect("During reading size_header: invalid message length " + messageLength);
                        return null;
                    }

                    // The buffer grows with the data that has actually arrived
                    this.buffer = new byte[Math.Min(messageLength, CHUNK_SIZE)];
                    totalBytesRead = 0;

                    int totalBytesToReadMsg = messageLength;


                    while (totalBytesToReadMsg > 0)
                    {
                        // When the buffer is full it doubles, capped at messageLength: a
                        // 40000-byte message starts at 16306 bytes, grows to 32612, then to 40000,
                        // so memory follows the bytes that actually arrived; the long cast keeps
                        // the doubling from overflowing int.
                        if (totalBytesRead == this.buffer.Length)
                        {
                            int newLength = (int)Math.Min(messageLength, (long)this.buffer.Length * 2);
                            Array.Resize(ref this.buffer, newLength);
                        }
                        try
                        {
                            // Never asks for more than the message still needs or the buffer still
                            // holds, so the next frame's header is not consumed here.
                            bytesRead = this.UnderlyingStream.Read(this.buffer, totalBytesRead, Math.Min(totalBytesToReadMsg, this.buffer.Length - totalBytesRead));
                        }
                        catch (Exception e)
                        {
                            this.Disconnect("During reading message content: " + e.ToString());
                            return null;
                        }
                        if (bytesRead == 0)
                        {
                            this.Disconnect("During reading message content: bytesRead = 0");
                            return null;
                        }
                        totalBytesRead += bytesRead;
                        totalBytesToReadMsg -= bytesRead;
                    }
                    // The buffer is exactly messageLength long here, because its growth is capped
                    // at messageLength.
                    return buffer;
                }
                catch (Exception e)
                {
                    this.Disconnect("During reading message: other reasons, " + e.ToString());
                    return null;
                }
            }
            return null;
        }
        public virtual void Send(byte[] bytes)
        {
            // Messages sent while not connected are dropped without notice.
            if (this.Connected)
            {
                // The array is queued by reference, so changing it before the writer sends it
                // changes what goes out.
                this.writeBufferQueue.Enqueue(bytes);
                this.hasSentMsg.Set();
            }
        }

        protected virtual void StartThread()
        {
            // Timeouts are set only on streams that support them, since setting them on other
            // streams throws.
            if (this.UnderlyingStream.CanTimeout)
            {
                this.UnderlyingStream.ReadTimeout = this.NoHeartbeatTimeoutMilliseconds;
                this.UnderlyingStream.WriteTimeout = this.SendTimeoutMilliseconds;
            }
            // One writer thread per connection, reading UnderlyingStream once when it starts and
            // writing to that stream for the rest of its life.
            Thread t = new Thread(new ThreadStart(() =>
            {
                this.ThreadProc(this.UnderlyingStream);
            }));
            // Background, so the thread does not keep the process alive.
            t.IsBackground = true;
            t.Start();
        }


        protected virtual void ThreadProc(Stream stream)
        {
            while (this.Connected)
            {
                // A timeout means nothing was queued within the heartbeat interval, so a
                // zero-length header goes out instead.
                if (!this.hasSentMsg.WaitOne(this.SendHeartbeatMilliseconds))
                {
                    //heartbeat
                    try
                    {
                        stream.Write(BitConverter.GetBytes(0), 0, 4);
                        if (this.HeartBeatSent != null) this.HeartBeatSent(this, null);
                    }
                    catch (Exception e)
                    {
                        this.Disconnect("During sending heartbeat: " + e.ToString());
                        
                    }
                    
                }

                // Disconnect sets the event, so this check ends the thread soon after a
                // disconnect.
                if (!this.Connected) break;

                // Drains everything queued, so several Sends covered by a single auto-reset signal
                // are all written.
                while (this.writeBufferQueue.TryDequeue(out byte[] bytes))
                {
                    if (!this.Connected) return;
                    try
                    {
                        // Only this thread writes to the stream, so headers and payloads never
                        // interleave; an empty array produces a zero header, which Read on the
                        // other end takes as a heartbeat and never returns.
                        stream.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
                        // With a write timeout, the payload goes out in CHUNK_SIZE pieces, so the
                        // timeout applies to each piece rather than to the whole payload.
                        if (this.SendTimeoutMilliseconds != -1)
                        {
                            WriteBytesToStreamByChunk(stream, bytes, 0, bytes.Length, CHUNK_SIZE);
                        }
                        else
                        {
                            stream.Write(bytes, 0, bytes.Length);
                        }
                    }
                    catch (Exception e)
                    {
                        // After a failure the loop goes on, and the Connected check at the start
                        // of the next iteration returns.
                        this.Disconnect("During sending message: " + e.ToString());
                        
                    }
                }
            }
        }
        
        const int CHUNK_SIZE = 16306;
        /// <param name="chunkSize">Suggested size = 81920</param>
        private void WriteBytesToStreamByChunk(
            Stream streamToWrite, 
            byte[] content, 
            int index, 
            int count, 
            int chunkSize)
        {
            // Invalid arguments, including a zero count, write nothing and return without error.
            if (content == null || streamToWrite == null || (index + count) > content.Length || index < 0 || count <= 0||chunkSize<=0)
            {
                return;
            }

            int totalBytesToWrite = count;
            
            int indexNext = index;
            // For example, 40000 bytes with a chunkSize of 16306 are written as 16306, 16306, then
            // 7388 bytes.
            while (totalBytesToWrite > 0)
            {
                int numberOfBytesToWrite = Math.Min(chunkSize, totalBytesToWrite);
                streamToWrite.Write(content, indexNext, numberOfBytesToWrite);
                indexNext += numberOfBytesToWrite;
                totalBytesToWrite -= numberOfBytesToWrite;
            }
        }

        public static string ConvertAddress(byte[] bytes)
        {
            if (bytes == null) return "";
            if (bytes.Length == 6)
            {
                var stringBuilder = new System.Text.StringBuilder();
                for (int i = 2; i < 5; i++)
                {
                    stringBuilder.Append(bytes[i].ToString() + ".");
                }
                stringBuilder.Append(bytes[5]);
                stringBuilder.Append(":");
                stringBuilder.Append(BitConverter.ToUInt16(bytes, 0));
                return stringBuilder.ToString();
            }
            return null;
        }
    }
}
