/*
 * Names, by APIID, the single API that a restart applies to.
 */
using System;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class RestartAPIPacket : IPacket
    {
        public string APIID { get; set; }
    }
}
