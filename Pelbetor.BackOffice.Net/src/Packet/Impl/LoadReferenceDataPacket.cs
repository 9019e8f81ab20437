using System;
using System.Collections.Generic;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    /// <remarks>Huge reference data may be split into chunks and sent in several pieces. 
    /// LastIndex used to keep record of progress in loading data</remarks>
    [Serializable]
    [TradingPlatformCommons.Data.BachOfficeScope.NoRecordDeltaCost]
    public class LoadReferenceDataPacket : IPacket
    {
        public int LastIndex { get; set; }
        public List<TradingPlatformCommons.Data.CompressedReferenceData> DataList { get; set; }

        /// <summary>
        /// Keeps the given list itself, not a copy, so later changes to the list show up in DataList. A
        /// null list is accepted.
        /// </summary>
        public LoadReferenceDataPacket(int lastIndex, List<TradingPlatformCommons.Data.CompressedReferenceData> dataList)
        {
            LastIndex = lastIndex;
            DataList = dataList;
        }
    }
}
