using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// All three members are required and always written, even when null or default.
    /// </summary>
    [ProtoContract]
    public class pbExchangeInfo : pbMessage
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

        [ProtoMember(3, IsRequired = true)]
        public string ExchangeName { get; set; }
    }
}
