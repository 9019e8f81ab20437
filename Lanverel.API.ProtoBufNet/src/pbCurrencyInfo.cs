using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// APIID and APIType are always written. ExchangeRate is optional, so a zero rate is not
    /// written and reads back as 0, the same as missing.
    /// </summary>
    [ProtoContract]
    public class pbCurrencyInfo : pbMessage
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
        public string Currency { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        [ProtoMember(4, IsRequired = false)]
        public double ExchangeRate { get; set; }
    }
}
