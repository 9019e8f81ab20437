/*
 * Abstracts a connection that exposes a Connected flag, Close, and reads in the BeginRead/EndRead
 * asynchronous pattern.
 */
using System;
using System.Net.Security;
using System.Net.Sockets;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net {
    public interface IConnection {

        bool Connected { get; }

        void Close();

        IAsyncResult BeginRead(byte[] buf, int offset, int length, AsyncCallback callback, object state);

        int EndRead(IAsyncResult ar);
    }
}
