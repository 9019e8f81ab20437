/*
 * Serializable packet listing orders to cancel, each as a string array.
 */
using System;
using System.Collections.Generic;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class CancelOrderPacket : IPacket
    {
        public List<string[]> Orders;
    }
}
