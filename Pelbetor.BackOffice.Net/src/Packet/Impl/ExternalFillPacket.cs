/*
 * Serializable record of one externally reported fill: account, contract, side, lots and price as
 * text, API, fill and order IDs, fill time, open or close and hedge flags, and an optional
 * commission override.
 */
using System;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class ExternalFillPacket : Net.Packet.IPacket
    {
        public string TraderAccount { get; set; }
        public string ExchangeName { get; set; }
        public string ContractName { get; set; }
        public string ContractDate { get; set; }
        public bool IsBuy { get; set; }
        public string Lots { get; set; }
        public string Price { get; set; }
        public string APIID { get; set; }
        public string FillID { get; set; }
        public string OrderID { get; set; }
        public DateTime FilledTime { get; set; }
        public long MyID;

        public long CloseTargetID;

        public OrderOpenOrClose OpenClose { get; set; }
        public PositionType HedgeFlag { get; set; }
        public bool OverrideCommission { get; set; }
        public double Commission { get; set; }

        /// <summary>
        /// MyIDSpecified and CloseTargetIDSpecified pair with the two long fields, whose default 0
        /// alone cannot show whether a value was set.
        /// </summary>
        public bool MyIDSpecified { get; set; }

        public bool CloseTargetIDSpecified { get; set; }
        public bool SkipCheckAccount { get; set; }
    }
}
