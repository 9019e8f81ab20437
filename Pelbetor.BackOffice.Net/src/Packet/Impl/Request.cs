/*
 * Wraps a packet in a request whose ID is a fresh GUID string, which Response copies back.
 */
using System;
using Newtonsoft.Json;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl {

    [Serializable]
    public class Request : IRequest, IJsonNetSerializationCustomized {
        public string ID { get; set; }

        public IPacket Packet { get; set; }

        public Request(IPacket packet) {
            this.ID = Guid.NewGuid().ToString();
            this.Packet = packet;
        }

        /// <summary>
        /// Json.NET's ShouldSerialize convention: returning false leaves Packet out of JsonConvert
        /// output for this object.
        /// </summary>
        public bool ShouldSerializePacket()
        {
            return false;
        }

        /// <summary>
        /// Builds log text: the indented JSON holding only the ID, then the packet's runtime type
        /// and its LanverelUtility serialization, or "Packet is null".
        /// </summary>
        public string CustomizedSerialize()
        {
            return string.Concat(
                    JsonConvert.SerializeObject(this, Formatting.Indented),
                    "\n",
                    Packet != null ?
                    "Contains a packet of type " + Packet.GetType() + "\n" + LanverelUtility.SerializeObjectWrapper(Packet)
                    : "Packet is null\n",
                    "\n"
                    );
        }
    }
}
