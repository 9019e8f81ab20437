/*
 * Pairs a client order ID with an ST order ID for one user within a group, plus a sequence number,
 * as a plain protobuf-net message with no logic.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    //Simulator
    [ProtoContract]
    public class pbRelatedOrder : pbMessage
    {
        [ProtoMember(1)]
        public string Group { get; set; }

        [ProtoMember(2)]
        public string ClientOrderID { get; set; }

        [ProtoMember(3)]
        public string STOrderID { get; set; }
        
        [ProtoMember(4)]
        public string UserName { get; set; }

        [ProtoMember(5)]
        public long SeqNo { get; set; }
    }
}
