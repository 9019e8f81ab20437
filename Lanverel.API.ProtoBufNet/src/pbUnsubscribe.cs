/*
 * Holds the fields of an unsubscribe message for one contract month: APIID, with optional APIType,
 * exchange, contract and ContractDate, plus a DOM flag. Only APIID is IsRequired, so the other
 * fields may be absent on the wire and read back as null, false or the enum's zero value.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbUnsubscribe : pbMessage
    {
        /// <summary>
        /// APIID
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string APIID { get; set; }

        /// <summary>
        /// APIType
        /// </summary>
        [ProtoMember(2, IsRequired = false)]
        public APIType APIType { get; set; }

        /// <summary>
        /// ExchangeName
        /// </summary>
        [ProtoMember(3, IsRequired = false)]
        public string ExchangeName { get; set; }

        /// <summary>
        /// ContractName
        /// </summary>
        [ProtoMember(4, IsRequired = false)]
        public string ContractName { get; set; }

        /// <summary>
        /// ContractDate
        /// </summary>
        [ProtoMember(5, IsRequired = false)]
        public string ContractDate { get; set; }//.ToString("yyyyMM")

        /// <summary>
        /// DOM
        /// </summary>
        [ProtoMember(6, IsRequired = false)]
        public bool DOM { get; set; }
    }
}
