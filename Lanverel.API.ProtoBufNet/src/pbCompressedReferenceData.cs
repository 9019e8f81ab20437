/*
 * Carries a list of byte arrays, a second list of ints and a last index, all as plain protobuf-net
 * fields with no logic.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbCompressedReferenceData : pbMessage
    {
        [ProtoMember(1)]
        public int LastDataIndex { get; set; }

        [ProtoMember(2)]
        public List<byte[]> DataList { get; set; }

        [ProtoMember(3)]
        public List<int> TypeList { get; set; }
    }
}
