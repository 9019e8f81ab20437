namespace Pelbetor.BackOffice.Net
{
    /// <summary>
    /// The enum class used to identify the permission codes.
    /// </summary>
    public enum PermissionCode
    {
        /// <summary>
        /// These are negative so they never match a real permission code, which runs from 0 to 51.
        /// </summary>
        ValidRequest = -2,
        InvalidRequest = -1,

        /// <summary>
        /// The permission to view commodities.
        /// </summary>
        CommoditiesRead = 0,

        /// <summary>
        /// The permission to view contracts.
        /// </summary>
        ContractsRead = 1,

        /// <summary>
        /// The permission to view exchange rates.
        /// </summary>
        ExchangeRatesRead = 2,

        /// <summary>
        /// The permission to edit exchange rates.
        /// </summary>
        ExchangeRatesWrite,

        /// <summary>
        /// The permission to view order history records.
        /// </summary>
        HistoryRecordsRead,

        /// <summary>
        /// The permission to view the order monitor.
        /// </summary>
        OrderMonitorRead = 6,

        /// <summary>
        /// The permission to close positions.
        /// </summary>
        OrderMonitorWrite,

        /// <summary>
        /// The permission to view the fills and their details.
        /// </summary>
        FillsRead,

        /// <summary>
        /// The permission to edit the fills.
        /// </summary>
        FillsWrite,
        
        /// <summary>
        /// The permission to view the subaccounts aggregation table.
        /// </summary>
        SubaccountsAggregationRead,

        /// <summary>
        /// The permission to edit the risk for the subaccounts aggregation table.
        /// </summary>
        SubaccountsAggregationWrite,

        /// <summary>
        /// The permission to view the subaccounts and thier orders and positions.
        /// </summary>
        SubaccountsMonitorRead,

        /// <summary>
        /// The permission to modify the subaccounts and their orders and positions.
        /// </summary>
        SubaccountsMonitorWrite,

        /// <summary>
        /// Values count on from OrderMonitorRead = 6, so these two are 14 and 15.
        /// HistoryRecordsRead is 4, and 5 is never used.
        /// </summary>
        GroupAdminRead,
        
        GroupAdminWrite,

        /// <summary>
        /// The permission to view group rules.
        /// </summary>
        GroupRulesRead,
        
        /// <summary>
        /// The permission to edit group rules.
        /// </summary>
        GroupRulesWrite,

        /// <summary>
        /// The permission to view the API configurations.
        /// </summary>
        ConfigureAPIRead,
        
        /// <summary>
        /// The permission to edit the API configurations.
        /// </summary>
        ConfigureAPIWrite,

        /// <summary>
        /// The permission to view the API limits.
        /// </summary>
        APILimitRead,

        /// <summary>
        /// The permission to edit the API limits.
        /// </summary>
        APILimitWrite,

        /// <summary>
        /// The permission to view the status of upstream connections and the order route switch status.
        /// </summary>
        UpstreamStatusRead,

        /// <summary>
        /// The permission to close and reopen upstream connections and manually switch order routes.
        /// </summary>
        UpstreamStatusWrite,

        /// <summary>
        /// The permission to enable and disable the settlement mode and edit the settlement prices.
        /// </summary>
        ManualSettlePriceWrite,

        /// <summary>
        /// This is 25; RollbackRead and RollbackWrite follow as 26 and 27.
        /// </summary>
        ImportSettlePriceWrite,

        /// <summary>
        /// The permission to view rollback records.
        /// </summary>
        RollbackRead,

        /// <summary>
        /// The permission to rollback records.
        /// </summary>
        RollbackWrite,

        /// <summary>
        /// The explicit 46 does not feed the implicit counter, and TraderAddWrite restarts it at
        /// 28, after RollbackWrite = 27. A new unnumbered member placed directly below this one
        /// would become 47 and share its value with EA001FileRead.
        /// </summary>
        SpecialCommandWrite = 46,

        /// <summary>
        /// The permission to add subaccounts.
        /// </summary>
        TraderAddWrite = 28,
        
        /// <summary>
        /// The permission to delete subaccounts.
        /// </summary>
        TraderDeleteWrite,

        /// <summary>
        /// The permission to view subaccounts' and their login accounts' basic information.
        /// </summary>
        TraderUserInfoRead,
        
        /// <summary>
        /// The permission to edit subaccounts' and their login accounts' basic information.
        /// </summary>
        TraderUserInfoWrite,
        
        /// <summary>
        /// The permission to view subaccounts' and their login accounts' realtime monitor.
        /// </summary>
        TraderRealtimeMonitorRead,

        /// <summary>
        /// The permission to insert external fills to edit positions of the subaccounts.
        /// </summary>
        TraderExternalFillWrite,

        /// <summary>
        /// The permission to view subaccounts' credit information.
        /// </summary>
        TraderCreditManagementRead,

        /// <summary>
        /// The permission to edit subaccounts' credit information.
        /// </summary>
        TraderCreditManagementWrite,
        
        /// <summary>
        /// The permission to view subaccounts' tradable commodies and contracts.
        /// </summary>
        TraderTradableCommoditiesRead,

        /// <summary>
        /// The permission to edit subaccounts' tradable commodities and contracts.
        /// </summary>
        TraderTradableCommoditiesWrite,

        /// <summary>
        /// The permission to add new login accounts of the admin's subaccounts.
        /// </summary>
        LoginAddWrite,

        /// <summary>
        /// The permission to delete login accounts of the admin's subaccounts.
        /// </summary>
        LoginDeleteWrite,

        /// <summary>
        /// The permission to force login accounts of the admin's subaccounts to log out.
        /// </summary>
        LoginForceLogoutWrite,
        
        /// <summary>
        /// The permission to reset login accounts' passwords of the admin's subaccounts.
        /// </summary>
        LoginResetPasswordWrite,
        
        /// <summary>
        /// The permission to view login accounts' basic information of the admin's subaccounts.
        /// </summary>
        LoginParametersRead,

        /// <summary>
        /// The permission to edit login accounts' basic information of the admin's subaccounts.
        /// </summary>
        LoginParametersWrite,

        /// <summary>
        /// These are 44 and 45, the last implicit values. 46 already belongs to
        /// SpecialCommandWrite, and EA001FileRead is set to 47.
        /// </summary>
        LoginLinkTraderAccountRead,
        
        LoginLinkTraderAccountWrite,

        /// <summary>
        /// From here every value is explicit, so moving these lines does not change their numbers.
        /// </summary>
        EA001FileRead = 47,

        ConfigureBookAndStrategyRead = 48,

        ConfigureBookAndStrategyWrite = 49,

        LinkBookStrategyToLoginRead = 50,

        /// <summary>
        /// Highest permission code; every value from 0 through 51 is used except 5.
        /// </summary>
        LinkBookStrategyToLoginWrite = 51
    }
    
    /// <summary>
    /// The enum class used to identify the categories of permission codes.
    /// </summary>
    public enum PermissionCodeCategory
    {
        /// <summary>
        /// NoCategory and SpecialCodes sit below the real categories; TradeProducts starts the
        /// implicit run at 1.
        /// </summary>
        NoCategory = -1,

        SpecialCodes = 0,

        /// <summary>
        /// The category of permission codes related to trade products.
        /// </summary>
        TradeProducts = 1,

        /// <summary>
        /// The category of permission codes related to order management.
        /// </summary>
        OrderManagement,

        /// <summary>
        /// The category of permission codes related to subaccount management.
        /// </summary>
        SubAccountManagement,

        /// <summary>
        /// The category of permission codes related to group.
        /// </summary>
        Groups,

        /// <summary>
        /// The category of permission codes related to order routing.
        /// </summary>
        OrderRouting,

        /// <summary>
        /// The category of permission codes related to settlement price.
        /// </summary>
        SettlementPrice,

        /// <summary>
        /// The category of permission codes related to system.
        /// </summary>
        System,

        /// <summary>
        /// The category of permission codes related to trading account creation.
        /// </summary>
        TradingAccountCreation,

        /// <summary>
        /// The category of permission codes related to trading account management.
        /// </summary>
        TradingAccountManagement,

        /// <summary>
        /// The category of permission codes related to login account creation.
        /// </summary>
        LoginAccountCreation,

        /// <summary>
        /// The category of permission codes related to login account management.
        /// </summary>
        LoginAccountManagement,
        /// <summary>
        /// Implicit values: Plugins is 12 and BookStrategy is 13, counting on from TradeProducts =
        /// 1 through LoginAccountManagement = 11.
        /// </summary>
        Plugins,
        BookStrategy
    }
}
