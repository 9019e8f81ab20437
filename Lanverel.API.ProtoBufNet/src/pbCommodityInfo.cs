/*
 * Carries one contract's trading details (exchange, contract, currency, point value, tick size) as
 * a protobuf-net message keyed by APIID and APIType. GetCopy gives a shallow copy, so a receiver
 * can change its own instance without touching the shared one.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbCommodityInfo : pbMessage
    {
        /// <summary>
        /// alias
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string APIID { get; set; }

        /// <summary>
        /// e.g. ASE, API, SIM, or OSE, etc
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        public APIType APIType { get; set; }

        [ProtoMember(3, IsRequired = false)]
        public string ExchangeName { get; set; }

        [ProtoMember(4, IsRequired = false)]
        public string ContractName { get; set; }

        [ProtoMember(5, IsRequired = false)]
        public string Currency { get; set; }

        [ProtoMember(6, IsRequired = false)]
        public string PointValue { get; set; }

        /// <summary>
        /// 每个指数点需要多少个变动价位
        /// </summary>
        [ProtoMember(7, IsRequired = false)]
        public int TicksPerPoint { get; set; }

        /// <summary>
        /// 最小变动单位
        /// </summary>
        [ProtoMember(8, IsRequired = false)]
        public string TickSize { get;set; }

        /// <summary>
        /// Has no ProtoMember attribute, so protobuf-net neither writes nor reads it; on an
        /// instance built by deserialization it stays false, though GetCopy does copy it.
        /// </summary>
        public bool EnableLSM { get; set; }

        public pbCommodityInfo GetCopy()
        {
            return (pbCommodityInfo)this.MemberwiseClone();
        }
    }
}
