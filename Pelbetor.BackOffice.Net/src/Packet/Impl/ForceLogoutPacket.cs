/*
 * Serializable packet naming one user ID to log out.
 */
using System;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class ForceLogoutPacket : Net.Packet.IPacket
    {
        public string UserID { set; get; }
    }
}
