namespace Lanverel.API.ProtoBufNet
{
    /// <summary>
    /// Names match the back-office proto enums, ignoring case, and so do the numbers. Where a name
    /// differs (OrderStates.XomsSuspend, the OrderTypes *Type members), ProtoModelConverter pairs
    /// it with its proto member through its exceptions table.
    /// </summary>
    public enum APIType { PATS = 0, CTP = 1, SGXOTC = 2, GL = 3, CQG = 4, STRATEGY = 5, MASTER = 6 }

    public enum ClientStates { Normal = 0, Cut = 1, Closed = 2 }

    public enum OrderOpenOrClose { Open = 0, Close = 1, CloseToday = 2, Auto = 3, OpenClose = 4, CloseOpen = 5 }

    public enum OrderSides { Buy = 0, Sell = 1 }

    public enum OrderStates
    {
        Submitted = 0, Queued = 1, Sent = 2, Working = 3, AmendPending = 4, CancelPending = 5, Filled = 6,
        Cancelled = 7, Rejected = 8, UnconfirmedFilled = 9, UnconfirmedPartFilled = 10, HeldOrder = 11,
        Transferred = 12, XomsSuspend = 13, Armed = 14, Triggered = 15, PartFilled = 16, BalCancelled = 17,
        CancelHeldOrder = 18, ExternalCancelled = 19
    }

    public enum OrderTypes
    {
        Market = 0, Limit = 1, Stop = 2, StopLimit = 3, LmtGtcType = 4, StpGtcType = 5, SpdGtcType = 6,
        LmtGtdType = 7, StpGtdType = 8, SpdGtdType = 9, A3FloatType = 10, FareListedType = 11
    }

    public enum PositionType { Speculate = 0, Hedge = 1, Arbitrage = 2 }

    public enum InstrumentStatus { }

    public enum SplitPositionDetailOption { }

    public enum SplitPositionDetailStatus { }
}
