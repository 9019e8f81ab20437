/*
 * Describes one tradable contract for protobuf-net, with each property bound to a fixed field
 * number. As pbMessage subtype 21 it is written inside that nested field, so these numbers can
 * overlap the base's include numbers without clashing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbContractInfo : pbMessage
    {
        [ProtoMember(1)]
        public string APIID { get; set; }

        [ProtoMember(2)]
        public APIType APIType { get; set; }

        [ProtoMember(3)]
        public string ExchangeName { get; set; }

        [ProtoMember(4)]
        public string ContractName { get; set; }

        [ProtoMember(5)]
        public string ContractDate { get; set; }//.ToString("yyyyMM")

        [ProtoMember(6)]
        public pbCurrencyInfo Currency { get; set; }

        [ProtoMember(7)]
        public double OnePoint { get; set; }

        /// <summary>
        /// Held as text, unlike OnePoint, so any arithmetic must parse it first.
        /// </summary>
        [ProtoMember(8)]
        public string TickSize { get; set; }

        [ProtoMember(9)]
        public int TicksPerPoint { get; set; }

        [ProtoMember(10)]
        public string LastTradeDate { get; set; }

        [ProtoMember(11)]
        public string ExpiryDate { get; set; }

        [ProtoMember(12)]
        public int GTStatus { get; set; }

        [ProtoMember(13)]
        public int NumberOfLegs { get; set; }

        /// <summary>
        /// Nothing shown keeps this equal to NumberOfLegs; when no legs arrive, protobuf-net leaves
        /// the list null, so check before use.
        /// </summary>
        [ProtoMember(14)]
        public List<Leg> Legs { get; set; }
    }

    /// <summary>
    /// Not derived from pbMessage. It travels only as an element of pbContractInfo.Legs.
    /// </summary>
    [ProtoContract]
    public class Leg
    {
        [ProtoMember(1)]
        public string LegContract { get; set; }

        [ProtoMember(2)]
        public int LegVol { get; set; }
    }
}
