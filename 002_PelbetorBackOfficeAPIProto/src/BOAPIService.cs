#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  #region Enums
  /// <summary>
  /// OrderStates
  /// </summary>
  public enum OrderStates {
    /// <summary>
    ///placed by Xtrader
    /// </summary>
    [pbr::OriginalName("Submitted")] Submitted = 0,
    /// <summary>
    ///placed in MEX
    /// </summary>
    [pbr::OriginalName("Queued")] Queued = 1,
    /// <summary>
    ///placed at execution but not sent to Exchange to work
    /// </summary>
    [pbr::OriginalName("Sent")] Sent = 2,
    /// <summary>
    ///working on Exchange
    /// </summary>
    [pbr::OriginalName("Working")] Working = 3,
    /// <summary>
    ///waiting for Exchange to confirm amendment
    /// </summary>
    [pbr::OriginalName("AmendPending")] AmendPending = 4,
    /// <summary>
    ///waiting for Exchange to confirm cancel
    /// </summary>
    [pbr::OriginalName("CancelPending")] CancelPending = 5,
    [pbr::OriginalName("Filled")] Filled = 6,
    /// <summary>
    /// the proto name is upper case "CANCELLED" unlike the other states; JSON and reflection use
    /// this text, so renaming it changes which string parses to 7
    /// </summary>
    [pbr::OriginalName("CANCELLED")] Cancelled = 7,
    [pbr::OriginalName("Rejected")] Rejected = 8,
    [pbr::OriginalName("UnconfirmedFilled")] UnconfirmedFilled = 9,
    [pbr::OriginalName("UnconfirmedPartFilled")] UnconfirmedPartFilled = 10,
    /// <summary>
    ///details held on Exchange
    /// </summary>
    [pbr::OriginalName("HeldOrder")] HeldOrder = 11,
    [pbr::OriginalName("Transferred")] Transferred = 12,
    [pbr::OriginalName("OtherState")] OtherState = 13,
    [pbr::OriginalName("Armed")] Armed = 14,
    [pbr::OriginalName("Triggered")] Triggered = 15,
    [pbr::OriginalName("PartFilled")] PartFilled = 16,
    [pbr::OriginalName("BalCancelled")] BalCancelled = 17,
    [pbr::OriginalName("CancelHeldOrder")] CancelHeldOrder = 18,
    [pbr::OriginalName("ExternalCancelled")] ExternalCancelled = 19,
  }

  /// <summary>
  /// the numbers are what goes on the wire, so renumbering or reusing a value changes the meaning
  /// of messages already exchanged; an unset or absent type field reads as 0, which is Market
  /// </summary>
  public enum OrderTypes {
    [pbr::OriginalName("Market")] Market = 0,
    [pbr::OriginalName("Limit")] Limit = 1,
    [pbr::OriginalName("Stop")] Stop = 2,
    [pbr::OriginalName("StopLimit")] StopLimit = 3,
    [pbr::OriginalName("GTC_Limit")] GtcLimit = 4,
    [pbr::OriginalName("GTC_Stop")] GtcStop = 5,
    [pbr::OriginalName("GTC_StopLimit")] GtcStopLimit = 6,
    [pbr::OriginalName("GTD_Limit")] GtdLimit = 7,
    [pbr::OriginalName("GTD_Stop")] GtdStop = 8,
    [pbr::OriginalName("GTD_StopLimit")] GtdStopLimit = 9,
    [pbr::OriginalName("Float_Limit")] FloatLimit = 10,
    [pbr::OriginalName("OtherType")] OtherType = 11,
  }

  /// <summary>
  /// an unset or absent position field reads as 0, so Speculate is what a sender gets by omitting
  /// it
  /// </summary>
  public enum PositionType {
    [pbr::OriginalName("Speculate")] Speculate = 0,
    [pbr::OriginalName("Hedge")] Hedge = 1,
    [pbr::OriginalName("Arbitrage")] Arbitrage = 2,
  }

  #endregion

}

#endregion Designer generated code
