/*
 * Carries the split of one position detail, picked out by trader account, ID and contract month,
 * with Lots, SplitOption and a Result status held as plain protobuf-net fields.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbSplitPositionDetail : pbMessage
    {
        /// <summary>
        /// TraderAccount (match in APIClient._LocalAccounts.TraderAccount)
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string TraderAccount { get; set; }

        /// <summary>
        /// This field is IsRequired, so the ID is written even when it is 0. The optional fields
        /// below may instead be dropped by protobuf-net when they are at their default.
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        public long ID { get; set; }

        [ProtoMember(3, IsRequired = true)]
        public string ExchangeName { get; set; }

        [ProtoMember(4, IsRequired = true)]
        public string ContractName { get; set; }

        [ProtoMember(5, IsRequired = true)]
        public string ContractDate { get; set; }

        [ProtoMember(6, IsRequired = false)]
        public PositionType HedgeFlag { get; set; }

        [ProtoMember(7, IsRequired = false)]
        public OrderSides Side { get; set; }

        [ProtoMember(8, IsRequired = false)]
        public int Lots { get; set; }

        [ProtoMember(9, IsRequired = false)]
        public SplitPositionDetailOption SplitOption { get; set; }

        [ProtoMember(10, IsRequired = false)]
        public SplitPositionDetailStatus Result { get; set; }
    }

}
