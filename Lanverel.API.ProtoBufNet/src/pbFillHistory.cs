using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// Not derived from pbMessage. It travels only as an element of pbHistoryData.FillData.
    /// </summary>
    [ProtoContract]
    public class pbFillHistory
    {
    }
}
