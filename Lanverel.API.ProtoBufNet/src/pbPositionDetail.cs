/*
 * Describes one position detail of a trader account as a protobuf-net message. It holds the
 * opening fill (ID, APIID, FillID, side, lots, price, time) and, in the Close-prefixed fields, a
 * closing fill together with its ClosedPL. Fields 1, 2 and 5 to 7 are IsRequired, so protobuf-net
 * writes them even when they hold a default value. The other fields may be left out at their
 * defaults, and they read back with those same defaults.
 */
using System;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbPositionDetail : pbMessage
    {
        /// <summary>
        /// TraderAccount (match in APIClient._LocalAccounts.TraderAccount)
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string TraderAccount { get; set; }

        /// <summary>
        /// Because this field is required, an ID of 0 is still put on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        public long ID { get; set; }

        [ProtoMember(3, IsRequired = false)]
        public string APIID { get; set; }

        [ProtoMember(4, IsRequired = false)]
        public string FillID { get; set; }

        [ProtoMember(5, IsRequired = true)]
        public string ExchangeName { get; set; }

        [ProtoMember(6, IsRequired = true)]
        public string ContractName { get; set; }

        [ProtoMember(7, IsRequired = true)]
        public string ContractDate { get; set; }

        [ProtoMember(8, IsRequired = false)]
        public PositionType HedgeFlag { get; set; }

        [ProtoMember(9, IsRequired = false)]
        public OrderOpenOrClose OpenClose { get; set; }

        [ProtoMember(10, IsRequired = false)]
        public OrderSides Side { get; set; }

        [ProtoMember(11, IsRequired = false)]
        public int Lots { get; set; }

        [ProtoMember(12, IsRequired = false)]
        public string Price { get; set; }

        [ProtoMember(13, IsRequired = false)]
        public DateTime FilledTime { get; set; }

        /// <summary>
        /// The Close-prefixed fields are set independently of the opening ones. When unset, they
        /// read back as defaults such as 0, null or DateTime.MinValue.
        /// </summary>
        [ProtoMember(14, IsRequired = false)]
        public long CloseID { get; set; }

        [ProtoMember(15, IsRequired = false)]
        public string CloseAPIID { get; set; }

        [ProtoMember(16, IsRequired = false)]
        public string CloseFillID { get; set; }

        [ProtoMember(17, IsRequired = false)]
        public PositionType CloseHedgeFlag { get; set; }

        [ProtoMember(18, IsRequired = false)]
        public OrderOpenOrClose CloseOpenClose { get; set; }

        [ProtoMember(19, IsRequired = false)]
        public string ClosePrice { get; set; }

        [ProtoMember(20, IsRequired = false)]
        public DateTime CloseFilledTime { get; set; }

        [ProtoMember(21, IsRequired = false)]
        public double ClosedPL { get; set; }

        [ProtoMember(22, IsRequired = false)]
        public bool IsOld { get; set; }

        [ProtoMember(23, IsRequired = false)]
        public string Comment { get; set; }
    }
}
