/*
 * Serializable file records with URL, group, time and size, plus a packet carrying a list of them.
 */
using System;
using System.Collections.Generic;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class EA001FileModel
    {
        public string Url { set; get; }
        public string Group { set; get; }
        public DateTime Time { set; get; }
        public long Size { set; get; }

        /// <summary>
        /// Returns the same fixed string on every call, so comparisons against it stay stable.
        /// </summary>
        public static string NoGroupNotation
        {
            get
            {
                return "NoGroup_aWVcZ";
            }
        }
    }

    [Serializable]
    public class EA001FileUrlPacket : IPacket
    {
        public List<EA001FileModel> Data { set; get; }
    }
}
