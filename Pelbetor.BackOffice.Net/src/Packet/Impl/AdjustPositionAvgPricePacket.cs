/*
 * Serializable request to adjust one user position's average price; ActionMode picks both sides,
 * buy or sell, defaulting to Both.
 */
using System;
using static Pelbetor.BackOffice.Net.Packet.Impl.RealtimePacket;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class AdjustPositionAvgPricePacket : IPacket
    {
        public enum Mode { Both, Buy, Sell };

        public Mode ActionMode { set; get; }
        public UserPositionModel UserPosition { set; get; }
    }
}
