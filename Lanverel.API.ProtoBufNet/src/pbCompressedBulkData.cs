/*
 * Bundles several byte arrays, a set of disconnected user IDs and the server time into one
 * protobuf-net message. The arrays are carried as they are, so any packing inside them is left to
 * the code that fills and reads them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    [ProtoContract]
    public class pbCompressedBulkData : pbMessage
    {
        /// <summary>
        /// Data
        /// </summary>
        [ProtoMember(1)]
        public byte[] Data { get;set; }

        /// <summary>
        /// STContractData
        /// </summary>
        [ProtoMember(2)]
        public byte[] STContractData { get; set; }

        /// <summary>
        /// STOrderData
        /// </summary>
        [ProtoMember(3)]
        public byte[] STOrderData { get; set; }

        /// <summary>
        /// DisconnectedUserIDs
        /// </summary>
        [ProtoMember(4)]
        public HashSet<string> DisconnectedUserIDs { get; set; }

        //Simulator
        [ProtoMember(5)]
        public byte[] RelatedOrderData { get; set; }

        /// <summary>
        /// This array is optional like the others here, and protobuf-net leaves a null array out of
        /// the serialized message.
        /// </summary>
        [ProtoMember(6)]
        public byte[] SyradexStrategyBookData { get; set; }

        /// <summary>
        /// Server Date Time
        /// </summary>
        [ProtoMember(7)]
        public DateTime ServerTime { get; set; }

    }
}
