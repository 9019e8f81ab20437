/*
 * Carries pending and completed OrderHistoryModel lists as public fields, not properties. Both
 * start null.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;
using TradingPlatformCommons.Data;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class OrderMonitorPacket : IPacket
    {
        public List<OrderHistoryModel> PendingOrders;
        public List<OrderHistoryModel> CompletedOrders;
    }
}
