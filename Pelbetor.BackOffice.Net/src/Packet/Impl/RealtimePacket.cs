/*
 * Carries realtime data for one trader account. Act selects START, STOP or UPDATE, UserAccount
 * holds account-level balance, margin and profit figures, and UserPositions lists position rows.
 * UserPositionModel rows can be filled from pbPositionInfo records through AssignFrom.
 */
using Pelbetor.BackOffice.Net.Packet.Impl;
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class RealtimePacket : IPacket
    {
        public enum Action
        {
            START,
            STOP,
            UPDATE
        };

        public Action Act { get; set; }

        public string TraderAccount { get; set; }

        public UserAccountModel UserAccount { get; set; }

        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<UserPositionModel> UserPositions { get; set; }

        /// <summary>
        /// Account-level figures for one trader account. Mortgage and PositionProfit are strings
        /// here, while UserPositionModel.PositionProfit is a double, so moving values between them
        /// needs conversion.
        /// </summary>
        [Serializable]
        public class UserAccountModel
        {
            public string TraderAccount { get; set; }
            public sbyte EnableMarginCallLevel { get; set; }
            public sbyte EnableCutLevel { get; set; }
            public double MarginCallLevel { get; set; }
            public double CutLevel { get; set; }
            public double Balance { get; set; }
            public double Equity { get; set; }
            public double Finance { get; set; }
            public double TotalMargin { get; set; }
            public double Cash { get; set; }
            public double TotalCommission { get; set; }
            public double TotalUnPL { get; set; }
            public double TotalClosedPL { get; set; }
            public double Risk { get; set; }
            public double WithdrawQuota { get; set; }
            public string Currency { get; set; }
            public double StlUsedMargin { get; set; }
            public string Mortgage { get; set; }
            public string PositionProfit { get; set; }
        }

        /// <summary>
        /// One position row: exchange, contract, date and hedge flag, plus buy and sell volumes,
        /// average prices, profit, commission and margin figures.
        /// </summary>
        [Serializable]
        public class UserPositionModel : ICanAssignFrom<pbPositionInfo>
        {
            public string TraderAccount { get; set; }
            public string ExchangeName { get; set; }
            public string ContractName { get; set; }
            public string ContractDate { get; set; }
            /// <summary>
            /// Only this enum value is copied by AssignFrom; HedgeFlagString and PositionsType are
            /// separate strings that callers fill themselves.
            /// </summary>
            public PositionType HedgeFlag { get; set; }
            public int Buys { get; set; }
            public int Sells { get; set; }
            public double BuyAveragePrice { get; set; }
            public double SellAveragePrice { get; set; }
            /// <summary>
            /// AssignFrom does not set the two settlement average prices, so they keep their
            /// previous values, which is zero on a new instance.
            /// </summary>
            public double BuyAveragePriceSettle { get; set; }
            public double SellAveragePriceSettle { get; set; }
            public string LastPrice { get; set; }
            public double UnPL { get; set; }
            public double PositionProfit { get; set; }
            public double ClosedPL { get; set; }
            public double UsedMargin { get; set; }
            public double Commission { get; set; }
            public double TotalClosedPL { get; set; }
            public string HedgeFlagString { get; set; }
            public string PositionsType { get; set; }
            /// <summary>
            /// IsPriceSpecified, PriceMode and Price are likewise untouched by AssignFrom.
            /// </summary>
            public bool IsPriceSpecified { get; set; }
            public int PriceMode { get; set; }
            public decimal Price { get; set; }
            public double StlUsedMargin { get; set; }
            public double StlUnPL { get; set; }


            /// <summary>
            /// Copies 17 of the 25 properties one by one from other. PositionProfit, the settlement
            /// average prices, the hedge and position type strings and the three price fields keep
            /// their current values, so reusing an instance carries them over. A null other throws
            /// NullReferenceException on the first read.
            /// </summary>
            public void AssignFrom(pbPositionInfo other)
            {
                this.TraderAccount = other.TraderAccount;
                this.ExchangeName = other.ExchangeName;
                this.ContractName = other.ContractName;
                this.ContractDate = other.ContractDate;
                this.HedgeFlag = other.HedgeFlag;
                this.Buys = other.Buys;
                this.Sells = other.Sells;
                this.BuyAveragePrice = other.BuyAveragePrice;
                this.SellAveragePrice = other.SellAveragePrice;
                this.LastPrice = other.LastPrice;
                this.UnPL = other.UnPL;
                this.ClosedPL = other.ClosedPL;
                this.Commission = other.Commission;
                this.UsedMargin = other.UsedMargin;
                this.TotalClosedPL = other.TotalClosedPL;
                this.StlUsedMargin = other.StlUsedMargin;
                this.StlUnPL = other.StlUnPL;
            }
        }
    }
}
