#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace Pelbetor.BackOffice.API.Proto {

  /// <summary>
  /// The numbers are the wire values. Buy = 0 is what an absent field reads as.
  /// </summary>
  public enum OrderSides {
    [pbr::OriginalName("Buy")] Buy = 0,
    [pbr::OriginalName("Sell")] Sell = 1,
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

}

#endregion Designer generated code
