/*
 * Carries order history between Start and End, with the orders packed into one byte array that
 * Json.NET never writes. CustomizedSerialize gives the readable form: the packet JSON first, then
 * either a note for a null or oversized array, or the unpacked List<OrderHistoryModel> rendered by
 * LanverelUtility. OrderHistoryModel is the row type the packed bytes must unpack to.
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
    [Serializable]
    public class HistoryOrdersPacket : IPacket, IJsonNetSerializationCustomized
    {
        [JsonProperty(PropertyName = "s")]
        public DateTime Start { get; set; }

        [JsonProperty(PropertyName = "e")]
        public DateTime End { get; set; }

        /// <summary>
        /// The "orders" name still applies when JSON is read into this class. For writing,
        /// ShouldSerializePackedOrders below takes precedence.
        /// </summary>
        [JsonProperty(PropertyName = "orders", NullValueHandling = NullValueHandling.Ignore)]
        public byte[] PackedOrders { get; set; }

        /// <summary>
        /// Json.NET calls a public bool ShouldSerialize&lt;Property&gt; method before it writes
        /// that property. Returning false keeps the raw bytes out of the JSON, including the JSON
        /// built inside CustomizedSerialize.
        /// </summary>
        public bool ShouldSerializePackedOrders()
        {
            return false;
        }

        /// <summary>
        /// Each appended piece ends in a newline. The size check uses the packed byte length, not
        /// the order count, and only a length strictly above NetConstants.SERIALIZE_SIZE_LIMIT is
        /// refused.
        /// </summary>
        public string CustomizedSerialize()
        {
            StringBuilder sb = new StringBuilder(JsonConvert.SerializeObject(this, Formatting.Indented) + "\n");
            if (PackedOrders == null)
            {
                // A null array gets a note and never reaches Unpack.
                sb.Append("PackedOrders is null\n");
            }
            else if (PackedOrders.Length > NetConstants.SERIALIZE_SIZE_LIMIT)
            {
                // Oversized bytes are reported without being unpacked or rendered.
                sb.Append("\"PackedOrders\":\nToo huge to serialize\n");
            }
            else
            {
                // The cast throws InvalidCastException if the bytes unpack to anything other than
                // List<OrderHistoryModel>, and then no text is returned.
                List<OrderHistoryModel> orders = (List<OrderHistoryModel>)Compressor.Unpack(PackedOrders);
                sb.Append("\"PackedOrders\":\n" + TradingPlatformCommons.LanverelUtility.SerializeObjectWrapper(orders) + "\n");
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// One order history row. Changing a PropertyName changes the JSON key, while renaming only the
    /// C# property does not.
    /// </summary>
    [Serializable]
    public class OrderHistoryModel
    {
        [JsonProperty(PropertyName = "id")]
        public ulong RecordID { get; set; }

        [JsonProperty(PropertyName = "time")]
        public DateTime RecordTime { get; set; }

        [JsonProperty(PropertyName = "hfapi")]
        public string OldAPIID { get; set; }

        [JsonProperty(PropertyName = "lfapi")]
        public string APIID { get; set; }

        [JsonProperty(PropertyName = "holdid")]
        public string OldOrderID { get; set; }

        [JsonProperty(PropertyName = "lastid")]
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

        [JsonProperty(PropertyName = "ol")]
        public OrderStates OrderStatus { get; set; }

        [JsonProperty(PropertyName = "lot")]
        public int Lots { get; set; }

        [JsonProperty(PropertyName = "ot")]
        public OrderTypes OrderType { get; set; }

        /// <summary>
        /// Prices are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        [JsonProperty(PropertyName = "p1")]
        public string Price1 { get; set; }

        [JsonProperty(PropertyName = "p2")]
        public string Price2 { get; set; }

        [JsonProperty(PropertyName = "sbt")]
        public DateTime SubmitTime { get; set; }

        [JsonProperty(PropertyName = "ap")]
        public string AveragePrice { get; set; }

        [JsonProperty(PropertyName = "a")]
        public int AmountFilled { get; set; }

        [JsonProperty(PropertyName = "ta")]
        public string TraderAccount { get; set; }

        [JsonProperty(PropertyName = "reason")]
        public string NonExecReason { get; set; }

        [JsonProperty(PropertyName = "sys")]
        public sbyte SystemOrder { get; set; }

        [JsonProperty(PropertyName = "pap")]
        public string PendingAveragePrice { get; set; }

        [JsonProperty(PropertyName = "pa")]
        public int AmountPending { get; set; }

        [JsonProperty(PropertyName = "rap")]
        public string RejectedAveragePrice { get; set; }

        [JsonProperty(PropertyName = "ra")]
        public int AmountRejected { get; set; }

        [JsonProperty(PropertyName = "idb")]
        public string IDB { get; set; }

        [JsonProperty(PropertyName = "oc")]
        public OrderOpenOrClose OpenClose { get; set; }

        [JsonProperty(PropertyName = "hf")]
        public PositionType HedgeFlag { get; set; }

        [JsonProperty(PropertyName = "coid")]
        public string ClientOrderID { get; set; }

        [JsonProperty(PropertyName = "cmt")]
        public string SyradexBook { get; set; }

        [JsonProperty(PropertyName = "strat")]
        public string SyradexStrategy { get; set; }
    }
}
