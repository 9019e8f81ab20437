/*
 * Enumerates the error codes of the trade API, with zero meaning no error and consecutive codes 1
 * to 20 for connection, login, order and contract failures.
 */
namespace TradingPlatformCommons.Data {
    public enum TradeAPIErrors {
        /// <summary>
        /// Zero is also the enum's default value, so an unset field of this type reads as no error.
        /// </summary>
        API_no_error = 0,
        API_not_initialized = 1,
        API_not_connected = 2,
        API_already_logged_in = 3,
        API_login_incorrect = 4,
        API_host_connect_timeout = 5,
        API_login_timeout = 6,
        API_connect_attempt_failed = 7,
        API_incompatible_version = 8,
        API_invalid_new_password = 9,
        API_unknown_order_type = 10,
        API_unknown_contract = 11,
        API_unknown_orderID = 12,
        API_amend_disabled = 13,
        API_invalid_state_for_amend = 14,
        API_invalid_state_for_cancel = 15,
        API_invalid_amend_order_type = 16,
        API_invalid_price = 17,
        API_invalid_lots = 18,
        API_invalid_contract_state_for_trade = 19,
        API_custom_message = 20
    }
}
