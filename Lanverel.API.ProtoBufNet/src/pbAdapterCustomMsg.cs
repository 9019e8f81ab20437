using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ProtoBuf;

namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// CustomMessage is built as a 64-byte buffer: a header length byte, the ASCII header, the byte
    /// 8, the 8 RequestID bytes and a trailing 0. The two readers below parse it back by position.
    /// </summary>
    [ProtoContract]
    public class pbAdapterCustomMsg : pbMessage
    {
        /// <summary>
        /// alias
        /// </summary>
        [ProtoMember(1)]
        public string APIID { get; set; }
        /// <summary>
        /// e.g. ASE, API, SIM, or OSE, etc
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        public string APIType { get; set; }
        /// <summary>
        /// custom message string or anything
        /// * set(with first element) will provide route of this custom message if necessary
        /// </summary>
        [ProtoMember(3, IsRequired = true)]
        public byte[] CustomMessage { get; set; }
        /// <summary>
        /// Route of custom message if this message needs to pass several places 
        /// </summary>
        [ProtoMember(4)]
        public List<string> Route { get; set; }
        /// <summary>
        /// allocated request id
        /// * set(with first element) will provide request id bound with message responsed
        /// </summary>
        [ProtoMember(5)]
        public long RequestID { get; set; }
        /// <summary>
        /// Which client sent this message
        /// * set(with first element) will provide source user
        /// </summary>
        [ProtoMember(6)]
        public string SourceAPIID { get; set; }

        /// <summary>
        /// text of message for logging
        /// </summary>
        public string LogText
        {
            // Diagnostic text only. APIID and the CustomMessage bytes are not included. Null or
            // empty APIType and SourceAPIID print as blank. Empty route entries are skipped, and
            // every kept entry is followed by ", ", including the last.
            get
            {
                StringBuilder message = new StringBuilder("");
                message.Append("APIType=" + (string.IsNullOrEmpty(APIType) ? "" : APIType) + ", ");
                message.Append("RequestID=" + RequestID.ToString() + ", ");
                message.Append("Source=" + (string.IsNullOrEmpty(SourceAPIID) ? "" : SourceAPIID) + ", ");
                message.Append("Route=");
                if (Route != null)
                {
                    foreach (string route in Route)
                    {
                        if (!string.IsNullOrEmpty(route))
                            message.Append(route + ", ");
                    }
                }
                return message.ToString();
            }
        }

        /// <summary>
        /// Parameterless constructor so protobuf-net can create the object before filling members
        /// from the wire.
        /// </summary>
        public pbAdapterCustomMsg(){}

        /// <summary>
        /// The header must be at most 53 ASCII bytes, since 1 + 53 + 1 + 8 + 1 = 64. For example,
        /// header "AB" fills bytes [2,'A','B',8, id×8, 0], 13 bytes, and the rest stay zero.
        /// Non-ASCII characters are encoded as '?'.
        /// </summary>
        public pbAdapterCustomMsg(string APIID, string APIType, long requestID, string messageHeader = "")
        {
            this.APIID = APIID;
            this.APIType = APIType;
            this.RequestID = requestID;

            CustomMessage = new byte[64];
            //HeaderLength
            byte[] header = Encoding.ASCII.GetBytes(messageHeader);
            byte headerLength = (byte)header.Length;
            int i = 0;
            CustomMessage[i] = headerLength;i++;
            //HeaderString
            Array.Copy(header, 0, CustomMessage, i, headerLength);i+= headerLength;
            //RequestIDLength
            CustomMessage[i] = 8; i++;
            //RequestID
            Array.Copy(BitConverter.GetBytes(requestID), 0, CustomMessage, i, 8); i += 8;
            //content length follow
            CustomMessage[i] = 0;
        }

        public string MessageHeader
        {
            get
            {
                // Any failure, such as a null buffer or a length byte that runs past the end,
                // yields "" rather than an exception.
                int i = 0;
                try
                {
                    byte headerLength = CustomMessage[i];i++;
                    return Encoding.ASCII.GetString(CustomMessage, i, headerLength);
                }
                catch
                {
                    return "";
                }
            }
        }

        public long RequestIDInCustomMessage
        {
            get
            {
                int i = 0;
                try
                {
                    byte headerLength = CustomMessage[i]; i++;
                    // Skips the header bytes and then the RequestID length byte without checking
                    // that it is 8. It then reads 8 bytes straight after, and returns 0 on any
                    // failure.
                    i += headerLength; i++;
                    return BitConverter.ToInt64(CustomMessage, i); 
                }
                catch
                {
                    return 0;
                }
            }
        }
    }
}
