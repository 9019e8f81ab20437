/*
 * Holds one fill record as a protobuf message of 24 scalar fields and converts it to and from the
 * protobuf binary wire format. Callers get instances from Parser or the constructors and set
 * fields through properties whose string setters reject null. They then serialize with
 * CalculateSize and WriteTo, or read with MergeFrom over a CodedInputStream. The writer, the size
 * count, the hash and the message merge all skip a field holding its default (empty string or
 * zero), so defaults are never written and merging another message can't reset a field to one.
 * Tags the reader doesn't recognise are kept in _unknownFields and written back out, so that data
 * survives a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  #region Messages
  /// <summary>
  /// Equality, hashing, merging and both serialization directions all walk the fields in
  /// field-number order, 1 to 24. All but the stream reader treat the empty string and zero as
  /// unset.
  /// </summary>
  public sealed class HistoryFill : pb::IMessage<HistoryFill> {
    /// <summary>
    /// Shared parser whose factory makes an empty HistoryFill for each parse, which
    /// MergeFrom(CodedInputStream) then fills. Being static readonly, it is built once for the
    /// type.
    /// </summary>
    private static readonly pb::MessageParser<HistoryFill> _parser = new pb::MessageParser<HistoryFill>(() => new HistoryFill());
    /// <summary>
    /// Holds fields whose tags the reader did not recognise. It stays null until the first such tag
    /// arrives, which is why every use either checks for null or goes through UnknownFieldSet
    /// helpers that take a possibly null set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HistoryFill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is the first message type in HistoryFillsReflection's file descriptor, so
      // this index ties the class to the order of messages in that descriptor.
      get { return global::Pelbetor.BackOffice.API.Proto.HistoryFillsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryFill() {
    }

    /// <summary>
    /// Copies every field. Strings are immutable, so sharing their references is enough, while the
    /// unknown-field set is cloned so later changes to either message's unknown fields don't show
    /// in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryFill(HistoryFill other) : this() {
      aPIID_ = other.aPIID_;
      buyOrSell_ = other.buyOrSell_;
      clientOrderID_ = other.clientOrderID_;
      commission_ = other.commission_;
      contractDate_ = other.contractDate_;
      contractName_ = other.contractName_;
      exchangeName_ = other.exchangeName_;
      filledTime_ = other.filledTime_;
      fillID_ = other.fillID_;
      hedgeFlag_ = other.hedgeFlag_;
      iDB_ = other.iDB_;
      lots_ = other.lots_;
      openClose_ = other.openClose_;
      orderID_ = other.orderID_;
      price_ = other.price_;
      recordID_ = other.recordID_;
      recordTime_ = other.recordTime_;
      status_ = other.status_;
      traderAccount_ = other.traderAccount_;
      unitQuantity_ = other.unitQuantity_;
      unPL_ = other.unPL_;
      userID_ = other.userID_;
      cBook_ = other.cBook_;
      cStrategy_ = other.cStrategy_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Deep copy through the copy constructor, so a change to the clone never alters this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryFill Clone() {
      return new HistoryFill(this);
    }

    /// <summary>
    /// Field numbers are the protobuf identifiers. Each one shifted left by 3 and OR-ed with the
    /// wire type gives the tag used below; for example (1 &lt;&lt; 3) | 2 = 10 for this
    /// length-delimited string.
    /// </summary>
    public const int APIIDFieldNumber = 1;
    /// <summary>
    /// String fields start as the empty string rather than null, and the setters keep them
    /// non-null, which lets every other method test .Length without a null check.
    /// </summary>
    private string aPIID_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string APIID {
      get { return aPIID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so an absent value must be set as an
        // empty string instead.
        aPIID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BuyOrSellFieldNumber = 2;
    /// <summary>
    /// Enum field whose zero member is the default, so a value of 0 counts as unset and is never
    /// written.
    /// </summary>
    private global::Pelbetor.BackOffice.API.Proto.OrderSides buyOrSell_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderSides BuyOrSell {
      get { return buyOrSell_; }
      set {
        buyOrSell_ = value;
      }
    }

    public const int ClientOrderIDFieldNumber = 3;
    private string clientOrderID_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientOrderID {
      get { return clientOrderID_; }
      set {
        clientOrderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Double fields travel as fixed 64 bits (wire type 1), which is why this tag is (4 &lt;&lt; 3)
    /// | 1 = 33 and its size is always 1 + 8 bytes.
    /// </summary>
    public const int CommissionFieldNumber = 4;
    private double commission_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Commission {
      get { return commission_; }
      set {
        commission_ = value;
      }
    }

    public const int ContractDateFieldNumber = 5;
    private string contractDate_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractDate {
      get { return contractDate_; }
      set {
        contractDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ContractNameFieldNumber = 6;
    private string contractName_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractName {
      get { return contractName_; }
      set {
        contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ExchangeNameFieldNumber = 7;
    private string exchangeName_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExchangeName {
      get { return exchangeName_; }
      set {
        exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FilledTimeFieldNumber = 8;
    private string filledTime_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FilledTime {
      get { return filledTime_; }
      set {
        filledTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FillIDFieldNumber = 9;
    private string fillID_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FillID {
      get { return fillID_; }
      set {
        fillID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int HedgeFlagFieldNumber = 10;
    private global::Pelbetor.BackOffice.API.Proto.PositionType hedgeFlag_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.PositionType HedgeFlag {
      get { return hedgeFlag_; }
      set {
        hedgeFlag_ = value;
      }
    }

    public const int IDBFieldNumber = 11;
    private string iDB_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IDB {
      get { return iDB_; }
      set {
        iDB_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Int32 field sent as a varint; a negative value is sign-extended and takes 10 bytes on the
    /// wire.
    /// </summary>
    public const int LotsFieldNumber = 12;
    private int lots_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lots {
      get { return lots_; }
      set {
        lots_ = value;
      }
    }

    public const int OpenCloseFieldNumber = 13;
    private global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose openClose_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose OpenClose {
      get { return openClose_; }
      set {
        openClose_ = value;
      }
    }

    public const int OrderIDFieldNumber = 14;
    private string orderID_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OrderID {
      get { return orderID_; }
      set {
        orderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Price is held as a string, so Equals and GetHashCode treat it by exact text: "1.0" and
    /// "1.00" differ.
    /// </summary>
    public const int PriceFieldNumber = 15;
    private string price_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Price {
      get { return price_; }
      set {
        price_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// This is the first field numbered above 15, so from here on each tag needs two varint bytes.
    /// (16 &lt;&lt; 3) | 0 = 128 encodes as 0x80 0x01, matching WriteRawTag(128, 1) and the 2-byte
    /// allowance in CalculateSize.
    /// </summary>
    public const int RecordIDFieldNumber = 16;
    /// <summary>
    /// Unsigned 64-bit varint; values up to 2^64 - 1 take at most 10 bytes.
    /// </summary>
    private ulong recordID_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RecordID {
      get { return recordID_; }
      set {
        recordID_ = value;
      }
    }

    public const int RecordTimeFieldNumber = 17;
    private string recordTime_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RecordTime {
      get { return recordTime_; }
      set {
        recordTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int StatusFieldNumber = 18;
    private int status_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    public const int TraderAccountFieldNumber = 19;
    private string traderAccount_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TraderAccount {
      get { return traderAccount_; }
      set {
        traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UnitQuantityFieldNumber = 20;
    private double unitQuantity_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnitQuantity {
      get { return unitQuantity_; }
      set {
        unitQuantity_ = value;
      }
    }

    public const int UnPLFieldNumber = 21;
    private double unPL_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnPL {
      get { return unPL_; }
      set {
        unPL_ = value;
      }
    }

    public const int UserIDFieldNumber = 22;
    private string userID_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CBookFieldNumber = 23;
    private string cBook_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CBook {
      get { return cBook_; }
      set {
        cBook_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CStrategyFieldNumber = 24;
    private string cStrategy_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CStrategy {
      get { return cStrategy_; }
      set {
        cStrategy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as-cast turns any argument that isn't a HistoryFill into null, which the typed overload
    /// answers with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HistoryFill);
    }

    /// <summary>
    /// Compares values field by field in field-number order, returning false at the first
    /// difference. Equal messages must also hold equal unknown-field sets.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HistoryFill other) {
      // A null argument is never equal, and a reference to this same instance returns true without
      // comparing any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (APIID != other.APIID) return false;
      if (BuyOrSell != other.BuyOrSell) return false;
      if (ClientOrderID != other.ClientOrderID) return false;
      // Doubles are compared by bit pattern. Two NaNs with the same bits are equal here even
      // though NaN == NaN is false in C#, and 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Commission, other.Commission)) return false;
      if (ContractDate != other.ContractDate) return false;
      if (ContractName != other.ContractName) return false;
      if (ExchangeName != other.ExchangeName) return false;
      if (FilledTime != other.FilledTime) return false;
      if (FillID != other.FillID) return false;
      if (HedgeFlag != other.HedgeFlag) return false;
      if (IDB != other.IDB) return false;
      if (Lots != other.Lots) return false;
      if (OpenClose != other.OpenClose) return false;
      if (OrderID != other.OrderID) return false;
      if (Price != other.Price) return false;
      if (RecordID != other.RecordID) return false;
      if (RecordTime != other.RecordTime) return false;
      if (Status != other.Status) return false;
      if (TraderAccount != other.TraderAccount) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnitQuantity, other.UnitQuantity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnPL, other.UnPL)) return false;
      if (UserID != other.UserID) return false;
      if (CBook != other.CBook) return false;
      if (CStrategy != other.CStrategy) return false;
      // The static object.Equals handles nulls: two null sets are equal, one null and one non-null
      // are unequal, and otherwise UnknownFieldSet's own Equals decides.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so a message with every field at
    /// its default and no unknown fields hashes to exactly 1. Skipping defaults leaves out only
    /// fields that equal messages must share anyway, so equal messages still hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (APIID.Length != 0) hash ^= APIID.GetHashCode();
      if (BuyOrSell != 0) hash ^= BuyOrSell.GetHashCode();
      if (ClientOrderID.Length != 0) hash ^= ClientOrderID.GetHashCode();
      // Uses the same bitwise comparer as Equals, so doubles that compare equal there also hash
      // alike.
      if (Commission != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Commission);
      if (ContractDate.Length != 0) hash ^= ContractDate.GetHashCode();
      if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
      if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
      if (FilledTime.Length != 0) hash ^= FilledTime.GetHashCode();
      if (FillID.Length != 0) hash ^= FillID.GetHashCode();
      if (HedgeFlag != 0) hash ^= HedgeFlag.GetHashCode();
      if (IDB.Length != 0) hash ^= IDB.GetHashCode();
      if (Lots != 0) hash ^= Lots.GetHashCode();
      if (OpenClose != 0) hash ^= OpenClose.GetHashCode();
      if (OrderID.Length != 0) hash ^= OrderID.GetHashCode();
      if (Price.Length != 0) hash ^= Price.GetHashCode();
      if (RecordID != 0UL) hash ^= RecordID.GetHashCode();
      if (RecordTime.Length != 0) hash ^= RecordTime.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
      if (UnitQuantity != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnitQuantity);
      if (UnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnPL);
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (CBook.Length != 0) hash ^= CBook.GetHashCode();
      if (CStrategy.Length != 0) hash ^= CStrategy.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text for logging and debugging; this text is not the binary wire
    /// format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as its tag followed by its value, in field-number order, then
    /// any kept unknown fields. The bytes written must total exactly what CalculateSize reports.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (APIID.Length != 0) {
        // Tag 10 is (1 << 3) | 2: field 1, length-delimited. WriteString then writes the UTF-8
        // byte length as a varint followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(APIID);
      }
      if (BuyOrSell != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint, with the enum written as its integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) BuyOrSell);
      }
      if (ClientOrderID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ClientOrderID);
      }
      if (Commission != 0D) {
        // Tag 33 is (4 << 3) | 1: field 4 as a fixed 8-byte little-endian double. A NaN compares
        // unequal to 0D, so it is written.
        output.WriteRawTag(33);
        output.WriteDouble(Commission);
      }
      if (ContractDate.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ContractDate);
      }
      if (ContractName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ContractName);
      }
      if (ExchangeName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ExchangeName);
      }
      if (FilledTime.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(FilledTime);
      }
      if (FillID.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(FillID);
      }
      if (HedgeFlag != 0) {
        output.WriteRawTag(80);
        output.WriteEnum((int) HedgeFlag);
      }
      if (IDB.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(IDB);
      }
      if (Lots != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Lots);
      }
      if (OpenClose != 0) {
        output.WriteRawTag(104);
        output.WriteEnum((int) OpenClose);
      }
      if (OrderID.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(OrderID);
      }
      if (Price.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Price);
      }
      if (RecordID != 0UL) {
        // Field 16 with the varint wire type gives tag 128, which takes two varint bytes: 0x80,
        // then 0x01.
        output.WriteRawTag(128, 1);
        output.WriteUInt64(RecordID);
      }
      if (RecordTime.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(RecordTime);
      }
      if (Status != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Status);
      }
      if (TraderAccount.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(TraderAccount);
      }
      if (UnitQuantity != 0D) {
        // Tag (20 << 3) | 1 = 161, written as the two bytes 0xA1 0x01.
        output.WriteRawTag(161, 1);
        output.WriteDouble(UnitQuantity);
      }
      if (UnPL != 0D) {
        output.WriteRawTag(169, 1);
        output.WriteDouble(UnPL);
      }
      if (UserID.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(UserID);
      }
      if (CBook.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(CBook);
      }
      if (CStrategy.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(CStrategy);
      }
      // Unknown fields are written last, after every known field, so where they stood among known
      // fields in the original input is not kept.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo condition for condition: the tag costs 1 byte for fields 1 to 15 and 2 bytes
    /// for fields 16 to 24. Example: APIID = "abc" alone gives 1 tag byte + 1 length byte + 3 data
    /// bytes = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (APIID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(APIID);
      }
      if (BuyOrSell != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuyOrSell);
      }
      if (ClientOrderID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientOrderID);
      }
      if (Commission != 0D) {
        // A double is fixed-size: 1 tag byte plus 8 data bytes whatever its value.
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
      if (HedgeFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HedgeFlag);
      }
      if (IDB.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IDB);
      }
      if (Lots != 0) {
        // Lots = -1 costs 1 + 10 = 11 bytes, since a negative int32 is sign-extended to 64 bits
        // before varint encoding.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lots);
      }
      if (OpenClose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OpenClose);
      }
      if (OrderID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderID);
      }
      if (Price.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Price);
      }
      if (RecordID != 0UL) {
        // From here on the tag takes 2 bytes, because field numbers 16 and above push the tag
        // value past 127.
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(RecordID);
      }
      if (RecordTime.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RecordTime);
      }
      if (Status != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (TraderAccount.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
      }
      if (UnitQuantity != 0D) {
        size += 2 + 8;
      }
      if (UnPL != 0D) {
        size += 2 + 8;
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
        // Adds the serialized size of the kept unknown fields, which WriteTo emits after the known
        // ones.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging null is a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HistoryFill other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this message, so an empty or zero field in
      // other leaves the current value alone. For example, merging an other with Lots = 0 into a
      // message with Lots = 5 keeps 5.
      if (other.APIID.Length != 0) {
        APIID = other.APIID;
      }
      if (other.BuyOrSell != 0) {
        BuyOrSell = other.BuyOrSell;
      }
      if (other.ClientOrderID.Length != 0) {
        ClientOrderID = other.ClientOrderID;
      }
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
      if (other.HedgeFlag != 0) {
        HedgeFlag = other.HedgeFlag;
      }
      if (other.IDB.Length != 0) {
        IDB = other.IDB;
      }
      if (other.Lots != 0) {
        Lots = other.Lots;
      }
      if (other.OpenClose != 0) {
        OpenClose = other.OpenClose;
      }
      if (other.OrderID.Length != 0) {
        OrderID = other.OrderID;
      }
      if (other.Price.Length != 0) {
        Price = other.Price;
      }
      if (other.RecordID != 0UL) {
        RecordID = other.RecordID;
      }
      if (other.RecordTime.Length != 0) {
        RecordTime = other.RecordTime;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.TraderAccount.Length != 0) {
        TraderAccount = other.TraderAccount;
      }
      if (other.UnitQuantity != 0D) {
        UnitQuantity = other.UnitQuantity;
      }
      if (other.UnPL != 0D) {
        UnPL = other.UnPL;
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
      // Unknown fields from both messages are combined rather than replaced, and the helper
      // accepts null on either side.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, sending each known tag to its field.
    /// Values overwrite rather than combine, so if a tag repeats, the last value read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored in _unknownFields instead of failing, including a
            // known field number arriving with a different wire type (tag 8 for field 1, say).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            APIID = input.ReadString();
            break;
          }
          case 16: {
            // Enums go straight into the backing field by cast, so a number with no matching enum
            // member is kept as that integer value.
            buyOrSell_ = (global::Pelbetor.BackOffice.API.Proto.OrderSides) input.ReadEnum();
            break;
          }
          case 26: {
            ClientOrderID = input.ReadString();
            break;
          }
          case 33: {
            Commission = input.ReadDouble();
            break;
          }
          case 42: {
            ContractDate = input.ReadString();
            break;
          }
          case 50: {
            ContractName = input.ReadString();
            break;
          }
          case 58: {
            ExchangeName = input.ReadString();
            break;
          }
          case 66: {
            FilledTime = input.ReadString();
            break;
          }
          case 74: {
            FillID = input.ReadString();
            break;
          }
          case 80: {
            hedgeFlag_ = (global::Pelbetor.BackOffice.API.Proto.PositionType) input.ReadEnum();
            break;
          }
          case 90: {
            IDB = input.ReadString();
            break;
          }
          case 96: {
            Lots = input.ReadInt32();
            break;
          }
          case 104: {
            openClose_ = (global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose) input.ReadEnum();
            break;
          }
          case 114: {
            OrderID = input.ReadString();
            break;
          }
          case 122: {
            Price = input.ReadString();
            break;
          }
          case 128: {
            // Tag 128 arrives here as one uint, since ReadTag has already decoded the two varint
            // bytes 0x80 0x01.
            RecordID = input.ReadUInt64();
            break;
          }
          case 138: {
            RecordTime = input.ReadString();
            break;
          }
          case 144: {
            Status = input.ReadInt32();
            break;
          }
          case 154: {
            TraderAccount = input.ReadString();
            break;
          }
          case 161: {
            // Tags 161 and 169 carry fields 20 and 21 as fixed 64-bit doubles.
            UnitQuantity = input.ReadDouble();
            break;
          }
          case 169: {
            UnPL = input.ReadDouble();
            break;
          }
          case 178: {
            UserID = input.ReadString();
            break;
          }
          case 186: {
            CBook = input.ReadString();
            break;
          }
          case 194: {
            CStrategy = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
