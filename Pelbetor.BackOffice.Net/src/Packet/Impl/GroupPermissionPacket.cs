/*
 * Serializable packet giving one group's trade APIs as a set, so each API ID appears at most once.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class GroupPermissionPacket : Net.Packet.IPacket
    {
        public string GroupID { get; set; }
        public HashSet<string> TradeAPIs { get; set; }
    }
}
