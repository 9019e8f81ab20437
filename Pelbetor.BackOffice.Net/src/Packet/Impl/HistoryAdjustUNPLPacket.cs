/*
 * Serializable batch of history adjustments taken at one RecordTime: position, account and
 * position-detail lists. HistoryAdjustPosition pairs a record ID with AdjustSettlement and NewUnPL
 * values.
 */
using System;
using System.Collections.Generic;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class HistoryAdjustUNPLPacket : IPacket
    {
        public DateTime RecordTime { set; get; }
        public List<HistoryAdjustPosition> Positons { set; get; }
        public List<HistoryAdjustAccount> Accounts { set; get; }
        public List<HistoryAdjustPositionDetails> PositionDetails { set; get; }
    }

    [Serializable]
    public class HistoryAdjustPosition
    {
        public ulong RecordId { set; get; }
        public double AdjustSettlement { set; get; }
        public double NewUnPL { set; get; }
    }
}
