/*
 * Carries trade API configuration and control. Act chooses among load, update, restart, stop and
 * settle variants, with TradeAPIModel rows in Items, InsertItems and UpdateItems. ToSettle and
 * Filters are string sets, so duplicate entries collapse to one. RecordTime, LMEDate, StlGroup and
 * NumSettled travel alongside as plain values.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class TradeAPIPacket : IPacket
    {
        public enum Action { LOAD, UPDATE, RESTART, SETTLE_RESTART, STOP, SETTLE_STOP, SETTLE }

        public HashSet<string> ToSettle { get; set; }

        public Action Act { get; set; }

        public List<TradeAPIModel> InsertItems { get; set; }
        public List<TradeAPIModel> UpdateItems { get; set; }
        public List<TradeAPIModel> Items { get; set; }

        public DateTime RecordTime { get; set; }
        public DateTime LMEDate { get; set; }
        public string StlGroup { get; set; }
        public int NumSettled { get; set; }
        public HashSet<string> Filters { get; set; }


        /// <summary>
        /// Only Act is set. Every list and set starts null, so readers must check before use.
        /// </summary>
        public TradeAPIPacket()
        {
            Act = Action.LOAD;
        }
    }

    [Serializable]
    public class TradeAPIModel
    {
        public string APIID { get; set; }

        public string APIType { get; set; }

        public string UserID { get; set; }

        public string Password { get; set; }

        public string ApplicationID { get; set; }

        public string LicenseID { get; set; }

        public string ClientType { get; set; }

        public string HostAddress { get; set; }

        /// <summary>
        /// Ports are strings, so nothing here checks that they are numeric or within range.
        /// </summary>
        public string HostPort { get; set; }

        public string PriceAddress { get; set; }

        public string PricePort { get; set; }

        public string BrokerID { get; set; }

        /// <summary>
        /// Load and ToDelete are sbyte rather than bool, so values other than 0 and 1 can be
        /// carried.
        /// </summary>
        public sbyte Load { get; set; }

        public sbyte ToDelete { get; set; }

        public string CancelLimitGroup { get; set; }

        public string AntiSelfMatchGroup { get; set; }

        public string TraderLocation { get; set; }

        public string GroupPermission { get; set; }

        public string DefaultTraderAccount { get; set; }

        public string Filter { get; set; }

        public string Config { get; set; }

        public int PriceFeedRank { get; set; }
    }
}
