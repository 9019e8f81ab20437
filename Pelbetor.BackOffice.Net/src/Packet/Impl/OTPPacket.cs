/*
 * Carries an OTP string together with an APIID, both as plain strings.
 */
using System;
using TradingPlatformCommons;

namespace Pelbetor.BackOffice.Net.Packet.Impl
{
    [Serializable]
    public class OTPPacket : IPacket
    {
        public string APIID { get; set; }
        public string OTP { get; set;}
    }
}
