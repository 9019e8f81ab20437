/*
 * Packet that carries only the trader account to be deleted.
 */
using System;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class DeleteUserAccountPacket : IPacket
    {
        public string TraderAccount {get; set;}
    }
}
