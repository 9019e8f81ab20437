#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>Holder for reflection information generated from the OutstandingFills proto file</summary>
public static partial class OutstandingFillsReflection {

  #region Descriptor
  /// <summary>File descriptor for the OutstandingFills proto file</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static OutstandingFillsReflection() {
    // This encoded descriptor lists Fill first and OutstandingFills second. The indexes 0 and 1
    // used by the two Descriptor properties rely on that order.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChZPdXRzdGFuZGluZ0ZpbGxzLnByb3RvEhxTb2Z0eXVtLkJhY2tPZmZpY2Uu",
          "QVBJLlByb3RvGhFDb21tb25UeXBlcy5wcm90byL+BAoERmlsbBINCgVBUElJ",
          "RBgBIAEoCRIVCg1DbGllbnRPcmRlcklEGAIgASgJEhUKDUNsb3NlVGFyZ2V0",
          "SUQYAyABKAMSHgoWQ2xvc2VUYXJnZXRJRFNwZWNpZmllZBgEIAEoCBISCgpD",
          "b21taXNzaW9uGAUgASgBEhQKDENvbnRyYWN0RGF0ZRgGIAEoCRIUCgxDb250",
          "cmFjdE5hbWUYByABKAkSFAoMRXhjaGFuZ2VOYW1lGAggASgJEhIKCkZpbGxl",
          "ZFRpbWUYCSABKAkSDgoGRmlsbElEGAogASgJEj0KCUhlZGdlRmxhZxgLIAEo",
          "DjIqLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uUG9zaXRpb25UeXBl",
          "EgsKA0lEQhgMIAEoCRIOCgZJc0hlbGQYDSABKAUSDAoETG90cxgOIAEoBRIM",
          "CgRNeUlEGA8gASgDEhUKDU15SURTcGVjaWZpZWQYECABKAgSQQoJT3BlbkNs",
          "b3NlGBEgASgOMi4uU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90by5PcmRl",
          "ck9wZW5PckNsb3NlEg8KB09yZGVySUQYEiABKAkSGgoST3ZlcnJpZGVDb21t",
          "aXNzaW9uGBMgASgIEg0KBVByaWNlGBQgASgJEjYKBFNpZGUYFSABKA4yKC5T",
          "b2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLk9yZGVyU2lkZXMSDgoGU3Rh",
          "dHVzGBYgASgFEhUKDVRyYWRlckFjY291bnQYFyABKAkSDgoGVXNlcklEGBgg",
          "ASgJEg4KBkNfQm9vaxgZIAEoCRISCgpDX1N0cmF0ZWd5GBogASgJIrEBChBP",
          "dXRzdGFuZGluZ0ZpbGxzEkIKA0FjdBgBIAEoDjI1LlNvZnR5dW0uQmFja09m",
          "ZmljZS5BUEkuUHJvdG8uT3V0c3RhbmRpbmdGaWxscy5BY3Rpb24SMQoFRmls",
          "bHMYAiADKAsyIi5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkZpbGwi",
          "JgoGQWN0aW9uEg8KC0xPQURfQVNTSUdOEAASCwoHQ09ORklSTRABYgZwcm90",
          "bzM="));
    // The CommonTypes descriptor is read first, so it is built before this file's descriptor is
    // created from it.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.Fill), global::Pelbetor.BackOffice.API.Proto.Fill.Parser, new[]{ "APIID", "ClientOrderID", "CloseTargetID", "CloseTargetIDSpecified", "Commission", "ContractDate", "ContractName", "ExchangeName", "FilledTime", "FillID", "HedgeFlag", "IDB", "IsHeld", "Lots", "MyID", "MyIDSpecified", "OpenClose", "OrderID", "OverrideCommission", "Price", "Side", "Status", "TraderAccount", "UserID", "CBook", "CStrategy" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.OutstandingFills), global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Parser, new[]{ "Act", "Fills" }, null, new[]{ typeof(global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action) }, null)
        }));
  }
  #endregion

}

#region Messages
/// <summary>
/// Sent by server when it has a new fill for which it needs an answer from the client.
/// Client is expected to send the OutstandingFillsAction message in specifying what needs to be done.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public sealed partial class Fill : pb::IMessage<Fill>
    , pb::IDeepCloneable<Fill>
{
  /// <summary>
  /// A single fill carried inside OutstandingFills.Fills. Every field is scalar, string or enum, so
  /// parsing and copying never recurse.
  /// </summary>
  private static readonly pb::MessageParser<Fill> _parser = new pb::MessageParser<Fill>(() => new Fill());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Fill> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0: Fill is the first message declared in the OutstandingFills descriptor file.
    get { return global::Pelbetor.BackOffice.API.Proto.OutstandingFillsReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Fill() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Fill(Fill other) : this() {
    // There are no nested messages or lists, so copying field by field already gives a fully
    // independent Fill.
    aPIID_ = other.aPIID_;
    clientOrderID_ = other.clientOrderID_;
    closeTargetID_ = other.closeTargetID_;
    closeTargetIDSpecified_ = other.closeTargetIDSpecified_;
    commission_ = other.commission_;
    contractDate_ = other.contractDate_;
    contractName_ = other.contractName_;
    exchangeName_ = other.exchangeName_;
    filledTime_ = other.filledTime_;
    fillID_ = other.fillID_;
    hedgeFlag_ = other.hedgeFlag_;
    iDB_ = other.iDB_;
    isHeld_ = other.isHeld_;
    lots_ = other.lots_;
    myID_ = other.myID_;
    myIDSpecified_ = other.myIDSpecified_;
    openClose_ = other.openClose_;
    orderID_ = other.orderID_;
    overrideCommission_ = other.overrideCommission_;
    price_ = other.price_;
    side_ = other.side_;
    status_ = other.status_;
    traderAccount_ = other.traderAccount_;
    userID_ = other.userID_;
    cBook_ = other.cBook_;
    cStrategy_ = other.cStrategy_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Fill Clone() {
    return new Fill(this);
  }

  /// <summary>Field number for the "APIID" field.</summary>
  public const int APIIDFieldNumber = 1;
  /// <summary>
  /// Every string field in Fill rejects null. Empty means unset, and an empty string is never
  /// written.
  /// </summary>
  private string aPIID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string APIID {
    get { return aPIID_; }
    set {
      aPIID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ClientOrderID" field.</summary>
  public const int ClientOrderIDFieldNumber = 2;
  private string clientOrderID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ClientOrderID {
    get { return clientOrderID_; }
    set {
      clientOrderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "CloseTargetID" field.</summary>
  public const int CloseTargetIDFieldNumber = 3;
  /// <summary>
  /// A CloseTargetID of 0 is not written and reads back as 0, the same as when it is absent.
  /// CloseTargetIDSpecified travels as a separate field next to it.
  /// </summary>
  private long closeTargetID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long CloseTargetID {
    get { return closeTargetID_; }
    set {
      closeTargetID_ = value;
    }
  }

  /// <summary>Field number for the "CloseTargetIDSpecified" field.</summary>
  public const int CloseTargetIDSpecifiedFieldNumber = 4;
  private bool closeTargetIDSpecified_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool CloseTargetIDSpecified {
    get { return closeTargetIDSpecified_; }
    set {
      closeTargetIDSpecified_ = value;
    }
  }

  /// <summary>Field number for the "Commission" field.</summary>
  public const int CommissionFieldNumber = 5;
  /// <summary>
  /// Commission is written as a fixed 8-byte double, not as a varint.
  /// </summary>
  private double commission_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public double Commission {
    get { return commission_; }
    set {
      commission_ = value;
    }
  }

  /// <summary>Field number for the "ContractDate" field.</summary>
  public const int ContractDateFieldNumber = 6;
  private string contractDate_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ContractDate {
    get { return contractDate_; }
    set {
      contractDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ContractName" field.</summary>
  public const int ContractNameFieldNumber = 7;
  private string contractName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ContractName {
    get { return contractName_; }
    set {
      contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ExchangeName" field.</summary>
  public const int ExchangeNameFieldNumber = 8;
  private string exchangeName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ExchangeName {
    get { return exchangeName_; }
    set {
      exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "FilledTime" field.</summary>
  public const int FilledTimeFieldNumber = 9;
  private string filledTime_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string FilledTime {
    get { return filledTime_; }
    set {
      filledTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "FillID" field.</summary>
  public const int FillIDFieldNumber = 10;
  private string fillID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string FillID {
    get { return fillID_; }
    set {
      fillID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "HedgeFlag" field.</summary>
  public const int HedgeFlagFieldNumber = 11;
  /// <summary>
  /// Speculate is the default HedgeFlag, so it is never written and a reader fills it back in.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.PositionType hedgeFlag_ = global::Pelbetor.BackOffice.API.Proto.PositionType.Speculate;
  /// <summary>
  ///The "HedgeFlag" on server is depreciated/disabled.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Pelbetor.BackOffice.API.Proto.PositionType HedgeFlag {
    get { return hedgeFlag_; }
    set {
      hedgeFlag_ = value;
    }
  }

  /// <summary>Field number for the "IDB" field.</summary>
  public const int IDBFieldNumber = 12;
  private string iDB_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string IDB {
    get { return iDB_; }
    set {
      iDB_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IsHeld" field.</summary>
  public const int IsHeldFieldNumber = 13;
  private int isHeld_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int IsHeld {
    get { return isHeld_; }
    set {
      isHeld_ = value;
    }
  }

  /// <summary>Field number for the "Lots" field.</summary>
  public const int LotsFieldNumber = 14;
  private int lots_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Lots {
    get { return lots_; }
    set {
      lots_ = value;
    }
  }

  /// <summary>Field number for the "MyID" field.</summary>
  public const int MyIDFieldNumber = 15;
  /// <summary>
  /// MyID has the same zero-or-absent ambiguity as CloseTargetID, and MyIDSpecified is carried next
  /// to it.
  /// </summary>
  private long myID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long MyID {
    get { return myID_; }
    set {
      myID_ = value;
    }
  }

  /// <summary>Field number for the "MyIDSpecified" field.</summary>
  public const int MyIDSpecifiedFieldNumber = 16;
  private bool myIDSpecified_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool MyIDSpecified {
    get { return myIDSpecified_; }
    set {
      myIDSpecified_ = value;
    }
  }

  /// <summary>Field number for the "OpenClose" field.</summary>
  public const int OpenCloseFieldNumber = 17;
  /// <summary>
  /// Open is the default, so a fill marked Open adds no bytes for this field.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose openClose_ = global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose.Open;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose OpenClose {
    get { return openClose_; }
    set {
      openClose_ = value;
    }
  }

  /// <summary>Field number for the "OrderID" field.</summary>
  public const int OrderIDFieldNumber = 18;
  private string orderID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string OrderID {
    get { return orderID_; }
    set {
      orderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "OverrideCommission" field.</summary>
  public const int OverrideCommissionFieldNumber = 19;
  private bool overrideCommission_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool OverrideCommission {
    get { return overrideCommission_; }
    set {
      overrideCommission_ = value;
    }
  }

  /// <summary>Field number for the "Price" field.</summary>
  public const int PriceFieldNumber = 20;
  private string price_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Price {
    get { return price_; }
    set {
      price_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Side" field.</summary>
  public const int SideFieldNumber = 21;
  /// <summary>
  /// Buy is the default, so a Buy fill adds no bytes for Side and is read back as Buy.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.OrderSides side_ = global::Pelbetor.BackOffice.API.Proto.OrderSides.Buy;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Pelbetor.BackOffice.API.Proto.OrderSides Side {
    get { return side_; }
    set {
      side_ = value;
    }
  }

  /// <summary>Field number for the "Status" field.</summary>
  public const int StatusFieldNumber = 22;
  private int status_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>Field number for the "TraderAccount" field.</summary>
  public const int TraderAccountFieldNumber = 23;
  private string traderAccount_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string TraderAccount {
    get { return traderAccount_; }
    set {
      traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "UserID" field.</summary>
  public const int UserIDFieldNumber = 24;
  private string userID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string UserID {
    get { return userID_; }
    set {
      userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "C_Book" field.</summary>
  public const int CBookFieldNumber = 25;
  private string cBook_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string CBook {
    get { return cBook_; }
    set {
      cBook_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "C_Strategy" field.</summary>
  public const int CStrategyFieldNumber = 26;
  private string cStrategy_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string CStrategy {
    get { return cStrategy_; }
    set {
      cStrategy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Fill);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Fill other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (APIID != other.APIID) return false;
    if (ClientOrderID != other.ClientOrderID) return false;
    if (CloseTargetID != other.CloseTargetID) return false;
    if (CloseTargetIDSpecified != other.CloseTargetIDSpecified) return false;
    // Commission is compared bit by bit. This makes 0.0 and -0.0 unequal, and a NaN equal to
    // itself when the bits match.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Commission, other.Commission)) return false;
    if (ContractDate != other.ContractDate) return false;
    if (ContractName != other.ContractName) return false;
    if (ExchangeName != other.ExchangeName) return false;
    if (FilledTime != other.FilledTime) return false;
    if (FillID != other.FillID) return false;
    if (HedgeFlag != other.HedgeFlag) return false;
    if (IDB != other.IDB) return false;
    if (IsHeld != other.IsHeld) return false;
    if (Lots != other.Lots) return false;
    if (MyID != other.MyID) return false;
    if (MyIDSpecified != other.MyIDSpecified) return false;
    if (OpenClose != other.OpenClose) return false;
    if (OrderID != other.OrderID) return false;
    if (OverrideCommission != other.OverrideCommission) return false;
    if (Price != other.Price) return false;
    if (Side != other.Side) return false;
    if (Status != other.Status) return false;
    if (TraderAccount != other.TraderAccount) return false;
    if (UserID != other.UserID) return false;
    if (CBook != other.CBook) return false;
    if (CStrategy != other.CStrategy) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (APIID.Length != 0) hash ^= APIID.GetHashCode();
    if (ClientOrderID.Length != 0) hash ^= ClientOrderID.GetHashCode();
    if (CloseTargetID != 0L) hash ^= CloseTargetID.GetHashCode();
    if (CloseTargetIDSpecified != false) hash ^= CloseTargetIDSpecified.GetHashCode();
    // The test uses ordinary equality, so -0.0 counts as zero and is left out of the hash. That is
    // allowed, since unequal messages may share a hash.
    if (Commission != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Commission);
    if (ContractDate.Length != 0) hash ^= ContractDate.GetHashCode();
    if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
    if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
    if (FilledTime.Length != 0) hash ^= FilledTime.GetHashCode();
    if (FillID.Length != 0) hash ^= FillID.GetHashCode();
    // Each enum is hashed only when it differs from its default, mirroring WriteTo.
    if (HedgeFlag != global::Pelbetor.BackOffice.API.Proto.PositionType.Speculate) hash ^= HedgeFlag.GetHashCode();
    if (IDB.Length != 0) hash ^= IDB.GetHashCode();
    if (IsHeld != 0) hash ^= IsHeld.GetHashCode();
    if (Lots != 0) hash ^= Lots.GetHashCode();
    if (MyID != 0L) hash ^= MyID.GetHashCode();
    if (MyIDSpecified != false) hash ^= MyIDSpecified.GetHashCode();
    if (OpenClose != global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose.Open) hash ^= OpenClose.GetHashCode();
    if (OrderID.Length != 0) hash ^= OrderID.GetHashCode();
    if (OverrideCommission != false) hash ^= OverrideCommission.GetHashCode();
    if (Price.Length != 0) hash ^= Price.GetHashCode();
    if (Side != global::Pelbetor.BackOffice.API.Proto.OrderSides.Buy) hash ^= Side.GetHashCode();
    if (Status != 0) hash ^= Status.GetHashCode();
    if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
    if (UserID.Length != 0) hash ^= UserID.GetHashCode();
    if (CBook.Length != 0) hash ^= CBook.GetHashCode();
    if (CStrategy.Length != 0) hash ^= CStrategy.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (APIID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(APIID);
    }
    if (ClientOrderID.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ClientOrderID);
    }
    if (CloseTargetID != 0L) {
      // Tag 24 is field 3 with wire type 0. A negative CloseTargetID always takes 10 bytes.
      output.WriteRawTag(24);
      output.WriteInt64(CloseTargetID);
    }
    if (CloseTargetIDSpecified != false) {
      output.WriteRawTag(32);
      output.WriteBool(CloseTargetIDSpecified);
    }
    // Because -0.0 compares equal to 0D, a negative-zero commission is not written and reads back
    // as +0.0.
    if (Commission != 0D) {
      // Tag 41 is field 5 with wire type 1 (5 << 3 | 1), which means a fixed 64-bit value.
      output.WriteRawTag(41);
      output.WriteDouble(Commission);
    }
    if (ContractDate.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(ContractDate);
    }
    if (ContractName.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(ContractName);
    }
    if (ExchangeName.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(ExchangeName);
    }
    if (FilledTime.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(FilledTime);
    }
    if (FillID.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(FillID);
    }
    if (HedgeFlag != global::Pelbetor.BackOffice.API.Proto.PositionType.Speculate) {
      output.WriteRawTag(88);
      // The enum goes out as its underlying int, so values with no named member still survive a
      // round trip.
      output.WriteEnum((int) HedgeFlag);
    }
    if (IDB.Length != 0) {
      output.WriteRawTag(98);
      output.WriteString(IDB);
    }
    if (IsHeld != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(IsHeld);
    }
    if (Lots != 0) {
      output.WriteRawTag(112);
      output.WriteInt32(Lots);
    }
    if (MyID != 0L) {
      output.WriteRawTag(120);
      output.WriteInt64(MyID);
    }
    if (MyIDSpecified != false) {
      // Field 16 is the first that needs a two-byte tag. 16 << 3 = 128, and the varint of 128 is
      // the bytes 128 and 1.
      output.WriteRawTag(128, 1);
      output.WriteBool(MyIDSpecified);
    }
    if (OpenClose != global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose.Open) {
      // Tag 136 is field 17 with wire type 0, and it also takes two varint bytes: 136 and 1.
      output.WriteRawTag(136, 1);
      output.WriteEnum((int) OpenClose);
    }
    if (OrderID.Length != 0) {
      // Tag 146 is field 18 with wire type 2. Every field from 16 to 26 pays two bytes for its
      // tag.
      output.WriteRawTag(146, 1);
      output.WriteString(OrderID);
    }
    if (OverrideCommission != false) {
      output.WriteRawTag(152, 1);
      output.WriteBool(OverrideCommission);
    }
    if (Price.Length != 0) {
      output.WriteRawTag(162, 1);
      output.WriteString(Price);
    }
    if (Side != global::Pelbetor.BackOffice.API.Proto.OrderSides.Buy) {
      output.WriteRawTag(168, 1);
      output.WriteEnum((int) Side);
    }
    if (Status != 0) {
      output.WriteRawTag(176, 1);
      output.WriteInt32(Status);
    }
    if (TraderAccount.Length != 0) {
      output.WriteRawTag(186, 1);
      output.WriteString(TraderAccount);
    }
    if (UserID.Length != 0) {
      output.WriteRawTag(194, 1);
      output.WriteString(UserID);
    }
    if (CBook.Length != 0) {
      output.WriteRawTag(202, 1);
      output.WriteString(CBook);
    }
    if (CStrategy.Length != 0) {
      output.WriteRawTag(210, 1);
      output.WriteString(CStrategy);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (APIID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(APIID);
    }
    if (ClientOrderID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientOrderID);
    }
    if (CloseTargetID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CloseTargetID);
    }
    if (CloseTargetIDSpecified != false) {
      size += 1 + 1;
    }
    if (Commission != 0D) {
      // This is one tag byte plus eight value bytes, whatever the commission's size.
      size += 1 + 8;
    }
    if (ContractDate.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractDate);
    }
    if (ContractName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractName);
    }
    if (ExchangeName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ExchangeName);
    }
    if (FilledTime.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FilledTime);
    }
    if (FillID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FillID);
    }
    if (HedgeFlag != global::Pelbetor.BackOffice.API.Proto.PositionType.Speculate) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HedgeFlag);
    }
    if (IDB.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IDB);
    }
    if (IsHeld != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsHeld);
    }
    if (Lots != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lots);
    }
    if (MyID != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(MyID);
    }
    if (MyIDSpecified != false) {
      // The size adds 2 rather than 1 from here on, because field numbers 16 and above need
      // two-byte tags.
      size += 2 + 1;
    }
    if (OpenClose != global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose.Open) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OpenClose);
    }
    if (OrderID.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(OrderID);
    }
    if (OverrideCommission != false) {
      size += 2 + 1;
    }
    if (Price.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Price);
    }
    if (Side != global::Pelbetor.BackOffice.API.Proto.OrderSides.Buy) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Side);
    }
    if (Status != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Status);
    }
    if (TraderAccount.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
    }
    if (UserID.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(UserID);
    }
    if (CBook.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(CBook);
    }
    if (CStrategy.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(CStrategy);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Fill other) {
    if (other == null) {
      return;
    }
    if (other.APIID.Length != 0) {
      APIID = other.APIID;
    }
    if (other.ClientOrderID.Length != 0) {
      ClientOrderID = other.ClientOrderID;
    }
    if (other.CloseTargetID != 0L) {
      CloseTargetID = other.CloseTargetID;
    }
    if (other.CloseTargetIDSpecified != false) {
      CloseTargetIDSpecified = other.CloseTargetIDSpecified;
    }
    // Only a non-zero commission is copied, so merging cannot reset Commission to zero.
    if (other.Commission != 0D) {
      Commission = other.Commission;
    }
    if (other.ContractDate.Length != 0) {
      ContractDate = other.ContractDate;
    }
    if (other.ContractName.Length != 0) {
      ContractName = other.ContractName;
    }
    if (other.ExchangeName.Length != 0) {
      ExchangeName = other.ExchangeName;
    }
    if (other.FilledTime.Length != 0) {
      FilledTime = other.FilledTime;
    }
    if (other.FillID.Length != 0) {
      FillID = other.FillID;
    }
    // A default enum in other is never copied, so merging cannot put HedgeFlag back to
    // Speculate.
    if (other.HedgeFlag != global::Pelbetor.BackOffice.API.Proto.PositionType.Speculate) {
      HedgeFlag = other.HedgeFlag;
    }
    if (other.IDB.Length != 0) {
      IDB = other.IDB;
    }
    if (other.IsHeld != 0) {
      IsHeld = other.IsHeld;
    }
    if (other.Lots != 0) {
      Lots = other.Lots;
    }
    if (other.MyID != 0L) {
      MyID = other.MyID;
    }
    if (other.MyIDSpecified != false) {
      MyIDSpecified = other.MyIDSpecified;
    }
    if (other.OpenClose != global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose.Open) {
      OpenClose = other.OpenClose;
    }
    if (other.OrderID.Length != 0) {
      OrderID = other.OrderID;
    }
    if (other.OverrideCommission != false) {
      OverrideCommission = other.OverrideCommission;
    }
    if (other.Price.Length != 0) {
      Price = other.Price;
    }
    // Likewise, merging never changes Side back to Buy, because Buy is the default and is skipped.
    if (other.Side != global::Pelbetor.BackOffice.API.Proto.OrderSides.Buy) {
      Side = other.Side;
    }
    if (other.Status != 0) {
      Status = other.Status;
    }
    if (other.TraderAccount.Length != 0) {
      TraderAccount = other.TraderAccount;
    }
    if (other.UserID.Length != 0) {
      UserID = other.UserID;
    }
    if (other.CBook.Length != 0) {
      CBook = other.CBook;
    }
    if (other.CStrategy.Length != 0) {
      CStrategy = other.CStrategy;
    }
    // Unknown fields from both messages are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop ends when ReadTag returns 0, at the end of the input or of the enclosing length
    // limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unlisted tags are kept in _unknownFields, so a Fill read and rewritten still carries
          // them.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          APIID = input.ReadString();
          break;
        }
        case 18: {
          ClientOrderID = input.ReadString();
          break;
        }
        case 24: {
          CloseTargetID = input.ReadInt64();
          break;
        }
        case 32: {
          CloseTargetIDSpecified = input.ReadBool();
          break;
        }
        // Case 41 reads exactly eight bytes. A commission sent under another wire type falls to
        // the default branch instead.
        case 41: {
          Commission = input.ReadDouble();
          break;
        }
        case 50: {
          ContractDate = input.ReadString();
          break;
        }
        case 58: {
          ContractName = input.ReadString();
          break;
        }
        case 66: {
          ExchangeName = input.ReadString();
          break;
        }
        case 74: {
          FilledTime = input.ReadString();
          break;
        }
        case 82: {
          FillID = input.ReadString();
          break;
        }
        case 88: {
          // The cast does not check the value, so an unnamed enum number is kept as it is rather
          // than rejected.
          HedgeFlag = (global::Pelbetor.BackOffice.API.Proto.PositionType) input.ReadEnum();
          break;
        }
        case 98: {
          IDB = input.ReadString();
          break;
        }
        case 104: {
          IsHeld = input.ReadInt32();
          break;
        }
        case 112: {
          Lots = input.ReadInt32();
          break;
        }
        case 120: {
          MyID = input.ReadInt64();
          break;
        }
        // ReadTag returns the decoded varint, so the two wire bytes 128 and 1 arrive here as 128.
        case 128: {
          MyIDSpecified = input.ReadBool();
          break;
        }
        case 136: {
          OpenClose = (global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose) input.ReadEnum();
          break;
        }
        case 146: {
          OrderID = input.ReadString();
          break;
        }
        case 152: {
          OverrideCommission = input.ReadBool();
          break;
        }
        case 162: {
          Price = input.ReadString();
          break;
        }
        case 168: {
          Side = (global::Pelbetor.BackOffice.API.Proto.OrderSides) input.ReadEnum();
          break;
        }
        case 176: {
          Status = input.ReadInt32();
          break;
        }
        case 186: {
          TraderAccount = input.ReadString();
          break;
        }
        case 194: {
          UserID = input.ReadString();
          break;
        }
        case 202: {
          CBook = input.ReadString();
          break;
        }
        case 210: {
          CStrategy = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Sent by server to client as a message to inform about new fill
/// Client follows with an OutstandingFillsAction to notify backend what to
/// do with the fill.
/// You typically do not need this. Let backtest server handle
/// fills. For custom apps, good to let onTrade_Update() fire and handle
/// the fills, otherwise just let the server do all the trade handling and
/// terms processing, this can be complex due to different broker fee structures and
/// how various pieces fit together, so it's best to leave it all to the server logic
/// to ensure records are accurate.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public sealed partial class OutstandingFills : pb::IMessage<OutstandingFills>
    , pb::IDeepCloneable<OutstandingFills>
{
  /// <summary>
  /// Each parse yields a fresh OutstandingFills with an empty Fills list.
  /// </summary>
  private static readonly pb::MessageParser<OutstandingFills> _parser = new pb::MessageParser<OutstandingFills>(() => new OutstandingFills());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<OutstandingFills> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1: this is the second message declared in the same descriptor file as Fill.
    // The index is this message's position among the messages declared in its schema file.
    // Reordering the messages there changes which descriptor this returns.
    get { return global::Pelbetor.BackOffice.API.Proto.OutstandingFillsReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OutstandingFills() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OutstandingFills(OutstandingFills other) : this() {
    act_ = other.act_;
    // Fills are cloned deeply, so changing a Fill inside the copy leaves the original's fills
    // unchanged.
    // Cloning the repeated field also clones each Fill, so editing the copy's fills never
    // touches the original.
    fills_ = other.fills_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OutstandingFills Clone() {
    return new OutstandingFills(this);
  }

  /// <summary>Field number for the "Act" field.</summary>
  public const int ActFieldNumber = 1;
  /// <summary>
  /// LoadAssign is 0 and the default. A LoadAssign message with no fills serialises to zero bytes.
  /// Zero is LoadAssign, the proto3 default. A fresh message therefore already carries
  /// LoadAssign.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action act_ = global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action.LoadAssign;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action Act {
    get { return act_; }
    set {
      act_ = value;
    }
  }

  /// <summary>Field number for the "Fills" field.</summary>
  public const int FillsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2, and each Fill is written as its own length-prefixed
  /// record.
  /// Tag 18 is field 2 shifted left by three, plus wire type 2 (length-delimited): 2 * 8 + 2 =
  /// 18.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.Fill> _repeated_fills_codec
      = pb::FieldCodec.ForMessage(18, global::Pelbetor.BackOffice.API.Proto.Fill.Parser);
  private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Fill> fills_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Fill>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Fill> Fills {
    get { return fills_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as OutstandingFills);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(OutstandingFills other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Act != other.Act) return false;
    // Fills are compared in order, so the same fills in a different order make the messages
    // unequal.
    // The comparison is element by element and depends on order, so the same fills in another
    // order are unequal.
    if(!fills_.Equals(other.fills_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Act is left out of the hash while it is zero, so an unset Act and an explicit LoadAssign
    // hash alike.
    if (Act != global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action.LoadAssign) hash ^= Act.GetHashCode();
    hash ^= fills_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Only Confirm, or an unnamed value, is written. A reader that sees no tag 8 takes LoadAssign.
    // Tag 8 is field 1 with wire type 0 (varint). LoadAssign is never written, so a reader
    // cannot tell it from an absent field.
    if (Act != global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action.LoadAssign) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Act);
    }
    // This writes one tag-18 record per fill. An empty list adds nothing.
    fills_.WriteTo(output, _repeated_fills_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Act != global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action.LoadAssign) {
      // One byte for the tag plus the varint length. For example, Confirm (1) costs 1 + 1 = 2
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Act);
    }
    // For each fill this counts one tag byte, the length prefix and that fill's own CalculateSize.
    // This must count exactly what WriteTo emits, or callers that size buffers from it will
    // mismatch.
    size += fills_.CalculateSize(_repeated_fills_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(OutstandingFills other) {
    if (other == null) {
      return;
    }
    // A LoadAssign in other cannot overwrite a Confirm already set here.
    // A zero Act in the source never overwrites this one. Merging in a LoadAssign message leaves
    // Confirm in place.
    if (other.Act != global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action.LoadAssign) {
      Act = other.Act;
    }
    // Fills are appended, so merging the same message twice lists each fill twice.
    // Fills are appended, not replaced, and duplicates are kept.
    fills_.Add(other.fills_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns zero at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised fields are kept and written back after the known fields, so they
          // survive a read-write round trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // The cast keeps unnamed numbers as they are, so Act can hold values other than
          // LoadAssign and Confirm.
          // Values with no named member are still stored, as a plain cast of the number.
          Act = (global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action) input.ReadEnum();
          break;
        }
        case 18: {
          // Every tag-18 record parses into one more Fill at the end of the list.
          // Each occurrence of tag 18 adds to the list, so fills spread across the stream
          // accumulate.
          fills_.AddEntriesFrom(input, _repeated_fills_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the OutstandingFills message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static partial class Types {
    /// <summary>
    /// LoadAssign must stay 0, because the default Act, the omitted-on-write check and the hash
    /// check all rely on it being the zero value.
    /// These numbers are what travels on the wire. Renumbering them changes the meaning of
    /// messages already stored or in flight.
    /// </summary>
    public enum Action {
      /// <summary>
      /// Sent by server along with fill to let client know backend has simply pushed the fill for info purposes for the client
      /// to be prepared to take ownership of the fill when it is resent by server along with CONFIRM action
      /// (CONFIRM is sent by server to client after server performs same processing as it would for user accepting the fill
      /// notice on a connection with adapter API levels below 3.0).
      /// </summary>
      [pbr::OriginalName("LOAD_ASSIGN")] LoadAssign = 0,
      /// <summary>
      /// Sent by server along with fill to let client do fill processing,
      /// or, sent by client to CONFIRM that fill was processed by client per server-sent LOAD_ASSIGN.
      /// </summary>
      [pbr::OriginalName("CONFIRM")] Confirm = 1,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
