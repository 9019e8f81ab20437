/*
 * Carries position history between Start and End as two packed byte arrays: HistoryPositionModel
 * rows and HistoryPositionDetailsModel rows. Json.NET writes only the dates, because both
 * ShouldSerialize methods return false. CustomizedSerialize writes the packet JSON and then one
 * section per array, items before details. Unlike the single-array packets, a single size decision
 * covers both arrays. The two model classes are the types the bytes must unpack to, and their
 * short JsonProperty names are their JSON keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TradingPlatformCommons.Data;
using Newtonsoft.Json;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;
using SelvaRia.Serialization;



namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class HistoryPositionsPacket : IPacket, IJsonNetSerializationCustomized
    {
        [JsonProperty(PropertyName = "s")]
        public DateTime Start { get; set; }

        [JsonProperty(PropertyName = "e")]
        public DateTime End { get; set; }

        /// <summary>
        /// The names "items" and "details" still apply when JSON is read into this class. For
        /// writing, the ShouldSerialize methods below exclude both arrays regardless of null
        /// handling.
        /// </summary>
        [JsonProperty(PropertyName = "items", NullValueHandling = NullValueHandling.Ignore)]
        public byte[] PackedItems { get; set; }

        [JsonProperty(PropertyName = "details", NullValueHandling = NullValueHandling.Ignore)]
        public byte[] PackedDetails { get; set; }

        /// <summary>
        /// Returning false keeps PackedItems out of Json.NET output, so the first JSON in
        /// CustomizedSerialize shows only Start and End.
        /// </summary>
        public bool ShouldSerializePackedItems()
        {
            return false;
        }

        /// <summary>
        /// Same rule for PackedDetails. If either method returned true, raw bytes would appear in
        /// the JSON ahead of the custom sections.
        /// </summary>
        public bool ShouldSerializePackedDetails()
        {
            return false;
        }

        /// <summary>
        /// Appends sections in a fixed order, PackedItems then PackedDetails. Each section is a
        /// null note, a size note, or the unpacked list rendered by LanverelUtility.
        /// </summary>
        public string CustomizedSerialize()
        {
            // A null array counts as zero bytes, and the sum of both lengths is compared once.
            // Example: with a limit of 100, items of 60 bytes and details of 50 bytes give 110, so
            // both sections say too huge even though each would fit alone. Items of 60 bytes with
            // null details give 60, so the items are unpacked. Only a sum strictly above the limit
            // counts.
            bool isHuge = ((PackedItems == null ? 0 : PackedItems.Length) + (PackedDetails == null ? 0 : PackedDetails.Length)) > NetConstants.SERIALIZE_SIZE_LIMIT;
            StringBuilder sb = new StringBuilder(JsonConvert.SerializeObject(this, Formatting.Indented) + "\n");

            if (PackedItems == null)
            {
                // The null check comes before isHuge, so a null array is always reported as null.
                sb.Append("PackedItems is null\n");
            }
            else if (isHuge)
            {
                // Skipped because the shared total is too large, even when PackedItems alone is
                // small.
                sb.Append("\"PackedItems\":\nToo huge to serialize\n");
            }
            else
            {
                // The cast throws InvalidCastException if the bytes unpack to another type. The
                // exception also stops the details section from being written.
                List<HistoryPositionModel> items = (List<HistoryPositionModel>)Compressor.Unpack(PackedItems);
                sb.Append("\"PackedItems\":\n" + LanverelUtility.SerializeObjectWrapper(items) + "\n");
            }

            if (PackedDetails == null)
            {
                // Decided independently of the items section, so one array can be null while the
                // other is rendered.
                sb.Append("PackedDetails is null\n");
            }
            else if (isHuge)
            {
                sb.Append("\"PackedDetails\":\nToo huge to serialize\n");
            }
            else
            {
                // Same cast rule as for items, with List<HistoryPositionDetailsModel>.
                List<HistoryPositionDetailsModel> details = (List<HistoryPositionDetailsModel>)Compressor.Unpack(PackedDetails);
                sb.Append("\"PackedDetails\":\n" + LanverelUtility.SerializeObjectWrapper(details) + "\n");
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// One position history row. Amounts are double or decimal, while SettlementPrice, LastPrice,
    /// MtmPrice and StlMargin stay strings.
    /// </summary>
    [Serializable]
    public class HistoryPositionModel
    {
        [JsonProperty(PropertyName = "id")]
        public ulong RecordID { get; set; }

        [JsonProperty(PropertyName = "time")]
        public DateTime RecordTime { get; set; }

        [JsonProperty(PropertyName = "ta")]
        public string TraderAccount { get; set; }

        [JsonProperty(PropertyName = "ex")]
        public string ExchangeName { get; set; }

        [JsonProperty(PropertyName = "ct")]
        public string ContractName { get; set; }

        [JsonProperty(PropertyName = "cd")]
        public string ContractDate { get; set; }

        [JsonProperty(PropertyName = "hf")]
        public PositionType HedgeFlag { get; set; }

        /// <summary>
        /// Buys and Sells are whole int counts. UnitBuys and UnitSells below are decimal, so they
        /// can hold fractions.
        /// </summary>
        [JsonProperty(PropertyName = "bq")]
        public int Buys { get; set; }

        [JsonProperty(PropertyName = "sq")]
        public int Sells { get; set; }

        [JsonProperty(PropertyName = "bp")]
        public double BuyAvgPrice { get; set; }

        [JsonProperty(PropertyName = "sp")]
        public double SellAvgPrice { get; set; }

        [JsonProperty(PropertyName = "upl")]
        public double UnPL { get; set; }

        [JsonProperty(PropertyName = "cpl")]
        public double ClosedPL { get; set; }

        [JsonProperty(PropertyName = "mu")]
        public double UsedMargin { get; set; }

        [JsonProperty(PropertyName = "com")]
        public double Commission { get; set; }

        [JsonProperty(PropertyName = "st")]
        public string SettlementPrice { get; set; }

        [JsonProperty(PropertyName = "last_st")]
        public string LastStlPrice { get; set; }

        [JsonProperty(PropertyName = "c")]
        public string Currency { get; set; }

        [JsonProperty(PropertyName = "last")]
        public string LastPrice { get; set; }

        [JsonProperty(PropertyName = "mtm")]
        public string MtmPrice { get; set; }

        [JsonProperty(PropertyName = "sUnpl")]
        public double StlUnPL { get; set; }

        [JsonProperty(PropertyName = "idb")]
        public string IDB { get; set; }

        [JsonProperty(PropertyName = "ubq")]
        public decimal UnitBuys { get; set; }

        [JsonProperty(PropertyName = "usq")]
        public decimal UnitSells { get; set; }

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

        [JsonProperty(PropertyName = "stlm")]
        public string StlMargin { get; set; }
    }

    /// <summary>
    /// One detail row. It holds one set of position fields plus a second set whose C# names start
    /// with Close and whose JSON keys start with c.
    /// </summary>
    [Serializable]
    public class HistoryPositionDetailsModel
    {
        [JsonProperty(PropertyName = "id")]
        public ulong RecordID { get; set; }

        [JsonProperty(PropertyName = "time")]
        public DateTime RecordTime { get; set; }

        [JsonProperty(PropertyName = "ta")]
        public string TraderAccount { get; set; }

        /// <summary>
        /// ID is a long under the key "pos_id" and is separate from the ulong RecordID under "id".
        /// </summary>
        [JsonProperty(PropertyName = "pos_id")]
        public long ID { get; set; }

        [JsonProperty(PropertyName = "apiid")]
        public string APIID { get; set; }

        [JsonProperty(PropertyName = "fillid")]
        public string FillID { get; set; }

        [JsonProperty(PropertyName = "ex")]
        public string ExchangeName { get; set; }

        [JsonProperty(PropertyName = "ct")]
        public string ContractName { get; set; }

        [JsonProperty(PropertyName = "cd")]
        public string ContractDate { get; set; }

        [JsonProperty(PropertyName = "hf")]
        public PositionType HedgeFlag { get; set; }

        [JsonProperty(PropertyName = "side")]
        public OrderSides BuyOrSell { get; set; }

        [JsonProperty(PropertyName = "oc")]
        public OrderOpenOrClose OpenClose { get; set; }

        [JsonProperty(PropertyName = "lot")]
        public int Lots { get; set; }

        [JsonProperty(PropertyName = "p")]
        public string Price { get; set; }

        [JsonProperty(PropertyName = "ft")]
        public DateTime FilledTime { get; set; }

        [JsonProperty(PropertyName = "cPosID")]
        public long CloseID { get; set; }

        [JsonProperty(PropertyName = "cAPIID")]
        public string CloseAPIID { get; set; }

        [JsonProperty(PropertyName = "cFillID")]
        public string CloseFillID { get; set; }

        [JsonProperty(PropertyName = "cHF")]
        public PositionType CloseHedgeFlag { get; set; }

        [JsonProperty(PropertyName = "cOC")]
        public OrderOpenOrClose CloseOpenClose { get; set; }

        [JsonProperty(PropertyName = "cp")]
        public string ClosePrice { get; set; }

        [JsonProperty(PropertyName = "cft")]
        public DateTime CloseFilledTime { get; set; }

        [JsonProperty(PropertyName = "cpl")]
        public double ClosedPL { get; set; }

        /// <summary>
        /// IsOld is an int rather than a bool, so any integer can be carried.
        /// </summary>
        [JsonProperty(PropertyName = "old")]
        public int IsOld { get; set; }

        [JsonProperty(PropertyName = "upl")]
        public double UnPL { get; set; }

        [JsonProperty(PropertyName = "sUnpl")]
        public double StlUnPL { get; set; }

        [JsonProperty(PropertyName = "idb")]
        public string IDB { get; set; }

        [JsonProperty(PropertyName = "uq")]
        public decimal UnitQuantity { get; set; }

        [JsonProperty(PropertyName = "cmt")]
        public string Comment { get; set; }
    }
}
