/*
 * Serializable packet for one trader account's balances, margins and risk settings. Act chooses
 * load, update or create and T whether it carries account data or a remark; the constructor
 * presets LOAD and empty dictionaries.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class AccountBalancePacket : Net.Packet.IPacket
    {
        public Action Act { get; set; }
        public Type T { get; set; }
        public string TraderAccount { get; set; }
        public string Currency { get; set; }

        public Dictionary<string, double> Equities;
        public Dictionary<string, double> Margins;

        public double Finance { get; set; }
        public double MarginLimit { get; set; }
        public double CutLevel { get; set; }
        public double MarginCallLevel { get; set; }

        public sbyte EnableMarginLimit { get; set; }
        public sbyte EnableCutLevel { get; set; }
        public sbyte EnableMarginCallLevel { get; set; }
        public sbyte Enabled { get; set; }

        public string IDB { get; set; }
        public string StlGroup { get; set; }
        public int HoldExternalFills { get; set; }  

        public ClientStates Status { get; set; }
        public string Remark { get; set; }

        public Dictionary<string, double> EquityChanges { get; set; }

        public UserPermissionPacket UserPack { set; get; }

        public double Balance { get; set; }
        public double Equity { get; set; }
        public double TotalMargin { get; set; }
        public double Cash { get; set; }

        public string LinkedAPI { set; get; }
        public string LinkedAccount { set; get; }

        public bool EnableTradableCommodityForLinkedAccount { set; get; }

        /// <summary>
        /// New packets never carry null Equities, Margins or EquityChanges, so receivers can add to
        /// them directly, though a later assignment can still replace them with null.
        /// </summary>
        public AccountBalancePacket()
        {
            this.Act = Action.LOAD;
            this.Equities = new Dictionary<string, double>();
            this.Margins = new Dictionary<string, double>();
            this.EquityChanges = new Dictionary<string, double>();
        }

        public enum Action
        {
            LOAD,
            UPDATE,
            CREATE
        }

        /// <summary>
        /// Inside this class the name Type refers to this enum, so code here that needs reflection
        /// types must write System.Type.
        /// </summary>
        public enum Type
        {
            ACCOUNT,
            REMARK
        }
    }

    [Serializable]
    public class AccountBalanceModel
    {
        public string TraderAccount { get; set; }
        public bool IsWarning { set; get; }
    }

    /// <summary>
    /// Like AccountBalanceModel plus the linked API and account; ClientInitPacket lists trader
    /// accounts in this form.
    /// </summary>
    [Serializable]
    public class AccountModel
    {
        public string TraderAccount { get; set; }
        public bool IsWarning { set; get; }
        public string LinkedAPI { get; set; }
        public string LinkedAccount { get; set; }
    }

    /// <summary>
    /// ClientInitPacket lists users in this form.
    /// </summary>
    [Serializable]
    public class UserModel
    {
        public string UserID { set; get; }
        public bool IsOnline { set; get; }
    }
}
