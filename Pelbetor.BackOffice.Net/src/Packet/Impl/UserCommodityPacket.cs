/*
 * Carries per-contract commodity settings for a trader account, with IsGroup marking a group. Act
 * is LOAD or UPDATE, and both constructors start at LOAD; the parameterless one also sets IsGroup
 * to false. The four lists are never created here and stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class UserCommodityPacket : IPacket
    {
        public enum Action
        {
            LOAD,
            UPDATE
        }

        public Action Act { get; set; }
        public string TraderAccount { get; set; }
        public bool IsGroup { get; set; }
        /// <summary>
        /// Insert, delete and update items are separate lists, and any of them may be null, so
        /// readers check before iterating.
        /// </summary>
        public List<UserCommodityModel> InsertItems { get; set; }
        public List<UserCommodityModel> DeleteItems { get; set; }
        public List<UserCommodityModel> UpdateItems { get; set; }
        public List<UserCommodityModel> Items { get; set; }

        public UserCommodityPacket()
        {
            this.Act = Action.LOAD;
            this.IsGroup = false;
        }

        public UserCommodityPacket(bool isGroup)
        {
            this.Act = Action.LOAD;
            this.IsGroup = isGroup;
        }
    }

    /// <summary>
    /// One contract's settings: enabled flag, position limit, commission and margin modes with
    /// open, close and CT rates and per-lot amounts, plus currency, tick data, API ID and up trader
    /// account.
    /// </summary>
    [Serializable]
    public class UserCommodityModel
    {
        public string ExchangeName { get; set; }
        public string ContractName { get; set; }
        public string ContractDate { get; set; }
        public bool Enabled { get; set; }
        public int ContractPositionLimit { get; set; }
        public int CommissionMode { get; set; }
        public double OpenCommissionRate { get; set; }
        public double OpenCommissionPerLot { get; set; }
        public double CloseCommissionRate { get; set; }
        public double CloseCommissionPerLot { get; set; }
        public double CTCommissionRate { get; set; }
        public double CTCommissionPerLot { get; set; }
        public int MarginMode { get; set; }
        public double LongMarginRate { get; set; }
        public double LongMarginPerLot { get; set; }
        public double ShortMarginRate { get; set; }
        public double ShortMarginPerLot { get; set; }

        public string Currency { get; set; }
        /// <summary>
        /// PointValue and TickSize are strings while TicksPerPoint is an int, so numeric use of
        /// them needs parsing.
        /// </summary>
        public string PointValue { get; set; }
        public int TicksPerPoint { get; set; }
        public string TickSize { get; set; }
        public string APIID { get; set; }
        public string UpTraderAccount { get; set; }
        public bool EnableLargerSideMargin { get; set; }

    }
}
