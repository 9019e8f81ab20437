/*
 * Serializable snapshot of one API connection: its ID, type and version, the user positions and
 * accounts it holds, its host and price status, and time-stamped message pairs. All list
 * properties start null.
 */
using System;
using System.Collections.Generic;
using static Pelbetor.BackOffice.Net.Packet.Impl.RealtimePacket;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class APIStatusPacket : IPacket
    {
        public string APIID { set; get; }
        public string APIType { set; get; }
        public int Version { set; get; }
        public List<UserPositionModel> Positions { set; get; }
        public List<UserAccountModel> Accounts { set; get; }
        public APIConnectionStatus ConnectionStatus { get; set; }
        public List<Tuple<DateTime, string, string>> Messages { get; set; }
    }

    /// <summary>
    /// Status strings are stored as given; nothing here checks their values.
    /// </summary>
    [Serializable]
    public class APIConnectionStatus
    {
        public string APIID { set; get; }
        public string HostStatus { set; get; }
        public string PriceStatus { set; get; }
        public string LastLogonMsg { set; get; }
    }
}
