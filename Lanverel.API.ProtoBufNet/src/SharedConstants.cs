namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// Bit mask in LoginResult
    /// </summary>
    public static class SharedConstants
    {
        /// <summary>
        /// bit_1 (0000 0001), NewModeInstrument
        /// </summary>
        public const ulong ServerSupportFeature_NewInstrumentMode = (ulong)0x0000000000000001;

        /// <summary>
        /// bit_2 (0000 0010), Server support SeperateLinkTraderToLoginRight
        /// </summary>
        public const ulong ServerSupportFeature_SeperateLinkTraderToLoginRight = (ulong)0x0000000000000002;

        /// <summary>
        /// bit_3 (0000 0100), Server support new history form [STL/Margin/STL Amt] columns
        /// </summary>
        public const ulong ServerSupportFeature_NewHistoryFormColumnsStlMargin = (ulong)0x0000000000000004;

        /// <summary>
        /// bit_4 (0000 1000), Server support linked account risk control
        /// </summary>
        public const ulong ServerSupportFeature_LinkedAccountRiskControl = (ulong)0x0000000000000008;

        /// <summary>
        /// bit_5 (0001 0000), Server support open/close priority configuration fp config
        /// </summary>
        public const ulong ServerSupportFeature_OpenClosePriorityConfig = (ulong)0x0000000000000010;

        /// <summary>
        /// Check Bit mask if server has this feature
        /// </summary>
        /// <param name="serverBitMask"></param>
        /// <param name="Feature"></param>
        /// <returns></returns>
        public static bool ServerHasFeature(ulong serverBitMask, ulong Feature)
        {
            // True only when every bit in Feature is set. For example, mask 0x5 with Feature 0x4
            // gives true, and with 0x2 gives false. A combined Feature 0x3 needs both bits, and a
            // Feature of 0 is always true.
            return (serverBitMask & Feature) == Feature;
        }
    }
}
