/*
 * Carries a title and a message text as two plain strings.
 */
using System;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class MessagePacket : IPacket
    {
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
