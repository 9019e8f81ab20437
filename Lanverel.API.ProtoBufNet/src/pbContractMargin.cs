/*
 * Holds long and short margin for one contract month, each as both a rate and a per-lot amount,
 * keyed by exchange, contract name and ContractDate. GetCopy makes a shallow copy that shares no
 * mutable data, since all fields are strings or doubles. ToString lists every field for logging.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbContractMargin : pbMessage
    {
        [ProtoMember(1)]
        public string ExchangeName { get; set; }

        [ProtoMember(2)]
        public string ContractName { get; set; }

        [ProtoMember(3)]
        public string ContractDate { get; set; }//.ToString("yyyyMM")

        [ProtoMember(4)]
        public double LongMarginRate { get; set; }

        [ProtoMember(5)]
        public double ShortMarginRate { get; set; }

        [ProtoMember(6)]
        public double LongMarginPerLot { get; set; }

        [ProtoMember(7)]
        public double ShortMarginPerLot { get; set; }

        public pbContractMargin GetCopy()
        {
            return (pbContractMargin)this.MemberwiseClone();
        }

        public override string ToString()
        {
            return string.Format("ExchangeName={0}, ContractName={1}, ContractDate={2}, LongMarginRate={3}, ShortMarginRate={4}, LongMarginPerLot={5}, ShortMarginPerLot={6}",
                this.ExchangeName, this.ContractName, this.ContractDate, this.LongMarginRate, this.ShortMarginRate, this.LongMarginPerLot, this.ShortMarginPerLot);
        }
    }
}
