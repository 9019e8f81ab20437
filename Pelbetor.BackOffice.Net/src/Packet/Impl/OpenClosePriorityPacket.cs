/*
 * Carries LOAD or UPDATE for per-contract, per-APIID lists of OrderOpenOrClose values. With no
 * constructor, Act starts as LOAD, the first enum member.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class OpenClosePriorityPacket : IPacket
    {
        public enum Action { LOAD, UPDATE }
        public Action Act { get; set; }

        public List<OpenClosePriorityItem> Data { get; set; }
    }

    [Serializable]
    public class OpenClosePriorityItem
    {
        public string ExchangeName { get; set; }
        public string ContractName { get; set; }
        public string ContractDate { get; set; }
        public string APIID { get; set; }
        /// <summary>
        /// The order of values in this list is preserved as sent.
        /// </summary>
        public List<OrderOpenOrClose> Priority { get; set; }
    }
}
