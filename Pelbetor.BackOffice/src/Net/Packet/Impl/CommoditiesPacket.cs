/*
 * Wraps a reference-data reply so that ProtoModelConverter.ToPb can produce a Commodities message
 * from it.
 */
using System.Collections.Concurrent;
using Pelbetor.BackOffice.Net.Packet;
using Pelbetor.BackOffice.Net.Packet.Impl;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
  public class CommoditiesPacket : IPacket
  {
    public LoadReferenceDataPacket Data;
    public CommoditiesPacket(LoadReferenceDataPacket data)
    {
      Data = data;
    }
  }
}
