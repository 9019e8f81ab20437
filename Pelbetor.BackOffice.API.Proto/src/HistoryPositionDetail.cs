/*
 * Holds one record of 29 scalar fields (strings, enums, 32- and 64-bit integers and doubles) and
 * converts it to and from the protocol buffers binary format. Parsing goes through the static
 * parser, which creates an empty instance and fills it with MergeFrom(CodedInputStream).
 * Serializing goes through WriteTo, and CalculateSize must predict the exact byte count WriteTo
 * produces. Both walk the fields in ascending field-number order and skip any field still at its
 * default (empty string or zero). Tags that no case recognises are kept in _unknownFields, written
 * back out, and counted in size, equality and hashing, so data this class doesn't know survives a
 * read-modify-write cycle.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  #region Messages
  /// <summary>
  /// Each field's default value (empty string or zero) also means "absent" on the wire. A field set
  /// explicitly to its default therefore cannot be told apart from one never set, once it has been
  /// serialized, compared, hashed or merged.
  /// </summary>
  public sealed class HistoryPositionDetail : pb::IMessage<HistoryPositionDetail>
  {
    /// <summary>
    /// The factory lambda gives every parse a fresh empty instance, so values from one parse never
    /// leak into the next.
    /// </summary>
    private static readonly pb::MessageParser<HistoryPositionDetail> _parser = new pb::MessageParser<HistoryPositionDetail>(() => new HistoryPositionDetail());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HistoryPositionDetail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type in the descriptor held by
      // HistoryPositionsReflection. If the message order there changes, this index would point at
      // a different message's metadata.
      get { return global::Pelbetor.BackOffice.API.Proto.HistoryPositionsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so code holding only an IMessage reference gets the
      // same static descriptor.
      get { return Descriptor; }
    }
    /// <summary>Field number for the "APIID" field.</summary>
    public const int APIIDFieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, and every string setter rejects null. The Length
    /// checks in WriteTo, CalculateSize, GetHashCode and MergeFrom rely on this and never meet a
    /// null.
    /// </summary>
    private string aPIID_ = "";
    

    /// <summary>Field number for the "buyOrSell" field.</summary>
    public const int BuyOrSellFieldNumber = 2;
    /// <summary>
    /// Enum fields default to the zero member. Zero is the value that is never written to the wire.
    /// </summary>
    private global::Pelbetor.BackOffice.API.Proto.OrderSides buyOrSell_ = 0;
    

    /// <summary>Field number for the "closeAPIId" field.</summary>
    public const int CloseAPIIdFieldNumber = 3;
    private string closeAPIId_ = "";
    

    /// <summary>Field number for the "closedPL" field.</summary>
    public const int ClosedPLFieldNumber = 4;
    /// <summary>
    /// Doubles have no explicit initializer and start at 0.0, which, like the other defaults, is
    /// skipped on output.
    /// </summary>
    private double closedPL_;
    

    /// <summary>Field number for the "closeFilledTime" field.</summary>
    public const int CloseFilledTimeFieldNumber = 5;
    private string closeFilledTime_ = "";
    

    /// <summary>Field number for the "closeFillID" field.</summary>
    public const int CloseFillIDFieldNumber = 6;
    private string closeFillID_ = "";
    

    /// <summary>Field number for the "closeHedgeFlag" field.</summary>
    public const int CloseHedgeFlagFieldNumber = 7;
    private global::Pelbetor.BackOffice.API.Proto.PositionType closeHedgeFlag_ = 0;
    

    /// <summary>Field number for the "closeID" field.</summary>
    public const int CloseIDFieldNumber = 8;
    private long closeID_;
    

    /// <summary>Field number for the "closeOpenClose" field.</summary>
    public const int CloseOpenCloseFieldNumber = 9;
    private global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose closeOpenClose_ = 0;
    

    /// <summary>Field number for the "closePrice" field.</summary>
    public const int ClosePriceFieldNumber = 10;
    private string closePrice_ = "";
    

    /// <summary>Field number for the "comment" field.</summary>
    public const int CommentFieldNumber = 11;
    private string comment_ = "";
    

    /// <summary>Field number for the "contractDate" field.</summary>
    public const int ContractDateFieldNumber = 12;
    private string contractDate_ = "";
    

    /// <summary>Field number for the "contractName" field.</summary>
    public const int ContractNameFieldNumber = 13;
    private string contractName_ = "";
    

    /// <summary>Field number for the "exchangeName" field.</summary>
    public const int ExchangeNameFieldNumber = 14;
    private string exchangeName_ = "";
    

    /// <summary>Field number for the "filledTime" field.</summary>
    public const int FilledTimeFieldNumber = 15;
    private string filledTime_ = "";
    

    /// <summary>Field number for the "fillID" field.</summary>
    public const int FillIDFieldNumber = 16;
    private string fillID_ = "";
    

    /// <summary>Field number for the "hedgeFlag" field.</summary>
    public const int HedgeFlagFieldNumber = 17;
    private global::Pelbetor.BackOffice.API.Proto.PositionType hedgeFlag_ = 0;
    

    /// <summary>Field number for the "ID" field.</summary>
    public const int IDFieldNumber = 18;
    private long iD_;
    

    /// <summary>Field number for the "IDB" field.</summary>
    public const int IDBFieldNumber = 19;
    private string iDB_ = "";
    

    /// <summary>Field number for the "isOld" field.</summary>
    public const int IsOldFieldNumber = 20;
    /// <summary>
    /// Held and serialized as a 32-bit integer (varint), not as a bool, so any int value
    /// round-trips unchanged.
    /// </summary>
    private int isOld_;
    

    /// <summary>Field number for the "lots" field.</summary>
    public const int LotsFieldNumber = 21;
    private int lots_;
    

    /// <summary>Field number for the "openClose" field.</summary>
    public const int OpenCloseFieldNumber = 22;
    private global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose openClose_ = 0;
    

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 23;
    private string price_ = "";
    

    /// <summary>Field number for the "recordID" field.</summary>
    public const int RecordIDFieldNumber = 24;
    /// <summary>
    /// Unsigned 64-bit value, written with WriteUInt64. Values above long.MaxValue are preserved as
    /// they are.
    /// </summary>
    private ulong recordID_;
    

    /// <summary>Field number for the "recordTime" field.</summary>
    public const int RecordTimeFieldNumber = 25;
    private string recordTime_ = "";
    

    /// <summary>Field number for the "stlUnPL" field.</summary>
    public const int StlUnPLFieldNumber = 26;
    private double stlUnPL_;
    

    /// <summary>Field number for the "traderAccount" field.</summary>
    public const int TraderAccountFieldNumber = 27;
    private string traderAccount_ = "";
    

    /// <summary>Field number for the "unitQuantity" field.</summary>
    public const int UnitQuantityFieldNumber = 28;
    private double unitQuantity_;
    

    /// <summary>Field number for the "unPL" field.</summary>
    public const int UnPLFieldNumber = 29;
    private double unPL_;
    
    /// <summary>
    /// Stays null until MergeFrom meets a tag with no matching case, or another message's unknown
    /// fields are merged in. Null is treated as "no unknown fields" by every member that reads it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// All fields keep their initializers, so a new instance has only defaults and CalculateSize
    /// returns 0 for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryPositionDetail() {
    }

    /// <summary>
    /// Strings are immutable, so sharing references with the source is enough. The unknown-field
    /// set is cloned, so later merges into the copy do not change the source's set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryPositionDetail(HistoryPositionDetail other) : this() {
      aPIID_ = other.aPIID_;
      buyOrSell_ = other.buyOrSell_;
      closeAPIId_ = other.closeAPIId_;
      closedPL_ = other.closedPL_;
      closeFilledTime_ = other.closeFilledTime_;
      closeFillID_ = other.closeFillID_;
      closeHedgeFlag_ = other.closeHedgeFlag_;
      closeID_ = other.closeID_;
      closeOpenClose_ = other.closeOpenClose_;
      closePrice_ = other.closePrice_;
      comment_ = other.comment_;
      contractDate_ = other.contractDate_;
      contractName_ = other.contractName_;
      exchangeName_ = other.exchangeName_;
      filledTime_ = other.filledTime_;
      fillID_ = other.fillID_;
      hedgeFlag_ = other.hedgeFlag_;
      iD_ = other.iD_;
      iDB_ = other.iDB_;
      isOld_ = other.isOld_;
      lots_ = other.lots_;
      openClose_ = other.openClose_;
      price_ = other.price_;
      recordID_ = other.recordID_;
      recordTime_ = other.recordTime_;
      stlUnPL_ = other.stlUnPL_;
      traderAccount_ = other.traderAccount_;
      unitQuantity_ = other.unitQuantity_;
      unPL_ = other.unPL_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryPositionDetail Clone() {
      // Returns an independent copy built by the copy constructor. Every field is a value type or
      // an immutable string, so changing the copy never affects this instance.
      return new HistoryPositionDetail(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string APIID {
      get { return aPIID_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant
        // for string fields.
        aPIID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderSides BuyOrSell {
      get { return buyOrSell_; }
      set {
        // No range check: any integer cast to OrderSides is stored. Assigning the zero member
        // makes the field absent from the serialized output.
        buyOrSell_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CloseAPIId {
      get { return closeAPIId_; }
      set {
        closeAPIId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ClosedPL {
      get { return closedPL_; }
      set {
        closedPL_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CloseFilledTime {
      get { return closeFilledTime_; }
      set {
        closeFilledTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CloseFillID {
      get { return closeFillID_; }
      set {
        closeFillID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.PositionType CloseHedgeFlag {
      get { return closeHedgeFlag_; }
      set {
        // Same pattern as the other enum setters: no check against defined members, and zero means
        // omitted on the wire.
        closeHedgeFlag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CloseID {
      get { return closeID_; }
      set {
        closeID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose CloseOpenClose {
      get { return closeOpenClose_; }
      set {
        closeOpenClose_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClosePrice {
      get { return closePrice_; }
      set {
        closePrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Comment {
      get { return comment_; }
      set {
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractDate {
      get { return contractDate_; }
      set {
        contractDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractName {
      get { return contractName_; }
      set {
        contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExchangeName {
      get { return exchangeName_; }
      set {
        exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FilledTime {
      get { return filledTime_; }
      set {
        filledTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FillID {
      get { return fillID_; }
      set {
        fillID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.PositionType HedgeFlag {
      get { return hedgeFlag_; }
      set {
        hedgeFlag_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IDB {
      get { return iDB_; }
      set {
        iDB_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsOld {
      get { return isOld_; }
      set {
        // Any int is accepted. Negative values are legal but take ten bytes on the wire, as int32
        // varints are sign-extended to 64 bits.
        isOld_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lots {
      get { return lots_; }
      set {
        lots_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose OpenClose {
      get { return openClose_; }
      set {
        openClose_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Price {
      get { return price_; }
      set {
        price_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RecordID {
      get { return recordID_; }
      set {
        recordID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RecordTime {
      get { return recordTime_; }
      set {
        recordTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double StlUnPL {
      get { return stlUnPL_; }
      set {
        stlUnPL_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TraderAccount {
      get { return traderAccount_; }
      set {
        traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnitQuantity {
      get { return unitQuantity_; }
      set {
        unitQuantity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnPL {
      get { return unPL_; }
      set {
        unPL_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into a null argument, which the typed overload
      // answers with false.
      return Equals(other as HistoryPositionDetail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HistoryPositionDetail other) {
      // A null argument is never equal, so comparing against null always returns false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference means equal, with no need to compare the 29 fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparisons use == semantics, meaning ordinal content comparison, not reference
      // identity.
      if (APIID != other.APIID) return false;
      if (BuyOrSell != other.BuyOrSell) return false;
      if (CloseAPIId != other.CloseAPIId) return false;
      // Doubles are compared by bit pattern, so NaN equals an identical NaN, while 0.0 and -0.0
      // count as different even though == says they are equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ClosedPL, other.ClosedPL)) return false;
      if (CloseFilledTime != other.CloseFilledTime) return false;
      if (CloseFillID != other.CloseFillID) return false;
      if (CloseHedgeFlag != other.CloseHedgeFlag) return false;
      if (CloseID != other.CloseID) return false;
      if (CloseOpenClose != other.CloseOpenClose) return false;
      if (ClosePrice != other.ClosePrice) return false;
      if (Comment != other.Comment) return false;
      if (ContractDate != other.ContractDate) return false;
      if (ContractName != other.ContractName) return false;
      if (ExchangeName != other.ExchangeName) return false;
      if (FilledTime != other.FilledTime) return false;
      if (FillID != other.FillID) return false;
      if (HedgeFlag != other.HedgeFlag) return false;
      if (ID != other.ID) return false;
      if (IDB != other.IDB) return false;
      if (IsOld != other.IsOld) return false;
      if (Lots != other.Lots) return false;
      if (OpenClose != other.OpenClose) return false;
      if (Price != other.Price) return false;
      if (RecordID != other.RecordID) return false;
      if (RecordTime != other.RecordTime) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StlUnPL, other.StlUnPL)) return false;
      if (TraderAccount != other.TraderAccount) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnitQuantity, other.UnitQuantity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnPL, other.UnPL)) return false;
      // Static object.Equals also covers both sets being null. Two messages with equal known
      // fields but different unknown data are therefore not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Defaults are skipped, which
      // keeps equal messages at equal hashes. Example: an instance with only defaults hashes to
      // exactly 1.
      int hash = 1;
      if (APIID.Length != 0) hash ^= APIID.GetHashCode();
      if (BuyOrSell != 0) hash ^= BuyOrSell.GetHashCode();
      if (CloseAPIId.Length != 0) hash ^= CloseAPIId.GetHashCode();
      // The bitwise comparer's hash matches the bitwise Equals above. -0.0 compares equal to 0D
      // and is skipped here, which still leaves equal messages with equal hashes.
      if (ClosedPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ClosedPL);
      if (CloseFilledTime.Length != 0) hash ^= CloseFilledTime.GetHashCode();
      if (CloseFillID.Length != 0) hash ^= CloseFillID.GetHashCode();
      if (CloseHedgeFlag != 0) hash ^= CloseHedgeFlag.GetHashCode();
      if (CloseID != 0L) hash ^= CloseID.GetHashCode();
      if (CloseOpenClose != 0) hash ^= CloseOpenClose.GetHashCode();
      if (ClosePrice.Length != 0) hash ^= ClosePrice.GetHashCode();
      if (Comment.Length != 0) hash ^= Comment.GetHashCode();
      if (ContractDate.Length != 0) hash ^= ContractDate.GetHashCode();
      if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
      if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
      if (FilledTime.Length != 0) hash ^= FilledTime.GetHashCode();
      if (FillID.Length != 0) hash ^= FillID.GetHashCode();
      if (HedgeFlag != 0) hash ^= HedgeFlag.GetHashCode();
      if (ID != 0L) hash ^= ID.GetHashCode();
      if (IDB.Length != 0) hash ^= IDB.GetHashCode();
      if (IsOld != 0) hash ^= IsOld.GetHashCode();
      if (Lots != 0) hash ^= Lots.GetHashCode();
      if (OpenClose != 0) hash ^= OpenClose.GetHashCode();
      if (Price.Length != 0) hash ^= Price.GetHashCode();
      if (RecordID != 0UL) hash ^= RecordID.GetHashCode();
      if (RecordTime.Length != 0) hash ^= RecordTime.GetHashCode();
      if (StlUnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StlUnPL);
      if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
      if (UnitQuantity != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnitQuantity);
      if (UnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnPL);
      // Unknown fields contribute only when present, mirroring Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields as JSON text through the library formatter. Meant for logs and
      // debugging output, not for the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each non-default field is emitted as a varint tag followed by its value. The tag is the
    /// field number times 8 plus the wire type: 0 for varint, 1 for 64-bit fixed, 2 for
    /// length-delimited. The order and the skip conditions must stay in step with CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (APIID.Length != 0) {
        // Tag 10 is field 1 shifted left 3, plus wire type 2 (length-delimited): 1*8+2 = 10.
        // WriteString then writes the UTF-8 byte length and the bytes.
        output.WriteRawTag(10);
        output.WriteString(APIID);
      }
      if (BuyOrSell != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): 2*8+0 = 16. The enum is written as its
        // integer value.
        output.WriteRawTag(16);
        output.WriteEnum((int) BuyOrSell);
      }
      if (CloseAPIId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CloseAPIId);
      }
      if (ClosedPL != 0D) {
        // Tag 33 is field 4 with wire type 1: 4*8+1 = 33, followed by 8 fixed little-endian bytes.
        // Because -0.0 == 0D, a negative zero is not written and reads back as 0.0.
        output.WriteRawTag(33);
        output.WriteDouble(ClosedPL);
      }
      if (CloseFilledTime.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CloseFilledTime);
      }
      if (CloseFillID.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(CloseFillID);
      }
      if (CloseHedgeFlag != 0) {
        output.WriteRawTag(56);
        output.WriteEnum((int) CloseHedgeFlag);
      }
      if (CloseID != 0L) {
        output.WriteRawTag(64);
        // Tag 64 is field 8 with wire type 0: 8*8 = 64. A negative long takes the full ten-byte
        // varint.
        output.WriteInt64(CloseID);
      }
      if (CloseOpenClose != 0) {
        output.WriteRawTag(72);
        output.WriteEnum((int) CloseOpenClose);
      }
      if (ClosePrice.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ClosePrice);
      }
      if (Comment.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Comment);
      }
      if (ContractDate.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(ContractDate);
      }
      if (ContractName.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(ContractName);
      }
      if (ExchangeName.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(ExchangeName);
      }
      if (FilledTime.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(FilledTime);
      }
      if (FillID.Length != 0) {
        // Field 16 gives tag 16*8+2 = 130. That exceeds 127, so the varint needs two bytes: the
        // low seven bits (2) with the continuation bit set give 130, then 130>>7 gives 1.
        output.WriteRawTag(130, 1);
        output.WriteString(FillID);
      }
      if (HedgeFlag != 0) {
        // Field 17 with wire type 0 gives tag 136: the low seven bits are 8, which becomes 136
        // with the continuation bit, followed by 1.
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) HedgeFlag);
      }
      if (ID != 0L) {
        output.WriteRawTag(144, 1);
        output.WriteInt64(ID);
      }
      if (IDB.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(IDB);
      }
      if (IsOld != 0) {
        output.WriteRawTag(160, 1);
        // IsOld and Lots are written as signed int32 varints, so negative values cost ten bytes.
        output.WriteInt32(IsOld);
      }
      if (Lots != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(Lots);
      }
      if (OpenClose != 0) {
        output.WriteRawTag(176, 1);
        output.WriteEnum((int) OpenClose);
      }
      if (Price.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(Price);
      }
      if (RecordID != 0UL) {
        output.WriteRawTag(192, 1);
        // Tag 192 is field 24 with wire type 0 (24*8 = 192), encoded as the two bytes 192 and 1.
        output.WriteUInt64(RecordID);
      }
      if (RecordTime.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(RecordTime);
      }
      if (StlUnPL != 0D) {
        // Tag 209 is field 26 with wire type 1 (26*8+1 = 209), encoded as 209 and 1, then 8 fixed
        // bytes for the double.
        output.WriteRawTag(209, 1);
        output.WriteDouble(StlUnPL);
      }
      if (TraderAccount.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(TraderAccount);
      }
      if (UnitQuantity != 0D) {
        output.WriteRawTag(225, 1);
        output.WriteDouble(UnitQuantity);
      }
      if (UnPL != 0D) {
        output.WriteRawTag(233, 1);
        output.WriteDouble(UnPL);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known ones, so content this class could not
        // interpret is passed on rather than dropped.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Fields 1 to 15 cost one tag byte, because their largest possible tag is 15*8+7 = 127,
      // which fits in one varint byte. Fields 16 to 29 cost two. Example: APIID "ab" adds 1 tag
      // byte + 1 length byte + 2 data bytes = 4.
      int size = 0;
      if (APIID.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, not the
        // number of .NET characters.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(APIID);
      }
      if (BuyOrSell != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuyOrSell);
      }
      if (CloseAPIId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CloseAPIId);
      }
      if (ClosedPL != 0D) {
        // A double always costs exactly 8 bytes, plus the one-byte tag.
        size += 1 + 8;
      }
      if (CloseFilledTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CloseFilledTime);
      }
      if (CloseFillID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CloseFillID);
      }
      if (CloseHedgeFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CloseHedgeFlag);
      }
      if (CloseID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CloseID);
      }
      if (CloseOpenClose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CloseOpenClose);
      }
      if (ClosePrice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClosePrice);
      }
      if (Comment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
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
        // Two bytes for the tag, matching the (130, 1) pair that WriteTo emits for this field.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FillID);
      }
      if (HedgeFlag != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) HedgeFlag);
      }
      if (ID != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ID);
      }
      if (IDB.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(IDB);
      }
      if (IsOld != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsOld);
      }
      if (Lots != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Lots);
      }
      if (OpenClose != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OpenClose);
      }
      if (Price.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Price);
      }
      if (RecordID != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(RecordID);
      }
      if (RecordTime.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RecordTime);
      }
      if (StlUnPL != 0D) {
        // Two tag bytes plus the fixed 8-byte double: 10 bytes whenever StlUnPL is non-zero.
        size += 2 + 8;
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
      if (_unknownFields != null) {
        // Adds the bytes the unknown set will write, so the total matches WriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HistoryPositionDetail other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.APIID.Length != 0) {
        // Only non-default values overwrite, so a merge can never reset a field to empty or zero.
        // Example: this.Lots = 5 and other.Lots = 0 leaves Lots at 5, while other.Lots = 3 makes
        // it 3.
        APIID = other.APIID;
      }
      if (other.BuyOrSell != 0) {
        BuyOrSell = other.BuyOrSell;
      }
      if (other.CloseAPIId.Length != 0) {
        CloseAPIId = other.CloseAPIId;
      }
      if (other.ClosedPL != 0D) {
        ClosedPL = other.ClosedPL;
      }
      if (other.CloseFilledTime.Length != 0) {
        CloseFilledTime = other.CloseFilledTime;
      }
      if (other.CloseFillID.Length != 0) {
        CloseFillID = other.CloseFillID;
      }
      if (other.CloseHedgeFlag != 0) {
        CloseHedgeFlag = other.CloseHedgeFlag;
      }
      if (other.CloseID != 0L) {
        CloseID = other.CloseID;
      }
      if (other.CloseOpenClose != 0) {
        CloseOpenClose = other.CloseOpenClose;
      }
      if (other.ClosePrice.Length != 0) {
        ClosePrice = other.ClosePrice;
      }
      if (other.Comment.Length != 0) {
        Comment = other.Comment;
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
      if (other.ID != 0L) {
        ID = other.ID;
      }
      if (other.IDB.Length != 0) {
        IDB = other.IDB;
      }
      if (other.IsOld != 0) {
        IsOld = other.IsOld;
      }
      if (other.Lots != 0) {
        Lots = other.Lots;
      }
      if (other.OpenClose != 0) {
        OpenClose = other.OpenClose;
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
      if (other.StlUnPL != 0D) {
        StlUnPL = other.StlUnPL;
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
      // The library helper combines the other message's unknown fields into this one's, creating a
      // set if this one had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0, which signals the end of the input or of the current
      // length limit. A field that appears twice ends with the last value read.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Also catches a known field sent with an unexpected wire type. For example, field 1
            // sent as a varint has tag 8, not 10, so it is stored as unknown instead of being read
            // as a string.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            APIID = input.ReadString();
            break;
          }
          case 16: {
            // Written straight to the backing field. Any integer read is cast without checking it
            // against the defined members, so values this code doesn't know are kept.
            buyOrSell_ = (global::Pelbetor.BackOffice.API.Proto.OrderSides) input.ReadEnum();
            break;
          }
          case 26: {
            CloseAPIId = input.ReadString();
            break;
          }
          case 33: {
            // Reads 8 little-endian bytes. Because this goes through the setter, a zero read here
            // is stored but then skipped again on output.
            ClosedPL = input.ReadDouble();
            break;
          }
          case 42: {
            CloseFilledTime = input.ReadString();
            break;
          }
          case 50: {
            CloseFillID = input.ReadString();
            break;
          }
          case 56: {
            closeHedgeFlag_ = (global::Pelbetor.BackOffice.API.Proto.PositionType) input.ReadEnum();
            break;
          }
          case 64: {
            CloseID = input.ReadInt64();
            break;
          }
          case 72: {
            closeOpenClose_ = (global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose) input.ReadEnum();
            break;
          }
          case 82: {
            ClosePrice = input.ReadString();
            break;
          }
          case 90: {
            Comment = input.ReadString();
            break;
          }
          case 98: {
            ContractDate = input.ReadString();
            break;
          }
          case 106: {
            ContractName = input.ReadString();
            break;
          }
          case 114: {
            ExchangeName = input.ReadString();
            break;
          }
          case 122: {
            FilledTime = input.ReadString();
            break;
          }
          case 130: {
            // The switch sees the decoded tag value 130, not the two raw bytes, because ReadTag
            // returns the whole varint.
            FillID = input.ReadString();
            break;
          }
          case 136: {
            hedgeFlag_ = (global::Pelbetor.BackOffice.API.Proto.PositionType) input.ReadEnum();
            break;
          }
          case 144: {
            // Read as a signed 64-bit varint, matching WriteInt64 in WriteTo.
            ID = input.ReadInt64();
            break;
          }
          case 154: {
            IDB = input.ReadString();
            break;
          }
          case 160: {
            IsOld = input.ReadInt32();
            break;
          }
          case 168: {
            Lots = input.ReadInt32();
            break;
          }
          case 176: {
            openClose_ = (global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose) input.ReadEnum();
            break;
          }
          case 186: {
            Price = input.ReadString();
            break;
          }
          case 192: {
            // Read as an unsigned 64-bit varint, matching WriteUInt64 in WriteTo.
            RecordID = input.ReadUInt64();
            break;
          }
          case 202: {
            RecordTime = input.ReadString();
            break;
          }
          case 209: {
            // Tag 209 is field 26 with wire type 1, so exactly 8 bytes follow.
            StlUnPL = input.ReadDouble();
            break;
          }
          case 218: {
            TraderAccount = input.ReadString();
            break;
          }
          case 225: {
            UnitQuantity = input.ReadDouble();
            break;
          }
          case 233: {
            // Tag 233 is field 29 (29*8+1 = 233), the highest field number this message reads.
            UnPL = input.ReadDouble();
            break;
          }
        }
      }
    }
  }
  #endregion
}
#endregion Designer generated code
