/*
 * Holds a time window and a compressed array of fill rows, and turns them into readable text.
 * CustomizedSerialize first has Json.NET write the header, which leaves out the packed bytes
 * because ShouldSerializePackedFills returns false. It then appends one section for the fills: a
 * null notice, a too-large notice, or the unpacked HistoryFillsModel list. The bytes must unpack
 * to a List<HistoryFillsModel> for that last section to be written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;
using SelvaRia.Serialization;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    /// <summary>
    /// Json.NET writes only the header fields. CustomizedSerialize then unpacks PackedFills and
    /// appends it.
    /// </summary>
    [Serializable]
    public class HistoryFillsPacket : IPacket, IJsonNetSerializationCustomized
    {
        /// <summary>
        /// Start and End are the only values in the header, under keys "s" and "e".
        /// </summary>
        [JsonProperty(PropertyName = "s")]
        public DateTime Start { get; set; }

        [JsonProperty(PropertyName = "e")]
        public DateTime End { get; set; }

        /// <summary>
        /// This key is read but never written. A missing key on read leaves PackedFills null, and
        /// CustomizedSerialize then reports it as null.
        /// </summary>
        [JsonProperty(PropertyName = "fills", NullValueHandling = NullValueHandling.Ignore)]
        public byte[] PackedFills { get; set; }

        /// <summary>
        /// Keeps "fills" out of every Json.NET output; reading JSON still uses the key.
        /// </summary>
        public bool ShouldSerializePackedFills()
        {
            return false;
        }

        /// <summary>
        /// Exactly one of the three branches runs. For example, with PackedFills null the result is
        /// the indented header, "\n", then "PackedFills is null\n".
        /// </summary>
        public string CustomizedSerialize()
        {
            // The trailing newline makes the fills section start on its own line.
            StringBuilder sb = new StringBuilder(JsonConvert.SerializeObject(this, Formatting.Indented) + "\n");
            // Null is tested first, so Length is read only on an existing array.
            if (PackedFills == null)
            {
                sb.Append("PackedFills is null\n");
            }
            else if (PackedFills.Length > NetConstants.SERIALIZE_SIZE_LIMIT)
            {
                // 16777216 bytes is 16 MiB; beyond that, the fills are reported but not unpacked.
                sb.Append("\"PackedFills\":\nToo huge to serialize\n");
            }
            else
            {
                // The cast throws InvalidCastException unless Unpack returns a
                // List<HistoryFillsModel>.
                List<HistoryFillsModel> fills = (List<HistoryFillsModel>)Compressor.Unpack(PackedFills);
                // The quoted label follows the header object rather than sitting inside it, so the
                // whole string is text for reading.
                sb.Append("\"PackedFills\":\n" + TradingPlatformCommons.LanverelUtility.SerializeObjectWrapper(fills) + "\n");
            }
            // Unpacking happens on each call; nothing is cached between calls.
            return sb.ToString();
        }
    }

    /// <summary>
    /// One fill row, with short JSON keys.
    /// </summary>
    [Serializable]
    public class HistoryFillsModel
    {
        [JsonProperty(PropertyName = "id")]
        public ulong RecordID { get; set; }

        [JsonProperty(PropertyName = "time")]
        public DateTime RecordTime { get; set; }

        [JsonProperty(PropertyName = "apiid")]
        public string APIID { get; set; }

        [JsonProperty(PropertyName = "fillid")]
        public string FillID { get; set; }

        [JsonProperty(PropertyName = "orid")]
        public string OrderID { get; set; }

        [JsonProperty(PropertyName = "user")]
        public string UserID { get; set; }

        [JsonProperty(PropertyName = "ex")]
        public string ExchangeName { get; set; }

        [JsonProperty(PropertyName = "ct")]
        public string ContractName { get; set; }

        [JsonProperty(PropertyName = "cd")]
        public string ContractDate { get; set; }

        [JsonProperty(PropertyName = "side")]
        public OrderSides BuyOrSell { get; set; }

        /// <summary>
        /// Lots is an int count, while UnitQuantity is a decimal.
        /// </summary>
        [JsonProperty(PropertyName = "lot")]
        public int Lots { get; set; }

        /// <summary>
        /// Here key "p" holds the fill time and "price" holds the price, whereas in
        /// HistoryPositionDetailsModel "p" is the price.
        /// </summary>
        [JsonProperty(PropertyName = "p")]
        public DateTime FilledTime { get; set; }

        /// <summary>
        /// Price is a string, while Commission and UnPL are doubles.
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public string Price { get; set; }

        [JsonProperty(PropertyName = "ta")]
        public string TraderAccount { get; set; }

        [JsonProperty(PropertyName = "com")]
        public double Commission { get; set; }

        /// <summary>
        /// Status is a plain int, unlike BuyOrSell, OpenClose and HedgeFlag, which are enums.
        /// </summary>
        [JsonProperty(PropertyName = "stat")]
        public int Status { get; set; }

        [JsonProperty(PropertyName = "idb")]
        public string IDB { get; set; }

        [JsonProperty(PropertyName = "oc")]
        public OrderOpenOrClose OpenClose { get; set; }

        /// <summary>
        /// The keys "idb", "oc", "hf", "coid" and "strat" are the same as in OrderHistoryModel.
        /// </summary>
        [JsonProperty(PropertyName = "hf")]
        public PositionType HedgeFlag { get; set; }

        [JsonProperty(PropertyName = "coid")]
        public string ClientOrderID { get; set; }

        [JsonProperty(PropertyName = "upl")]
        public double UnPL { get; set; }

        [JsonProperty(PropertyName = "uq")]
        public decimal UnitQuantity { get; set; }

        /// <summary>
        /// Key "cmt" carries SyradexBook here, while in HistoryPositionDetailsModel "cmt" is
        /// Comment.
        /// </summary>
        [JsonProperty(PropertyName = "cmt")]
        public string SyradexBook { get; set; }

        [JsonProperty(PropertyName = "strat")]
        public string SyradexStrategy { get; set; }

        /// <summary>
        /// BrokerOrderID and BrokerFillID have their own keys, separate from OrderID ("orid") and
        /// FillID ("fillid").
        /// </summary>
        [JsonProperty(PropertyName = "tradid")]
        public string BrokerOrderID { get; set; }

        [JsonProperty(PropertyName = "tfillid")]
        public string BrokerFillID { get; set; }
    }
}
