/*
 * Carries role-based permission actions, from LOAD to DELETE, for PermissionModel entries held in
 * the public field Permisssions. Each entry has a user, group, password and raw PermissionData
 * bytes. CopyUserPermissionFrom names another user as a string.
 */
using System;
using System.Collections.Generic;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class RoleBasedAccessControlPacket : IPacket
    {
        public enum Action
        {
            LOAD, CREATE, UPDATE, UPDATE_PASSWORD, DELETE
        }

        public Action Act { get; set; }
        public List<PermissionModel> Permisssions;

        public string CopyUserPermissionFrom { get; set; }
    }

    [Serializable]
    public class PermissionModel
    {
        public string UserAccount { get; set; }
        public string Group { get; set; }
        public byte[] PermissionData { get; set; }

        public string Password { get; set; }

    }
}
