/*
 * Serializable packet holding exchange rates keyed by string, in a public field that starts null.
 */
using System;
using System.Collections.Generic;
using Lanverel.API.ProtoBufNet;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class ExchangeRatesPacket : Net.Packet.IPacket
    {
        public Dictionary<string, double> ExchangeRates;
    }
}
