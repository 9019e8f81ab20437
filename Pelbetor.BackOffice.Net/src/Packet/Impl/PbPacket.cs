/*
 * Wraps a named binary payload for a trader account. Json.NET skips Data, and CustomizedSerialize
 * decodes it only when the name is PB_BO_REALTIME. For any other name, non-null data within the
 * size limit adds nothing after the JSON.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using Lanverel.API.ProtoBufNet;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class PbPacket : IPacket, IJsonNetSerializationCustomized
    {
        /// <summary>
        /// The exact name that CustomizedSerialize matches with == to decide whether Data is
        /// decoded.
        /// </summary>
        public const string PB_BO_REALTIME = "pbBORealtime";

        public string PbPacketName { get; set; }
        [JsonProperty(PropertyName = "data", NullValueHandling = NullValueHandling.Ignore)]
        public byte[] Data { get; set; }

        public string TraderAccount { get; set; }

        public bool ShouldSerializeData()
        {
            return false;
        }

        public string CustomizedSerialize()
        {
            StringBuilder sb = new StringBuilder(JsonConvert.SerializeObject(this, Formatting.Indented) + "\n");

            if (Data == null)
            {
                sb.Append("Data is null\n");
            }
            else if (Data.Length > NetConstants.SERIALIZE_SIZE_LIMIT)
            {
                sb.Append("\"Data\":\nToo huge to serialize\n");
            }
            else if (PbPacketName == PB_BO_REALTIME)
            {
                // Parses the whole array from offset 0. The cast throws InvalidCastException if
                // the decoded message is not a pbBORealtime.
                pbBORealtime realtime = (pbBORealtime)pbMessage.GetMessage(Data, 0, Data.Length);
                sb.Append("\"Data\":\n" + JsonConvert.SerializeObject(realtime, Formatting.Indented) + "\n");
            }

            return sb.ToString();
        }
    }
}
