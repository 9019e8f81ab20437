/*
 * Carries one strategy book entry for a user as four public fields rather than properties, which
 * protobuf-net serializes the same way; all four fields are IsRequired.
 */
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbSyradexStrategyBook : pbMessage
    {
        [ProtoMember(1, IsRequired = true)]
        public string UserID;

        [ProtoMember(2, IsRequired = true)]
        public string StrategyBook;

        [ProtoMember(3, IsRequired = true)]
        public string StrategyID;

        [ProtoMember(4, IsRequired = true)]
        public bool IsLast;
    }
}
