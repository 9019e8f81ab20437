/*
 * Empty message type; protobuf-net carries it as pbMessage subtype 23.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbPriceInfo : pbMessage
    {
    }
}
