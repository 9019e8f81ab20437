/*
 * Carries FillModel entries for LOAD_ASSIGN or CONFIRM. With no constructor, Act starts as
 * LOAD_ASSIGN, the first enum member.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class OutstandingFillsPacket : IPacket
    {
        /// <summary>
        /// A fixed string constant that other code can compare against or assign.
        /// </summary>
        public const string DELETE_TA = "_DELETED";

        public enum Action
        {
            LOAD_ASSIGN, CONFIRM
        }

        public Action Act { get; set; }

        public List<FillModel> Fills { get; set; }
    }

    [Serializable]
    public class FillModel
    {
        public string APIID { get; set; }

        public string FillID { get; set; }

        public string OrderID { get; set; }

        public string UserID { get; set; }

        public OrderSides Side { get; set; }

        public int Lots { get; set; }

        /// <summary>
        /// Price is a string, so it needs parsing before any arithmetic.
        /// </summary>
        public string Price { get; set; }

        public DateTime FilledTime { get; set; }

        public string ExchangeName { get; set; }

        public string ContractName { get; set; }

        public string ContractDate { get; set; }

        public bool OverrideCommission { get; set; }

        public double Commission { get; set; }

        public string TraderAccount { get; set; }

        public int Status { get; set; }

        public string IDB { get; set; }

        public OrderOpenOrClose OpenClose { get; set; }

        public PositionType HedgeFlag { get; set; }

        /// <summary>
        /// ClientOrderID, MyID, CloseTargetID and IsHeld are public fields, unlike the surrounding
        /// properties, so reflection that reads only properties skips them.
        /// </summary>
        public string ClientOrderID;

        public long MyID;

        public long CloseTargetID;

        public int IsHeld;

        /// <summary>
        /// A zero MyID alone cannot say whether an id was set. MyIDSpecified and
        /// CloseTargetIDSpecified carry that separately.
        /// </summary>
        public bool MyIDSpecified { get; set; }

        public bool CloseTargetIDSpecified { get; set; }

        public string SyradexBook { get; set; }

        public string SyradexStrategy { get; set; }
    }
}
