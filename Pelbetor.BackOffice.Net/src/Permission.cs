/*
 * Permission helpers for the permission codes: WhichCategory sorts each code into a category, and
 * GetHavePermission looks a code up in a byte array indexed by the code's integer value. Both are
 * static and keep no per-user state. The only shared state is a cached flag saying whether the
 * running program's entry assembly name contains backoffice, and that flag decides the answer
 * whenever the byte array cannot give one.
 */
using System;
using System.Linq;
using System.Reflection;
using Lanverel.API.ProtoBufNet;
namespace Pelbetor.BackOffice.Net
{
    public static class Permission
    {
        /// <summary>
        /// Three-state cache: -1 means not yet checked, 1 means the entry assembly name contains
        /// backoffice, 0 means it does not. It is filled on the first GetHavePermission call and
        /// never reset.
        /// </summary>
        private static int IsBackoffice = -1;

        /// <summary>
        /// Tests groups of codes in turn and returns the first category that lists the code. Each
        /// code appears in only one group, so the order of the tests does not change the result.
        /// Any code not listed, including a new PermissionCode value, falls through to NoCategory.
        /// </summary>
        public static PermissionCodeCategory WhichCategory(PermissionCode permissionCode)
        {
            //Special codes
            if (permissionCode == PermissionCode.ValidRequest || permissionCode == PermissionCode.InvalidRequest)
            {
                return PermissionCodeCategory.SpecialCodes;
            }

            //Trade Products
            if (permissionCode == PermissionCode.CommoditiesRead
                || permissionCode == PermissionCode.ContractsRead
                || permissionCode == PermissionCode.ExchangeRatesRead
                || permissionCode == PermissionCode.ExchangeRatesWrite)
            {
                return PermissionCodeCategory.TradeProducts;
            }

            //Order management
            if (permissionCode == PermissionCode.HistoryRecordsRead
                || permissionCode == PermissionCode.OrderMonitorRead
                || permissionCode == PermissionCode.OrderMonitorWrite
                || permissionCode == PermissionCode.FillsRead
                || permissionCode == PermissionCode.FillsWrite)
            {
                return PermissionCodeCategory.OrderManagement;
            }

            //Sub Account Management
            if (permissionCode == PermissionCode.SubaccountsAggregationRead
                || permissionCode == PermissionCode.SubaccountsAggregationWrite
                || permissionCode == PermissionCode.SubaccountsMonitorRead
                || permissionCode == PermissionCode.SubaccountsMonitorWrite)
            {
                return PermissionCodeCategory.SubAccountManagement;
            }

            //group
            if (permissionCode == PermissionCode.GroupAdminRead
                || permissionCode == PermissionCode.GroupAdminWrite
                ||permissionCode == PermissionCode.GroupRulesRead
                ||permissionCode == PermissionCode.GroupRulesWrite)
            {
                return PermissionCodeCategory.Groups;
            }

            //OrderRouintg
            if (permissionCode == PermissionCode.ConfigureAPIRead
                || permissionCode == PermissionCode.ConfigureAPIWrite
                || permissionCode == PermissionCode.APILimitRead
                || permissionCode == PermissionCode.APILimitWrite
                || permissionCode == PermissionCode.UpstreamStatusRead
                || permissionCode == PermissionCode.UpstreamStatusWrite)
            {
                return PermissionCodeCategory.OrderRouting;
            }

            //Settlement Price
            if (permissionCode == PermissionCode.ImportSettlePriceWrite
                || permissionCode == PermissionCode.ManualSettlePriceWrite)
            {
                return PermissionCodeCategory.SettlementPrice;
            }

            //system management
            if (permissionCode == PermissionCode.RollbackRead
                || permissionCode == PermissionCode.RollbackWrite
                || permissionCode == PermissionCode.SpecialCommandWrite)
            {
                return PermissionCodeCategory.System;
            }

            //Trading account creation
            if (permissionCode == PermissionCode.TraderAddWrite
                || permissionCode == PermissionCode.TraderDeleteWrite)
            {
                return PermissionCodeCategory.TradingAccountCreation;
            }

            //Trading account management
            if (permissionCode == PermissionCode.TraderCreditManagementRead
                || permissionCode == PermissionCode.TraderCreditManagementWrite
                || permissionCode == PermissionCode.TraderExternalFillWrite
                || permissionCode == PermissionCode.TraderRealtimeMonitorRead
                || permissionCode == PermissionCode.TraderTradableCommoditiesRead
                || permissionCode == PermissionCode.TraderTradableCommoditiesWrite
                || permissionCode == PermissionCode.TraderUserInfoRead
                || permissionCode == PermissionCode.TraderUserInfoWrite)
            {
                return PermissionCodeCategory.TradingAccountManagement;
            }

            //Login account creation
            if (permissionCode == PermissionCode.LoginAddWrite
                || permissionCode == PermissionCode.LoginDeleteWrite)
            {
                return PermissionCodeCategory.LoginAccountCreation;
            }

            //login account management
            if (permissionCode == PermissionCode.LoginForceLogoutWrite
                || permissionCode == PermissionCode.LoginLinkTraderAccountRead
                || permissionCode == PermissionCode.LoginLinkTraderAccountWrite
                || permissionCode == PermissionCode.LoginParametersRead
                || permissionCode == PermissionCode.LoginParametersWrite
                || permissionCode == PermissionCode.LoginResetPasswordWrite)
            {
                return PermissionCodeCategory.LoginAccountManagement;
            }

            //Plugins
            if (permissionCode == PermissionCode.EA001FileRead)
            {
                return PermissionCodeCategory.Plugins;
            }

            //Book and Strategy
            if (permissionCode == PermissionCode.ConfigureBookAndStrategyRead
                || permissionCode == PermissionCode.ConfigureBookAndStrategyWrite
                || permissionCode == PermissionCode.LinkBookStrategyToLoginRead
                || permissionCode == PermissionCode.LinkBookStrategyToLoginWrite)
            {
                return PermissionCodeCategory.BookStrategy;
            }

            // Reached only by codes that none of the groups above list.
            return PermissionCodeCategory.NoCategory;
        }

        /// <summary>
        /// Returns true when the byte at the code's ordinal is exactly 1. When there is no byte to
        /// read, because the array is null or too short, the answer falls back to the process type:
        /// true in a back-office process, false anywhere else.
        /// </summary>
        public static bool GetHavePermission(byte[] permissionData, PermissionCode permissionCode)
        {
            if (IsBackoffice == -1)
            {
                // The test lowercases the whole assembly full name, so BackOffice or BACKOFFICE
                // match too, and it searches every part of the full name, not just the simple
                // name.
                bool isBackoffice = System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().Contains("backoffice");
                IsBackoffice = isBackoffice == true ? 1 : 0;
            }
            if (permissionData == null)
            {
                if (IsBackoffice == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // For a code with ordinal 7 and an array of length 5, the index is out of range and
            // the fallback applies; with length 10 the eighth byte decides.
            int ordinal = (int)permissionCode;
            if (ordinal < 0 || ordinal >= permissionData.Length)
            {
                if (IsBackoffice == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // Only the value 1 grants; 0, 2 or any other byte value denies.
            return permissionData[ordinal] == 1;
        }
    }
}
