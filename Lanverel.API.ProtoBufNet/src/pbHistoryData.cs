using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// Groups the history lists for one TraderAccount. Each list is optional and is not written
    /// when null.
    /// </summary>
    [ProtoContract]
    public class pbHistoryData : pbMessage
    {
        [ProtoMember(1)]
        public List<pbAccountHistory> AccountData { get; set; }

        [ProtoMember(2)]
        public List<pbPositionHistory> PositionData { get; set; }

        [ProtoMember(3)]
        public List<pbFillHistory> FillData { get; set; }

        /// <summary>
        /// TraderAccount (match in APIClient._LocalAccounts.TraderAccount)
        /// </summary>
        [ProtoMember(4)]
        public string TraderAccount { get; set; }
    }

    /// <summary>
    /// Not derived from pbMessage. It travels only as an element of pbHistoryData.AccountData.
    /// </summary>
    [ProtoContract]
    public class pbAccountHistory
    {
        [ProtoMember(1)]
        public DateTime RecordTime { get; set; }

        [ProtoMember(2)]
        public string TraderAccount { get; set; }

        [ProtoMember(3)]
        public string Currency { get; set; }

        [ProtoMember(4)]
        public double Equity { get; set; }

        [ProtoMember(5)]
        public double Finance { get; set; }

        [ProtoMember(6)]
        public double Deposit { get;set; }

        [ProtoMember(7)]
        public double TotalMargin { get; set; }

        [ProtoMember(8)]
        public double TotalCommission { get; set; }

        [ProtoMember(9)]
        public double TotalUnPL { get; set; }

        [ProtoMember(10)]
        public double TotalClosedPL { get; set; }
    }

    /// <summary>
    /// Only Sells is required, so a zero Sells is always written while a zero Buys is omitted.
    /// Average prices are doubles, but SettlementPrice and LastPrice are strings.
    /// </summary>
    [ProtoContract]
    public class pbPositionHistory
    {
        [ProtoMember(1)]
        public DateTime RecordTime { get; set; }

        [ProtoMember(2)]
        public PositionType HedgeFlag { get; set; }

        [ProtoMember(3)]
        public string ExchangeName { get; set; }

        [ProtoMember(4)]
        public string ContractName { get; set; }

        [ProtoMember(5)]
        public string ContractDate { get; set; }

        [ProtoMember(6)]
        public int Buys { get; set; }

        [ProtoMember(7, IsRequired = true)]
        public int Sells { get; set; }

        [ProtoMember(8)]
        public double BuyAveragePrice { get; set; }

        [ProtoMember(9)]
        public double SellAveragePrice { get; set; }

        [ProtoMember(10)]
        public string SettlementPrice { get; set; }

        [ProtoMember(11)]
        public double UnPL { get; set; }

        [ProtoMember(12)]
        public double ClosedPL { get; set; }

        [ProtoMember(13)]
        public double Commission { get; set; }

        [ProtoMember(14)]
        public double UsedMargin { get; set; }
        /// <summary>
        /// Used for ADClients.FASTRADER, provide basis for secondary caculation.
        /// </summary>
        [ProtoMember(15)]
        public string TraderAccount { get; set; }
        /// <summary>
        /// Used for ADClients.FASTRADER, directly convey info, NOTICE this field is filled on server as possible as server can.
        /// If this field is empty after client receiving data from server, it will be secondary caculated by client, and if it can not be 
        /// secondary caculated, it will remain empty.
        /// </summary>
        [ProtoMember(16)]
        public string LastPrice { get; set; }
        /// <summary>
        /// Tag 17 is the highest used in this record. New members need higher tags to keep older
        /// peers decoding.
        /// </summary>
        [ProtoMember(17)]
        public string Currency { get; set; }
    }
}
