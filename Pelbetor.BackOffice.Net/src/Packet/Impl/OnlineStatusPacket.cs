/*
 * Reports whether the user with the given ID is online; the constructor sets both values.
 */
using System;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class OnlineStatusPacket: IPacket
    {
        public string UserID { get; set; }
        public bool Online { get; set; }

        public OnlineStatusPacket(string userId, bool online)
        {
            UserID = userId;
            Online = online;
        }
    }
}
