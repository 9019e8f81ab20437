/*
 * Reply to a request, matched to it by copying the request's ID. Every constructor sets Success to
 * true. The static factories build failures that carry a Message, with a timeout using fixed text,
 * and successes with or without a packet.
 */
using Newtonsoft.Json;
using System;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl {

    [Serializable]
    public class Response : IResponse, IJsonNetSerializationCustomized {

        public string ID { get; set; }

        public IPacket Packet { get; set; }

        public bool Success { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Reads request.ID, so a null request throws NullReferenceException; Packet and Message
        /// stay null.
        /// </summary>
        public Response(IRequest request) {
            this.ID = request.ID;
            this.Success = true;
        }

        public Response(IRequest request, IPacket packet) : this(request) {
            this.Packet = packet;
        }

        /// <summary>
        /// For callers that hold only the request ID, not the request object.
        /// </summary>
        public Response(string requestId, IPacket packet) {
            this.ID = requestId;
            this.Packet = packet;
            this.Success = true;
        }

        public static Response CreateTimeout(IRequest request) {
            return new Response(request) {
                                        Success = false,
                                        Message = "Request timeout"
                                    };
        }

        public static Response CreateFailure(IRequest request, string message) {
            return new Response(request) {
                                        Success = false,
                                        Message = message
                                    };
        }

        public static Response CreateSuccess(IRequest request) {
            return new Response(request) {Success = true};
        }

        public static Response CreateSuccess(IRequest request, IPacket packet) {
            return new Response(request) {
                                        Success = true,
                                        Packet = packet
                                    };
        }

        /// <summary>
        /// Leaves Packet out of Json.NET output, as in Request, so CustomizedSerialize can append
        /// it with its runtime type.
        /// </summary>
        public bool ShouldSerializePacket()
        {
            return false;
        }

        /// <summary>
        /// Same layout as Request.CustomizedSerialize: the JSON of ID, Success and Message, then
        /// the packet section.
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
