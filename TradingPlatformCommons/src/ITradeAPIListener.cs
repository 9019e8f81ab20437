/*
 * Declares the callbacks an ITradeAPI adapter raises toward its consumer: host and price
 * connection changes, readiness, forced logout, order queue and send failures, reference data such
 * as commodities, contracts, accounts, margins and commissions, live prices, order and fill
 * updates, instrument status and otp prompts. Every callback except OnClientSysInfoSubmitted
 * receives the raising ITradeAPI as its first argument, so one listener can serve several
 * adapters; that one names its source by an apiid string instead.
 */
using System.Collections.Generic;
using System.Linq;

using Lanverel.API.ProtoBufNet;

namespace TradingPlatformCommons {
    /// <summary>
    /// Interface for callback notifications that are relayed from ITradeAPI adapter
    /// </summary>
    public interface ITradeAPIListener {
        #region Callback Methods

        void OnHostConnected(ITradeAPI tradeAPI);

        void OnHostDisconnected(ITradeAPI tradeAPI);

        void OnPriceConnected(ITradeAPI tradeAPI);

        void OnPriceDisconnected(ITradeAPI tradeAPI);

        void OnReady(ITradeAPI tradeAPI);

        void OnForceLogout(ITradeAPI tradeAPI);

        /// <summary>
        /// Order failures carry only the orderID, the same id that AddOrder returns through its out
        /// parameter.
        /// </summary>
        void OnOrderQueuedFailure(ITradeAPI tradeAPI, string orderID);

        void OnOrderSentFailure(ITradeAPI tradeAPI, string orderID);

        void OnCommoditiesAdded(ITradeAPI tradeAPI, List<pbCommodityInfo> commodities);

        void OnContractsAdded(ITradeAPI tradeAPI, List<pbContractInfo> contracts);

        void OnMessage(ITradeAPI tradeAPI, string msg);

        void OnTraderAccountsAdded(ITradeAPI tradeAPI, List<pbAccountInfo> accounts);

        void OnPositionsUpdated(ITradeAPI tradeAPI, List<pbPositionInfo> positions);

        void OnContractMargin(ITradeAPI tradeAPI, string upTraderAccount, List<pbContractMargin> contractMargins);

        void OnContractCommission(ITradeAPI tradeAPI, string upTraderAccount, List<pbContractCommission> contractCommission);

        void OnPriceUpdated(ITradeAPI tradeAPI, pbPriceInfo priceUpdate);

        void OnOrderUpdated(ITradeAPI tradeAPI, pbOrderInfo orderUpdate);

        void OnFillReceived(ITradeAPI tradeAPI, pbFillInfo fillUpdate);

        void OnInstrumentStatus(ITradeAPI tradeAPI, string exchangeName, string contractName, string contractDate, InstrumentStatus status);

        void OnOTPRequired(ITradeAPI tradeAPI);

        void OnClientSysInfoSubmitted(string apiid, long requestID, string returnStatus);

        #endregion
    }
}
