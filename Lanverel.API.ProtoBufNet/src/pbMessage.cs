/*
 * Root of the protobuf-net message hierarchy and its single decoding entry point. The include list
 * fixes a field number for each of the 25 subtypes. Those numbers are part of the wire format, so
 * renumbering or reusing one breaks reading of data already written. GetMessage turns a slice of a
 * byte buffer into whichever subtype it holds.
 */
using System.IO;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// Base of every message. Each subclass travels inside the field of its ProtoInclude number,
    /// so GetMessage gives back an instance of whichever subclass was serialized.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1, typeof(pbAdapterCustomMsg))]
    [ProtoInclude(2, typeof(pbBORealtime))]
    [ProtoInclude(3, typeof(pbCommodityInfo))]
    [ProtoInclude(4, typeof(pbCompressedBulkData))]
    [ProtoInclude(5, typeof(pbCompressedReferenceData))]
    [ProtoInclude(6, typeof(pbContractCommission))]
    [ProtoInclude(7, typeof(pbContractMargin))]
    [ProtoInclude(8, typeof(pbCurrencyInfo))]
    [ProtoInclude(9, typeof(pbExchangeInfo))]
    [ProtoInclude(10, typeof(pbForceLogout))]
    [ProtoInclude(11, typeof(pbHistoryData))]
    [ProtoInclude(12, typeof(pbPositionDetail))]
    [ProtoInclude(13, typeof(pbPositionDetailAdjust))]
    [ProtoInclude(14, typeof(pbRelatedOrder))]
    [ProtoInclude(15, typeof(pbSplitPositionDetail))]
    [ProtoInclude(16, typeof(pbStrategyOrderInfo))]
    [ProtoInclude(17, typeof(pbSyradexStrategyBook))]
    [ProtoInclude(18, typeof(pbUnsubscribe))]
    [ProtoInclude(19, typeof(pbUpdatePositionDetailComment))]
    [ProtoInclude(20, typeof(pbPositionInfo))]
    [ProtoInclude(21, typeof(pbContractInfo))]
    [ProtoInclude(22, typeof(pbAccountInfo))]
    [ProtoInclude(23, typeof(pbPriceInfo))]
    [ProtoInclude(24, typeof(pbOrderInfo))]
    [ProtoInclude(25, typeof(pbFillInfo))]
    public class pbMessage
    {
        /// <summary>
        /// Reads exactly count bytes starting at offset, and MemoryStream throws if that range runs
        /// past the end of data. The result is typed as the base, so callers test or cast it to the
        /// subtype they expect.
        /// </summary>
        public static pbMessage GetMessage(byte[] data, int offset, int count)
        {
            return Serializer.Deserialize<pbMessage>(new MemoryStream(data, offset, count));
        }
    }
}
