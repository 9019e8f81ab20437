/*
 * Sets the warn flag for a trader account. The constructor requires both values, so no
 * parameterless constructor exists.
 */
using System;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class WarnStatusPacket : IPacket
    {
        public WarnStatusPacket(string traderAccount, bool warn)
        {
            TraderAccount = traderAccount;
            Warn = warn;
        }

        public string TraderAccount { get; set; }
        public bool Warn { get; set; }
    }
}
