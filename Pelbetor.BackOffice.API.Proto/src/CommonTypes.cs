#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>
/// Owns the file descriptor for the shared enums. It is built once, on first access, by the static
/// constructor.
/// </summary>
public static class CommonTypesReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The descriptor bytes have no dependencies, hence the empty dependency array below.
  /// </summary>
  static CommonTypesReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFDb21tb25UeXBlcy5wcm90bxIcU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Q",
          "cm90bypTCgdBUElUeXBlEggKBFBBVFMQABIHCgNDVFAQARIKCgZTR1hPVEMQ",
          "AhIGCgJHTBADEgcKA0NRRxAEEgwKCFNUUkFURUdZEAUSCgoGTUFTVEVSEAYq",
          "LwoMQ2xpZW50U3RhdGVzEgoKBk5vcm1hbBAAEgcKA0N1dBABEgoKBkNsb3Nl",
          "ZBACKl8KEE9yZGVyT3Blbk9yQ2xvc2USCAoET3BlbhAAEgkKBUNsb3NlEAES",
          "DgoKQ2xvc2VUb2RheRACEggKBEF1dG8QAxINCglPcGVuQ2xvc2UQBBINCglD",
          "bG9zZU9wZW4QBSofCgpPcmRlclNpZGVzEgcKA0J1eRAAEggKBFNlbGwQASrX",
          "AgoLT3JkZXJTdGF0ZXMSDQoJU3VibWl0dGVkEAASCgoGUXVldWVkEAESCAoE",
          "U2VudBACEgsKB1dvcmtpbmcQAxIQCgxBbWVuZFBlbmRpbmcQBBIRCg1DYW5j",
          "ZWxQZW5kaW5nEAUSCgoGRmlsbGVkEAYSDQoJQ0FOQ0VMTEVEEAcSDAoIUmVq",
          "ZWN0ZWQQCBIVChFVbmNvbmZpcm1lZEZpbGxlZBAJEhkKFVVuY29uZmlybWVk",
          "UGFydEZpbGxlZBAKEg0KCUhlbGRPcmRlchALEg8KC1RyYW5zZmVycmVkEAwS",
          "DgoKT3RoZXJTdGF0ZRANEgkKBUFybWVkEA4SDQoJVHJpZ2dlcmVkEA8SDgoK",
          "UGFydEZpbGxlZBAQEhAKDEJhbENhbmNlbGxlZBAREhMKD0NhbmNlbEhlbGRP",
          "cmRlchASEhUKEUV4dGVybmFsQ2FuY2VsbGVkEBMqvAEKCk9yZGVyVHlwZXMS",
          "CgoGTWFya2V0EAASCQoFTGltaXQQARIICgRTdG9wEAISDQoJU3RvcExpbWl0",
          "EAMSDQoJR1RDX0xpbWl0EAQSDAoIR1RDX1N0b3AQBRIRCg1HVENfU3RvcExp",
          "bWl0EAYSDQoJR1REX0xpbWl0EAcSDAoIR1REX1N0b3AQCBIRCg1HVERfU3Rv",
          "cExpbWl0EAkSDwoLRmxvYXRfTGltaXQQChINCglPdGhlclR5cGUQCyo3CgxQ",
          "b3NpdGlvblR5cGUSDQoJU3BlY3VsYXRlEAASCQoFSGVkZ2UQARINCglBcmJp",
          "dHJhZ2UQAmIGcHJvdG8z"));
    // The CLR enum types are matched to the descriptor's enums by position. This list must stay in
    // the same order as the enums in the descriptor bytes.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {
          typeof(global::Pelbetor.BackOffice.API.Proto.APIType),
          typeof(global::Pelbetor.BackOffice.API.Proto.ClientStates),
          typeof(global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose),
          typeof(global::Pelbetor.BackOffice.API.Proto.OrderSides),
          typeof(global::Pelbetor.BackOffice.API.Proto.OrderStates),
          typeof(global::Pelbetor.BackOffice.API.Proto.OrderTypes),
          typeof(global::Pelbetor.BackOffice.API.Proto.PositionType), }, null));
  }
  #endregion

}

#region Enums
/// <summary>
/// The numbers are the wire values. Renumbering or reusing one changes the meaning of data that is
/// already stored or in transit. The zero member is the default and is never written as a field
/// value.
/// API connect type
/// </summary>
public enum APIType {
  /// <summary>
  /// The numbers are wire values, so renumbering breaks messages exchanged with other peers.
  /// </summary>
  [pbr::OriginalName("PATS")] Pats = 0,
  [pbr::OriginalName("CTP")] Ctp = 1,
  [pbr::OriginalName("SGXOTC")] Sgxotc = 2,
  [pbr::OriginalName("GL")] Gl = 3,
  [pbr::OriginalName("CQG")] Cqg = 4,
  [pbr::OriginalName("STRATEGY")] Strategy = 5,
  [pbr::OriginalName("MASTER")] Master = 6,
}

/// <summary>
/// client states
/// </summary>
public enum ClientStates {
  /// <summary>
  /// Normal = 0 is the value an unset field reads as.
  /// </summary>
  [pbr::OriginalName("Normal")] Normal = 0,
  [pbr::OriginalName("Cut")] Cut = 1,
  [pbr::OriginalName("Closed")] Closed = 2,
}

/// <summary>
/// decide the order open or close.
/// </summary>
public enum OrderOpenOrClose {
  [pbr::OriginalName("Open")] Open = 0,
  [pbr::OriginalName("Close")] Close = 1,
  [pbr::OriginalName("CloseToday")] CloseToday = 2,
  [pbr::OriginalName("Auto")] Auto = 3,
  [pbr::OriginalName("OpenClose")] OpenClose = 4,
  [pbr::OriginalName("CloseOpen")] CloseOpen = 5,
}

/// <summary>
/// The numbers are the wire values. Buy = 0 is what an absent field reads as.
/// </summary>
public enum OrderSides {
  [pbr::OriginalName("Buy")] Buy = 0,
  [pbr::OriginalName("Sell")] Sell = 1,
}

/// <summary>
/// OrderStates
/// Values run 0 to 19 with no gaps. Only the number travels in binary form; the name in
/// OriginalName is used for JSON text.
/// </summary>
public enum OrderStates {
  /// <summary>
  ///placed by the client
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
  /// The capitalised name is part of the text form, so JSON output and input spell it as shown
  /// here.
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
  /// <summary>
  /// The C# names drop the underscores, but OriginalName keeps them. Text forms therefore use
  /// GTC_Limit and so on, not GtcLimit.
  /// </summary>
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
