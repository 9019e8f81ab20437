/*
 * Serializable packet wrapping one command string, which the only constructor requires.
 */
using System;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class CommandPacket : IPacket
    {
        public string Command { set; get; }

        public CommandPacket(string command)
        {
            Command = command;
        }
    }
}
