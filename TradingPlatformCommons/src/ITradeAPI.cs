/*
 * Declares the operations an adapter exposes over the Lanverel ProtoBufNet API: connecting to
 * separate host and price endpoints, logging in, subscribing to prices, and adding, amending and
 * cancelling orders. Most calls return a ReturnedStatus, while OTPResponse, Logout and
 * ResolveSymbol return nothing and CanAmend returns a bool.
 */
using System.Collections.Generic;

using TradingPlatformCommons.Data;

using Lanverel.API.ProtoBufNet;

namespace TradingPlatformCommons {
    /// <summary>
    /// Interfaces for adapter to the Lanverel.API.ProtoBufNet APIs
    /// </summary>
    public interface ITradeAPI {
        #region Trade API Properties

        /// <summary>
        /// Settable identifier of the adapter; OnClientSysInfoSubmitted reports its source as an
        /// apiid string rather than as an ITradeAPI.
        /// </summary>
        string APIID { get; set; }

        #endregion

        #region Connectivity Functions

        /// <summary>
        /// Host and price endpoints are each given as an address and a port string, matching the
        /// listener's separate host and price connection callbacks.
        /// </summary>
        ReturnedStatus Connect(string hostAddress, string hostPort, string priceAddress, string pricePort);

        ReturnedStatus Login(string userID, string password, string newPassword, int timeout);

        /// <summary>
        /// The listener's OnOTPRequired callback carries no data, so this string is the only otp
        /// value passed through these interfaces.
        /// </summary>
        void OTPResponse(string otp);

        void Logout();

        #endregion

        #region Price Functions

        ReturnedStatus SubscribePrice(string exchangeName, string contractName, string contractDate, bool DOM);

        ReturnedStatus UnsubscribePrice(string exchangeName, string contractName, string contractDate, bool DOM);

        #endregion

        #region Trade Functions

        /// <summary>
        /// Takes only an exchange name, so this answer applies to a whole exchange, not to a single
        /// order.
        /// </summary>
        bool CanAmend(string exchangeName);

        /// <summary>
        /// The new order's id comes back through orderID alongside the status, and AmendOrder and
        /// CancelOrder identify the order by that id.
        /// </summary>
        ReturnedStatus AddOrder(string traderAccount, string exchangeName, string contractName, string contractDate, 
            OrderTypes orderType, OrderSides buyOrSell, int lots, string price1, string price2, 
            OrderOpenOrClose OC, PositionType hedgeFlag, Dictionary<string, string> options, out string orderID);

        ReturnedStatus AmendOrder(string orderID, string traderAccount, string exchangeName, string contractName, string contractDate,
            OrderTypes orderType, int lots, string price1, string price2, Dictionary<string, string> options);

        /// <summary>
        /// Only the id and options are needed here, unlike AmendOrder, which repeats the account
        /// and contract details.
        /// </summary>
        ReturnedStatus CancelOrder(string orderID, Dictionary<string, string> options);

        #endregion

        #region Utilities

        void ResolveSymbol(string exchangeName, string contractName, string contractDate);

        #endregion
    }
}
