/*
 * Holds commission rates and per-lot amounts for opening, closing and CT trades on one contract
 * month, keyed by exchange, contract name and ContractDate. GetCopy returns a shallow copy, and
 * because every field is a string or a double, the copy shares nothing mutable with the original.
 * ToString writes every field as name=value for logging.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbContractCommission : pbMessage
    {
        [ProtoMember(1)]
        public string ExchangeName { get; set; }

        [ProtoMember(2)]
        public string ContractName { get; set; }

        /// <summary>
        /// The yyyyMM format in the trailing note is not checked anywhere here; the string is
        /// carried as given.
        /// </summary>
        [ProtoMember(3)]
        public string ContractDate { get; set; }//.ToString("yyyyMM")

        [ProtoMember(4)]
        public double OpenCommissionRate { get; set; }

        [ProtoMember(5)]
        public double OpenCommissionPerLot { get; set; }

        [ProtoMember(6)]
        public double CloseCommissionRate { get; set; }

        [ProtoMember(7)]
        public double CloseCommissionPerLot { get; set; }

        [ProtoMember(8)]
        public double CTCommissionRate { get; set; }

        [ProtoMember(9)]
        public double CTCommissionPerLot { get; set; }

        public pbContractCommission GetCopy()
        {
            return (pbContractCommission)this.MemberwiseClone();
        }

        public override string ToString()
        {
            return string.Format("ExchangeName={0}, ContractName={1}, ContractDate={2}, OpenCommissionRate={3}, OpenCommissionPerLot={4}, CloseCommissionRate={5}, CloseCommissionPerLot={6}, CTCommissionRate={7}, CTCommissionPerLot={8}",
                this.ExchangeName, this.ContractName, this.ContractDate, this.OpenCommissionRate, this.OpenCommissionPerLot, this.CloseCommissionRate, this.CloseCommissionPerLot, this.CTCommissionRate, this.CTCommissionPerLot);
        }
    }
}
