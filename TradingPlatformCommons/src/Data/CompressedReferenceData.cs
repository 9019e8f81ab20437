using System;

namespace TradingPlatformCommons.Data {
    /// <summary>
    /// One deflate-compressed block of reference data. Type tells what it holds: 1 commodities,
    /// 0 exchange rates.
    /// </summary>
    [Serializable]
    public class CompressedReferenceData {
        public byte[] Data { get; set; }

        public int Type { get; set; }
    }
}
