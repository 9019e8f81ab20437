/*
 * Protobuf-net contract for a position report, carried as pbMessage subtype 20, with its own field
 * numbers 1 to 17 inside that nested field.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// One position of a trader account in one contract, as pbBORealtime carries it.
    /// </summary>
    [ProtoContract]
    public class pbPositionInfo : pbMessage
    {
        [ProtoMember(1)]
        public string TraderAccount { get; set; }

        [ProtoMember(2)]
        public string ExchangeName { get; set; }

        [ProtoMember(3)]
        public string ContractName { get; set; }

        [ProtoMember(4)]
        public string ContractDate { get; set; }

        [ProtoMember(5)]
        public PositionType HedgeFlag { get; set; }

        /// <summary>
        /// Buy and sell quantities are kept apart and no net position is stored, so readers derive
        /// it; for example, Buys 5 and Sells 3 give a net long of 2.
        /// </summary>
        [ProtoMember(6)]
        public int Buys { get; set; }

        [ProtoMember(7)]
        public int Sells { get; set; }

        [ProtoMember(8)]
        public double BuyAveragePrice { get; set; }

        [ProtoMember(9)]
        public double SellAveragePrice { get; set; }

        /// <summary>
        /// A string, unlike the double prices around it; an absent value reads back as null rather
        /// than empty.
        /// </summary>
        [ProtoMember(10)]
        public string LastPrice { get; set; }

        [ProtoMember(11)]
        public double UnPL { get; set; }

        [ProtoMember(12)]
        public double ClosedPL { get; set; }

        [ProtoMember(13)]
        public double Commission { get; set; }

        [ProtoMember(14)]
        public double UsedMargin { get; set; }

        [ProtoMember(15)]
        public double TotalClosedPL { get; set; }

        [ProtoMember(16)]
        public double StlUsedMargin { get; set; }

        [ProtoMember(17)]
        public double StlUnPL { get; set; }
    }
}
