/*
 * Carries settlement prices for one exchange and contract as two lists. Nothing in this class
 * checks that ContractDates and Prices have the same length.
 */
using System;
using System.Collections.Generic;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class ManualSettlementPricesPacket : IPacket
    {
        public string ExchangeName { get; set; }

        public string ContractName { get; set; }

        public List<string> ContractDates { get; set; }

        public List<decimal> Prices { get; set; }
    }
}
