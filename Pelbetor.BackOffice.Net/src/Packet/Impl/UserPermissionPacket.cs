/*
 * Carries one login's details and permissions under CREATE, DELETE, LOAD or UPDATE. Rights is a
 * string set. Trader account access comes as UserPermissionModel rows and strategy books as
 * SyradexUserStrategyBookModel rows, each with a full list plus separate insert, delete and update
 * lists. Four bool flags for loading and updating travel alongside.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class UserPermissionPacket : IPacket
    {
        public enum Action { CREATE, DELETE, LOAD, UPDATE}

        public Action Act { get; set; }

        public string UserID { get; set; }

        public string Password { get; set; }

        public string LastIP { get; set; }

        public string LastTime { get; set; }

        public string LastDuration { get; set; }

        public string TotalDuration { get; set; }

        public HashSet<string> Rights { get; set; }

        public int RestrictCommodity { get; set; }

        public int NumAllowedTA { get; set; }

        public bool Enable2FA { get; set; }

        public string EnableRestrictAccount { get; set; }

        public List<UserPermissionModel> InsertItems { get; set; }
        public List<UserPermissionModel> DeleteItems { get; set; }
        public List<UserPermissionModel> UpdateItems { get; set; }
        public List<UserPermissionModel> Items { get; set; }

        public List<SyradexUserStrategyBookModel> InsertSyradexStrategyItems { get; set; }
        public List<SyradexUserStrategyBookModel> DeleteSyradexStrategyItems { get; set; }
        public List<SyradexUserStrategyBookModel> UpdateSyradexStrategyItems { get; set; }

        public List<SyradexUserStrategyBookModel> SyradexStrategyItems { get; set; }


        public bool LoadLoginParams { get; set; }
        public bool LoadUserPermission { get; set; }
        public bool LoadUserStrategy { get; set; }
        public bool UpdateLoginParams { get; set; }

        /// <summary>
        /// Sets Act to LOAD, creates an empty Rights set and sets Enable2FA and the four flags to
        /// false. Every list still starts null.
        /// </summary>
        public UserPermissionPacket()
        {
            Act = Action.LOAD;
            // Because Rights starts empty rather than null, callers can add to it without a null
            // check.
            Rights = new HashSet<string>();
            Enable2FA = false;

            LoadLoginParams = false;
            LoadUserPermission = false;
            LoadUserStrategy = false;
            UpdateLoginParams = false;
        }
    }

    [Serializable]
    public class UserPermissionModel
    {
        public int Rank { get; set; }
        public string TraderAccount { get; set; }
        public int Access { get; set; }
        public string Location { get; set; }
        public string Tag50 { get; set; }
    }
}
