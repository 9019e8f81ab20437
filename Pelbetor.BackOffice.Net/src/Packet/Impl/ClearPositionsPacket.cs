/*
 * Serializable request over a list of user positions; delete, the only mode, is also the default
 * ActionMode.
 */
using System;
using System.Collections.Generic;
using static Pelbetor.BackOffice.Net.Packet.Impl.RealtimePacket;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class ClearPositionsPacket : IPacket
    {
        public enum Mode { delete };

        public Mode ActionMode { set; get; }


        public List<UserPositionModel> UserPositions { set; get; }
    }
}
