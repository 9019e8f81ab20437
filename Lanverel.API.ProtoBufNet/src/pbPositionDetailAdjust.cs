/*
 * Carries a position-detail adjustment for one trader account and contract month, narrowed by
 * HedgeFlag and Side, with AdjustStartID and AdjustOffset as two long values. The class holds data
 * only; how the offset is applied is not decided here.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbPositionDetailAdjust : pbMessage
    {
        /// <summary>
        /// TraderAccount (match in APIClient._LocalAccounts.TraderAccount)
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string TraderAccount { get; set; }

        [ProtoMember(2, IsRequired = true)]
        public string ExchangeName { get; set; }

        [ProtoMember(3, IsRequired = true)]
        public string ContractName { get; set; }

        [ProtoMember(4, IsRequired = true)]
        public string ContractDate { get; set; }

        [ProtoMember(5, IsRequired = false)]
        public PositionType HedgeFlag { get; set; }

        [ProtoMember(6, IsRequired = false)]
        public OrderSides Side { get; set; }

        [ProtoMember(7, IsRequired = false)]
        public long AdjustStartID { get; set; }

        [ProtoMember(8, IsRequired = false)]
        public long AdjustOffset { get; set; }
    }
}
