using System;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// Server需要踢出Client时发送此消息
    /// </summary>
    [ProtoContract]
    public class pbForceLogout : pbMessage
    {
        /// <summary>
        /// ADClient需要此时间戳,判断是否需要重试登陆
        /// </summary>
        [ProtoMember(1)]
        public DateTime TimeStamp { get; set; }
    }
}
