/*
 * Carries a Comment for one position detail, picked out by trader account, ID, exchange, contract
 * and ContractDate, all IsRequired, with HedgeFlag and Side as extra optional fields. Comment
 * itself is optional, so protobuf-net does not write a null Comment.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbUpdatePositionDetailComment : pbMessage
    {
        /// <summary>
        /// TraderAccount (match in APIClient._LocalAccounts.TraderAccount)
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string TraderAccount { get; set; }

        [ProtoMember(2, IsRequired = true)]
        public long ID { get; set; }

        [ProtoMember(3, IsRequired = true)]
        public string ExchangeName { get; set; }

        [ProtoMember(4, IsRequired = true)]
        public string ContractName { get; set; }

        [ProtoMember(5, IsRequired = true)]
        public string ContractDate { get; set; }

        [ProtoMember(6)]
        public PositionType HedgeFlag { get; set; }

        [ProtoMember(7)]
        public OrderSides Side { get; set; }

        [ProtoMember(8)]
        public string Comment { get; set; }
    }
}
