/*
 * Carries position limits per contract as a full Items list plus insert, update and delete lists,
 * under LOAD or UPDATE.
 */
using System;
using System.Collections.Generic;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class PositionLimitPacket : IPacket
    {
        public enum Action { LOAD, UPDATE }
        
        public Action Act { get; set; }
        
        public List<PositionLimitModel> InsertItems { get; set; }
        public List<PositionLimitModel> UpdateItems { get; set; }
        public List<PositionLimitModel> DeleteItems { get; set; }
        public List<PositionLimitModel> Items { get; set; }

        /// <summary>
        /// Sets Act to LOAD explicitly. All four lists start null.
        /// </summary>
        public PositionLimitPacket()
        {
            Act = Action.LOAD;
        }
    }

    [Serializable]
    public class PositionLimitModel
    {
        public string ExchangeName { get; set; }
        public string ContractName { get; set; }
        public string ContractDate { get; set; }
        public string APIIDs { get; set; }
        /// <summary>
        /// The limits are uint, so none can be negative. APIIDs is one string, not a list.
        /// </summary>
        public uint AllTimeLimit { get; set; }
        public uint DeliveryMonthLimit { get; set; }
        public uint PriorDeliveryMonthLimit { get; set; }
        public uint TwoMonthPriorToDeliveryMonthLimit { get; set; }
    }
}
