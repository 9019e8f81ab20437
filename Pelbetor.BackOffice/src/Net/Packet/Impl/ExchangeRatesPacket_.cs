/*
 * Wraps a reference-data reply so that ProtoModelConverter.ToPb can produce an ExchangeRates
 * message from it.
 */
using System.Collections.Concurrent;

using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net.Packet.Impl;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
  public class ExchangeRatesPacket_ : IPacket
  {
    public LoadReferenceDataPacket Data;
    public ExchangeRatesPacket_(LoadReferenceDataPacket data)
    {
      Data = data;
    }
  }
}
