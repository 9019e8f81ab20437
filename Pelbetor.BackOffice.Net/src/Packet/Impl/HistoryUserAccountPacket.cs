/*
 * Carries account history between Start and End, with the account rows packed into one byte array
 * that Json.NET never writes because ShouldSerializePackedItems returns false. CustomizedSerialize
 * appends the readable form after the dates. It writes a null note, a too-huge note when the byte
 * length exceeds NetConstants.SERIALIZE_SIZE_LIMIT, or the unpacked List<HistoryUserAccountModel>
 * rendered by LanverelUtility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using TradingPlatformCommons;
using SelvaRia.Serialization;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class HistoryUserAccountPacket : IPacket, IJsonNetSerializationCustomized
    {
        [JsonProperty(PropertyName = "s")]
        public DateTime Start { get; set; }

        [JsonProperty(PropertyName = "e")]
        public DateTime End { get; set; }

        /// <summary>
        /// The key "items" is the same one HistoryPositionsPacket uses, but here the bytes must
        /// unpack to HistoryUserAccountModel rows.
        /// </summary>
        [JsonProperty(PropertyName = "items", NullValueHandling = NullValueHandling.Ignore)]
        public byte[] PackedItems { get; set; }


        public bool ShouldSerializePackedItems()
        {
            return false;
        }

        /// <summary>
        /// Checks run in order: null, then size, then unpack. A length exactly equal to the limit
        /// is still unpacked.
        /// </summary>
        public string CustomizedSerialize()
        {
            StringBuilder sb = new StringBuilder(JsonConvert.SerializeObject(this, Formatting.Indented) + "\n");
            if (PackedItems == null)
            {
                // A null array never reaches Unpack.
                sb.Append("PackedItems is null\n");
            }
            else if (PackedItems.Length > NetConstants.SERIALIZE_SIZE_LIMIT)
            {
                sb.Append("\"PackedItems\":\nToo huge to serialize\n");
            }
            else
            {
                // Throws InvalidCastException if the unpacked object is some other type, and then
                // no text is returned.
                List<HistoryUserAccountModel> accounts = (List<HistoryUserAccountModel>)Compressor.Unpack(PackedItems);
                sb.Append("\"PackedItems\":\n" + TradingPlatformCommons.LanverelUtility.SerializeObjectWrapper(accounts) + "\n");
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// One account history row. Amounts are doubles, while LMEDate and StlMargin are strings. The
    /// keys "uPL" and "cPL" differ in case from the "upl" and "cpl" used by HistoryPositionModel.
    /// </summary>
    [Serializable]
    public class HistoryUserAccountModel     
    {
        [JsonProperty(PropertyName = "id")]
        public ulong RecordID { get; set; }

        [JsonProperty(PropertyName = "time")]
        public DateTime RecordTime { get; set; }

        [JsonProperty(PropertyName = "ta")]
        public string TraderAccount { get; set; }

        [JsonProperty(PropertyName = "c")]
        public string Currency { get; set; }

        [JsonProperty(PropertyName = "bal")]
        public double Balance { get; set; }

        [JsonProperty(PropertyName = "eq")]
        public double Equity { get; set; }

        [JsonProperty(PropertyName = "fc")]
        public double Finance { get; set; }

        [JsonProperty(PropertyName = "tm")]
        public double TotalMargin { get; set; }

        [JsonProperty(PropertyName = "tc")]
        public double TotalCommission { get; set; }

        [JsonProperty(PropertyName = "uPL")]
        public double TotalUnPL { get; set; }

        [JsonProperty(PropertyName = "cPL")]
        public double TotalClosedPL { get; set; }

        [JsonProperty(PropertyName = "d")]
        public double Deposit { get; set; }

        [JsonProperty(PropertyName = "cash")]
        public double Cash { get; set; }

        /// <summary>
        /// Net position and the day buy and sell totals are ints, so they hold whole counts only.
        /// </summary>
        [JsonProperty(PropertyName = "npos")]
        public int TotalNetPosition { get; set; }

        [JsonProperty(PropertyName = "buys")]
        public int TotalDayBuys { get; set; }

        [JsonProperty(PropertyName = "sells")]
        public int TotalDaySells { get; set; }

        [JsonProperty(PropertyName = "idb")]
        public string IDB { get; set; }

        [JsonProperty(PropertyName = "thcpl")]
        public double TotalHistoricClosedPL { get; set; }

        [JsonProperty(PropertyName = "dUnPL")]
        public double DeltaUnPL { get; set; }

        [JsonProperty(PropertyName = "dsUnPL")]
        public double DeltaStlUnPL { get; set; }

        [JsonProperty(PropertyName = "dUnPLF")]
        public double DeltaTotalPL { get; set; }

        [JsonProperty(PropertyName = "dsUnPLF")]
        public double DeltaTotalStlPL { get; set; }

        /// <summary>
        /// The key "stlUnPL" differs from the "sUnpl" used by the position models.
        /// </summary>
        [JsonProperty(PropertyName = "stlUnPL")]
        public double UnPLAtStl { get; set; }

        [JsonProperty(PropertyName = "lme_date")]
        public string LMEDate { get; set; }

        [JsonProperty(PropertyName = "lme_fwd_pl")]
        public double LMEForwardPL { get; set; }

        [JsonProperty(PropertyName = "lme_cur_pl")]
        public double LMECurrentPL { get; set; }

        [JsonProperty(PropertyName = "st_eq")]
        public double StlEquity { get; set; }

        [JsonProperty(PropertyName = "st_cash")]
        public double StlCash { get; set; }

        [JsonProperty(PropertyName = "st_balance")]
        public double StlBalance { get; set; }

        [JsonProperty(PropertyName = "stlm")]
        public string StlMargin { get; set; }
    }
}
