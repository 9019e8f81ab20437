/*
 * Empty message type; protobuf-net carries it as pbMessage subtype 24.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbOrderInfo : pbMessage
    {
    }
}
