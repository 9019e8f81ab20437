/*
 * Serializable packet carrying a list of fills, null until assigned.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class FillsPacket : Net.Packet.IPacket
    {
        public List<FillModel> Fills { set; get; }
    }
}
