/*
 * Two small Json.NET records. Each pairs a record id with a replacement number, and the short
 * names "id", "adj" and "nUnPL" are their JSON keys.
 */
using System;
using Newtonsoft.Json;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class HistoryAdjustAccount
    {
        [JsonProperty(PropertyName = "id")]
        public ulong RecordId { get; set; }
        [JsonProperty(PropertyName = "adj")]
        public double UnPLAdjustment { get; set; }
    }

    [Serializable]
    public class HistoryAdjustPositionDetails
    {
        [JsonProperty(PropertyName = "id")]
        public ulong RecordId { get; set; }
        [JsonProperty(PropertyName = "nUnPL")]
        public double NewUnPL { get; set; }
    }
}
