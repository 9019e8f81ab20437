namespace Pelbetor.BackOffice.Net
{
    /// <summary>
    /// The enum class for error codes.
    /// </summary>
    public enum ErrorCodes
    {
        /// <summary>
        /// The version of the client is not compatible with the version of the server.
        /// </summary>
        Version_Incompatible,

        /// <summary>
        /// Tries to authenticate while there is already another client authenticated using the same connection.
        /// </summary>
        Already_Authenticated,

        /// <summary>
        /// Tries to authenticate using an empty username.
        /// </summary>
        Username_Empty,

        /// <summary>
        /// Tries to authenticate using a username that doesn't exist.
        /// </summary>
        No_Such_User,

        /// <summary>
        /// Tries to authenticate using the username of an existing user but a wrong password.
        /// </summary>
        Wrong_Password,

        /// <summary>
        /// The backoffice server is stopped.
        /// </summary>
        Server_Stopped,
        
        /// <summary>
        /// Tries to query user commodity configuration for an non-existing commodity
        /// </summary>
        No_Such_Commodity,
        
        /// <summary>
        /// Tries to add to a group or enter a trading floor using a user ID which already exists
        /// </summary>
        UserID_Exists,

        /// <summary>
        /// Tries to get info for a user ID which does not exist
        /// </summary>
        UserID_Not_Exist,
        
        /// <summary>
        /// Tries to delete a user which has positions or orders.
        /// </summary>
        Has_Positions_Or_Orders,

        /// <summary>
        /// Tries to update a user commodity setting which does not exist.
        /// </summary>
        User_Commodity_Not_Exist,

        /// <summary>
        /// Tries to delete a commodity which is in use by user or group configurations.
        /// </summary>
        User_Commodity_In_Use,

        /// <summary>
        /// Tries to insert into user commodity config a commodity which already exist.
        /// </summary>
        User_Commodity_Exists,

        /// <summary>
        /// Fails to get a response for order from trading server.
        /// </summary>
        Order_No_Response,

        /// <summary>
        /// The auto cut mode used by the trader account is set.
        /// </summary>
        Auto_Cut_Activated,

        /// <summary>
        /// No member sets a value, so each code is its position counting from Version_Incompatible
        /// = 0, and this one is 15. Inserting or reordering members renumbers every later code that
        /// is stored or sent as a number.
        /// </summary>
        No_Commodity_Currency_ExchangeRate,

        User_Permission_Exist,

        User_Permission_Not_Exist,

        /// <summary>
        /// Tries to authenticate with the wrong password.
        /// </summary>
        Invalid_Password,

        /// <summary>
        /// Tries to authenticate with the invalid login ID.
        /// </summary>
        Invalid_ID,
        User_Already_Logged_in,
        /// <summary>
        /// The error indicating not authorized access.
        /// </summary>
        Unauthorized_Access,

        /// <summary>
        /// Tries to do something and gets any unknown error.
        /// </summary>
        Unknown_Error,

        TraderAccount_Exists,

        TraderAccount_Not_Exist,

        /// <summary>
        /// Tries to obtain monitor of a non-existing trader account
        /// </summary>
        Invalid_TraderAccount,

        /// <summary>
        /// Tried to insert a deal when there is position issue.
        /// </summary>
        Failed_Insert_Fill,

        /// <summary>
        /// Tries to add a new trade API setting which already exists.
        /// </summary>
        Trade_API_ID_Already_Exists,

        /// <summary>
        /// Tries to delete a non-existing trade API.
        /// </summary>
        Invalid_API_ID,

        /// <summary>
        /// Tries to add an unrecognized trade API type.
        /// </summary>
        Unrecognized_API_Type,

        /// <summary>
        /// Tries to add any Commodity which already exists.
        /// </summary>
        Commodity_Already_Exists,

        /// <summary>
        /// Tries to add any Contract which already exists.
        /// </summary>
        Contract_Already_Exists,

        Rule_Already_Exists,

        Invalid_Admin_ID,

        /// <summary>
        /// Tries to select or view settings for a non-existing settlement group.
        /// </summary>
        Invalid_Stl_Group_ID,

        /// <summary>
        /// Set value other than Open Commission = 0 for global futures.
        /// </summary>
        Only_Open_Commission_Allowed_for_Global_Futures,

        /// <summary>
        /// Set value other than Long Margin Per Lot = 0 for global futures.
        /// </summary>
        Only_Long_Margin_Per_Lot_Allowed_for_Global_Futures,

        /// <summary>
        /// The sub admin is not authorized to user the HTTP API.
        /// </summary>
        Not_Authorized_to_Use_API,
        
        VIP_exceeded,

        Invalid_Config,


        No_Position_Or_Has_Orders,

        /// <summary>
        /// No_Error is 41, not 0. A default or never-assigned ErrorCodes value is
        /// Version_Incompatible, so it does not read as success.
        /// </summary>
        No_Error,

        Invalid_Option_Contract,

        Record_Time_Already_Exists,

        /// <summary>
        /// To change Linked API, you must also provide the new Trader Account.
        /// </summary>
        Linked_API_and_Account_must_be_Specified_together,

        /// <summary>
        /// Change Linked API right must be reserved to super admin only.
        /// </summary>
        Linked_API_can_only_be_set_by_super_admin,

        CloudBin_File_Not_Exist,

        User_Permission_SyradexStrategy_Exist,

        User_Permission_SyradexStrategy_Not_Exist,

        SyradexBookStrategy_Exists,
        SyradexBookStrategy_Not_Exists,

        SyradexBook_Not_Exist,
        SyradexBookStrategy_IDB_Not_Match,

        No_SyradexBookStrategy_Item_Received,

        Nothing_To_Update,

        Invalid_Permission_Length,

        NumAllowedTA_Exceeded,
        /// <summary>
        /// Empty ID
        /// </summary>
        ID_IsEmpty,
        /// <summary>
        /// Exceed allowed length
        /// </summary>
        ID_ExceedLength,
        /// <summary>
        /// Contains one of the following characters: ^|,">=<\/&
        /// </summary>
        ID_ContainsInvalidCharacters,

        /// <summary>
        /// Open Close Priority: No default Entry;
        /// </summary>
        NoDefaultEntry_OpenClosePriority,

        /// <summary>
        /// OCPriorityList not matching the backend
        /// </summary>
        Invalid_OCPriorityList,

        Subadmin_NotAllowedToModify_ThisValue,


        No_Such_Commodity_Or_Exchange,

        No_Position_To_Close,

        /// <summary>
        /// Last member; codes added after it leave every existing number unchanged.
        /// </summary>
        Subadmin_Cannot_Modify_ApiLimitPermission,
    }
}
