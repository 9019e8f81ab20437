/*
 * Holds one account record of 26 scalar values (doubles, int32 counts, one ulong and several
 * strings) as a protobuf message, and converts it to and from the protobuf binary wire format.
 * Writing goes through CalculateSize and WriteTo, which both leave out any field still at its
 * default of 0 or an empty string, so such fields never reach the wire. Reading goes through
 * MergeFrom(CodedInputStream), which dispatches on each tag and keeps unrecognised tags in
 * _unknownFields so they are written back out unchanged. Equals, GetHashCode, Clone and
 * MergeFrom(HistoryUserAccount) all work over the same field set plus those unknown fields.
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
  /// Every field here treats its default (0, 0UL or "") as "not set", which is why each
  /// serialising, sizing, merging and hashing step tests for the default before acting on a field.
  /// </summary>
  public sealed class HistoryUserAccount : pb::IMessage<HistoryUserAccount> {
    /// <summary>
    /// Shared parser, built once per type; its factory makes an empty instance that parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<HistoryUserAccount> _parser = new pb::MessageParser<HistoryUserAccount>(() => new HistoryUserAccount());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HistoryUserAccount> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position, as entry 0 of the reflection class's message list, so
      // it depends on this message keeping that place in the list.
      get { return global::Pelbetor.BackOffice.API.Proto.HistoryUserAccountsReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface member, so protobuf code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }
    /// <summary>
    /// Holds every tag the reader does not recognise; it stays null until one is read or merged,
    /// and each method that touches it either checks for null or passes it to an UnknownFieldSet
    /// helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryUserAccount() {
    }

    /// <summary>
    /// Copies every field; doubles, ints and immutable strings can be assigned directly, and only
    /// the unknown-field set gets its own copy, so later merges into the copy leave the source
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryUserAccount(HistoryUserAccount other) : this() {
      balance_ = other.balance_;
      cash_ = other.cash_;
      currency_ = other.currency_;
      deltaStlUnPL_ = other.deltaStlUnPL_;
      deltaTotalPL_ = other.deltaTotalPL_;
      deltaTotalStlPL_ = other.deltaTotalStlPL_;
      deltaUnPL_ = other.deltaUnPL_;
      deposit_ = other.deposit_;
      equity_ = other.equity_;
      finance_ = other.finance_;
      iDB_ = other.iDB_;
      lMECurrentPL_ = other.lMECurrentPL_;
      lMEDate_ = other.lMEDate_;
      lMEForwardPL_ = other.lMEForwardPL_;
      recordID_ = other.recordID_;
      recordTime_ = other.recordTime_;
      totalClosedPL_ = other.totalClosedPL_;
      totalCommission_ = other.totalCommission_;
      totalDayBuys_ = other.totalDayBuys_;
      totalDaySells_ = other.totalDaySells_;
      totalHistoricClosedPL_ = other.totalHistoricClosedPL_;
      totalMargin_ = other.totalMargin_;
      totalNetPosition_ = other.totalNetPosition_;
      totalUnPL_ = other.totalUnPL_;
      traderAccount_ = other.traderAccount_;
      unPLAtStl_ = other.unPLAtStl_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryUserAccount Clone() {
      // Delegates to the copy constructor, so a field added to this type must also be copied there
      // or clones will silently drop it.
      return new HistoryUserAccount(this);
    }

    /// <summary>Field number for the "Balance" field.</summary>
    public const int BalanceFieldNumber = 1;
    /// <summary>
    /// Balance uses wire type 1 (fixed 64-bit), so its tag is (1 &lt;&lt; 3) | 1 = 9, the value
    /// WriteTo emits and the reader matches.
    /// </summary>
    private double balance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Balance {
      get { return balance_; }
      set {
        balance_ = value;
      }
    }

    /// <summary>Field number for the "Cash" field.</summary>
    public const int CashFieldNumber = 2;
    private double cash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Cash {
      get { return cash_; }
      set {
        cash_ = value;
      }
    }

    /// <summary>Field number for the "Currency" field.</summary>
    public const int CurrencyFieldNumber = 3;
    /// <summary>
    /// Strings start as "" rather than null; together with the CheckNotNull setters this keeps them
    /// non-null, so other methods can read .Length without a null test.
    /// </summary>
    private string currency_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Currency {
      get { return currency_; }
      set {
        // Assigning null throws instead of storing it; to clear the field assign "", which is also
        // the value left off the wire.
        currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeltaStlUnPL" field.</summary>
    public const int DeltaStlUnPLFieldNumber = 4;
    private double deltaStlUnPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaStlUnPL {
      get { return deltaStlUnPL_; }
      set {
        deltaStlUnPL_ = value;
      }
    }

    /// <summary>Field number for the "DeltaTotalPL" field.</summary>
    public const int DeltaTotalPLFieldNumber = 5;
    private double deltaTotalPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaTotalPL {
      get { return deltaTotalPL_; }
      set {
        deltaTotalPL_ = value;
      }
    }

    /// <summary>Field number for the "DeltaTotalStlPL" field.</summary>
    public const int DeltaTotalStlPLFieldNumber = 6;
    private double deltaTotalStlPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaTotalStlPL {
      get { return deltaTotalStlPL_; }
      set {
        deltaTotalStlPL_ = value;
      }
    }

    /// <summary>Field number for the "DeltaUnPL" field.</summary>
    public const int DeltaUnPLFieldNumber = 7;
    private double deltaUnPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaUnPL {
      get { return deltaUnPL_; }
      set {
        deltaUnPL_ = value;
      }
    }

    /// <summary>Field number for the "Deposit" field.</summary>
    public const int DepositFieldNumber = 8;
    private double deposit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Deposit {
      get { return deposit_; }
      set {
        deposit_ = value;
      }
    }

    /// <summary>Field number for the "Equity" field.</summary>
    public const int EquityFieldNumber = 9;
    private double equity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Equity {
      get { return equity_; }
      set {
        equity_ = value;
      }
    }

    /// <summary>Field number for the "Finance" field.</summary>
    public const int FinanceFieldNumber = 10;
    private double finance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Finance {
      get { return finance_; }
      set {
        finance_ = value;
      }
    }

    /// <summary>Field number for the "IDB" field.</summary>
    public const int IDBFieldNumber = 11;
    /// <summary>
    /// Same non-null rule as Currency; its tag is (11 &lt;&lt; 3) | 2 = 90 for a length-delimited
    /// string.
    /// </summary>
    private string iDB_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IDB {
      get { return iDB_; }
      set {
        iDB_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LMECurrentPL" field.</summary>
    public const int LMECurrentPLFieldNumber = 12;
    private double lMECurrentPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double LMECurrentPL {
      get { return lMECurrentPL_; }
      set {
        lMECurrentPL_ = value;
      }
    }

    /// <summary>Field number for the "LMEDate" field.</summary>
    public const int LMEDateFieldNumber = 13;
    private string lMEDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LMEDate {
      get { return lMEDate_; }
      set {
        lMEDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LMEForwardPL" field.</summary>
    public const int LMEForwardPLFieldNumber = 14;
    private double lMEForwardPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double LMEForwardPL {
      get { return lMEForwardPL_; }
      set {
        lMEForwardPL_ = value;
      }
    }

    /// <summary>Field number for the "RecordID" field.</summary>
    public const int RecordIDFieldNumber = 15;
    /// <summary>
    /// Written as an unsigned varint (wire type 0), tag (15 &lt;&lt; 3) | 0 = 120; this is the
    /// highest field number whose tag still fits in one byte.
    /// </summary>
    private ulong recordID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RecordID {
      get { return recordID_; }
      set {
        recordID_ = value;
      }
    }

    /// <summary>Field number for the "RecordTime" field.</summary>
    public const int RecordTimeFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field with a two-byte tag: (16 &lt;&lt; 3) | 2 = 130, which is above
    /// 127 and so is written as the varint bytes 130, 1.
    /// </summary>
    private string recordTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RecordTime {
      get { return recordTime_; }
      set {
        recordTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TotalClosedPL" field.</summary>
    public const int TotalClosedPLFieldNumber = 17;
    private double totalClosedPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TotalClosedPL {
      get { return totalClosedPL_; }
      set {
        totalClosedPL_ = value;
      }
    }

    /// <summary>Field number for the "TotalCommission" field.</summary>
    public const int TotalCommissionFieldNumber = 18;
    private double totalCommission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TotalCommission {
      get { return totalCommission_; }
      set {
        totalCommission_ = value;
      }
    }

    /// <summary>Field number for the "TotalDayBuys" field.</summary>
    public const int TotalDayBuysFieldNumber = 19;
    /// <summary>
    /// Int32 counts are written as varints; a negative value is sign-extended to 64 bits and takes
    /// ten bytes on the wire.
    /// </summary>
    private int totalDayBuys_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalDayBuys {
      get { return totalDayBuys_; }
      set {
        totalDayBuys_ = value;
      }
    }

    /// <summary>Field number for the "TotalDaySells" field.</summary>
    public const int TotalDaySellsFieldNumber = 20;
    private int totalDaySells_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalDaySells {
      get { return totalDaySells_; }
      set {
        totalDaySells_ = value;
      }
    }

    /// <summary>Field number for the "TotalHistoricClosedPL" field.</summary>
    public const int TotalHistoricClosedPLFieldNumber = 21;
    private double totalHistoricClosedPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TotalHistoricClosedPL {
      get { return totalHistoricClosedPL_; }
      set {
        totalHistoricClosedPL_ = value;
      }
    }

    /// <summary>Field number for the "TotalMargin" field.</summary>
    public const int TotalMarginFieldNumber = 22;
    private double totalMargin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TotalMargin {
      get { return totalMargin_; }
      set {
        totalMargin_ = value;
      }
    }

    /// <summary>Field number for the "TotalNetPosition" field.</summary>
    public const int TotalNetPositionFieldNumber = 23;
    private int totalNetPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalNetPosition {
      get { return totalNetPosition_; }
      set {
        totalNetPosition_ = value;
      }
    }

    /// <summary>Field number for the "TotalUnPL" field.</summary>
    public const int TotalUnPLFieldNumber = 24;
    private double totalUnPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TotalUnPL {
      get { return totalUnPL_; }
      set {
        totalUnPL_ = value;
      }
    }

    /// <summary>Field number for the "TraderAccount" field.</summary>
    public const int TraderAccountFieldNumber = 25;
    private string traderAccount_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TraderAccount {
      get { return traderAccount_; }
      set {
        traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnPLAtStl" field.</summary>
    public const int UnPLAtStlFieldNumber = 26;
    private double unPLAtStl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnPLAtStl {
      get { return unPLAtStl_; }
      set {
        unPLAtStl_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HistoryUserAccount);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HistoryUserAccount other) {
      // A null argument is never equal, which also covers the object overload when the cast with
      // as fails.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-cuts the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Doubles are compared by bit pattern, so a NaN equals a NaN with identical bits, while 0.0
      // and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Balance, other.Balance)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Cash, other.Cash)) return false;
      if (Currency != other.Currency) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaStlUnPL, other.DeltaStlUnPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaTotalPL, other.DeltaTotalPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaTotalStlPL, other.DeltaTotalStlPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaUnPL, other.DeltaUnPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Deposit, other.Deposit)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Equity, other.Equity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Finance, other.Finance)) return false;
      if (IDB != other.IDB) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LMECurrentPL, other.LMECurrentPL)) return false;
      if (LMEDate != other.LMEDate) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LMEForwardPL, other.LMEForwardPL)) return false;
      if (RecordID != other.RecordID) return false;
      if (RecordTime != other.RecordTime) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TotalClosedPL, other.TotalClosedPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TotalCommission, other.TotalCommission)) return false;
      if (TotalDayBuys != other.TotalDayBuys) return false;
      if (TotalDaySells != other.TotalDaySells) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TotalHistoricClosedPL, other.TotalHistoricClosedPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TotalMargin, other.TotalMargin)) return false;
      if (TotalNetPosition != other.TotalNetPosition) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TotalUnPL, other.TotalUnPL)) return false;
      if (TraderAccount != other.TraderAccount) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnPLAtStl, other.UnPLAtStl)) return false;
      // Static object.Equals, so two null unknown-field sets are equal and a null set never equals
      // a non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an instance with all defaults and no
      // unknown fields hashes to 1; equal instances skip the same fields and get the same hash.
      int hash = 1;
      if (Balance != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Balance);
      if (Cash != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Cash);
      if (Currency.Length != 0) hash ^= Currency.GetHashCode();
      if (DeltaStlUnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaStlUnPL);
      if (DeltaTotalPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaTotalPL);
      if (DeltaTotalStlPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaTotalStlPL);
      if (DeltaUnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaUnPL);
      if (Deposit != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Deposit);
      if (Equity != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Equity);
      if (Finance != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Finance);
      if (IDB.Length != 0) hash ^= IDB.GetHashCode();
      if (LMECurrentPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LMECurrentPL);
      if (LMEDate.Length != 0) hash ^= LMEDate.GetHashCode();
      if (LMEForwardPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LMEForwardPL);
      if (RecordID != 0UL) hash ^= RecordID.GetHashCode();
      if (RecordTime.Length != 0) hash ^= RecordTime.GetHashCode();
      if (TotalClosedPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TotalClosedPL);
      if (TotalCommission != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TotalCommission);
      if (TotalDayBuys != 0) hash ^= TotalDayBuys.GetHashCode();
      if (TotalDaySells != 0) hash ^= TotalDaySells.GetHashCode();
      if (TotalHistoricClosedPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TotalHistoricClosedPL);
      if (TotalMargin != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TotalMargin);
      if (TotalNetPosition != 0) hash ^= TotalNetPosition.GetHashCode();
      if (TotalUnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TotalUnPL);
      if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
      if (UnPLAtStl != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnPLAtStl);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter, meant for logs and
      // debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // -0.0 compares equal to 0D here, so it is left out like 0 and reads back as 0.
      if (Balance != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(Balance);
      }
      if (Cash != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Cash);
      }
      if (Currency.Length != 0) {
        // Tag 26 = (3 << 3) | 2; WriteString writes the UTF-8 byte length as a varint followed by
        // the bytes.
        output.WriteRawTag(26);
        output.WriteString(Currency);
      }
      if (DeltaStlUnPL != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(DeltaStlUnPL);
      }
      if (DeltaTotalPL != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(DeltaTotalPL);
      }
      if (DeltaTotalStlPL != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(DeltaTotalStlPL);
      }
      if (DeltaUnPL != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(DeltaUnPL);
      }
      if (Deposit != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(Deposit);
      }
      if (Equity != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(Equity);
      }
      if (Finance != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(Finance);
      }
      if (IDB.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(IDB);
      }
      if (LMECurrentPL != 0D) {
        output.WriteRawTag(97);
        output.WriteDouble(LMECurrentPL);
      }
      if (LMEDate.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(LMEDate);
      }
      if (LMEForwardPL != 0D) {
        output.WriteRawTag(113);
        output.WriteDouble(LMEForwardPL);
      }
      if (RecordID != 0UL) {
        output.WriteRawTag(120);
        // Written as an unsigned varint, so small ids such as 5 take one byte after the tag.
        output.WriteUInt64(RecordID);
      }
      if (RecordTime.Length != 0) {
        // Tag 130 split into the two varint bytes 130, 1, as worked out at the RecordTime field.
        output.WriteRawTag(130, 1);
        output.WriteString(RecordTime);
      }
      if (TotalClosedPL != 0D) {
        // Field 17, wire type 1: (17 << 3) | 1 = 137, above 127, so again two tag bytes 137, 1.
        output.WriteRawTag(137, 1);
        output.WriteDouble(TotalClosedPL);
      }
      if (TotalCommission != 0D) {
        output.WriteRawTag(145, 1);
        output.WriteDouble(TotalCommission);
      }
      if (TotalDayBuys != 0) {
        // Field 19, wire type 0: (19 << 3) | 0 = 152, written as bytes 152, 1.
        output.WriteRawTag(152, 1);
        output.WriteInt32(TotalDayBuys);
      }
      if (TotalDaySells != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(TotalDaySells);
      }
      if (TotalHistoricClosedPL != 0D) {
        output.WriteRawTag(169, 1);
        output.WriteDouble(TotalHistoricClosedPL);
      }
      if (TotalMargin != 0D) {
        output.WriteRawTag(177, 1);
        output.WriteDouble(TotalMargin);
      }
      if (TotalNetPosition != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(TotalNetPosition);
      }
      if (TotalUnPL != 0D) {
        output.WriteRawTag(193, 1);
        output.WriteDouble(TotalUnPL);
      }
      if (TraderAccount.Length != 0) {
        output.WriteRawTag(202, 1);
        // Field 25, wire type 2: (25 << 3) | 2 = 202, written as bytes 202, 1.
        output.WriteString(TraderAccount);
      }
      if (UnPLAtStl != 0D) {
        output.WriteRawTag(209, 1);
        output.WriteDouble(UnPLAtStl);
      }
      // Unknown fields are appended after all known ones, so data this type does not recognise
      // survives a read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds up the exact encoded length using the same default tests as WriteTo.
      int size = 0;
      if (Balance != 0D) {
        // One tag byte plus the fixed eight bytes of a double, so every present double among
        // fields 1 to 15 costs 9 bytes.
        size += 1 + 8;
      }
      if (Cash != 0D) {
        size += 1 + 8;
      }
      if (Currency.Length != 0) {
        // ComputeStringSize covers both the length prefix and the UTF-8 bytes; for "USD" that is 1
        // + 3 = 4, giving 5 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
      }
      if (DeltaStlUnPL != 0D) {
        size += 1 + 8;
      }
      if (DeltaTotalPL != 0D) {
        size += 1 + 8;
      }
      if (DeltaTotalStlPL != 0D) {
        size += 1 + 8;
      }
      if (DeltaUnPL != 0D) {
        size += 1 + 8;
      }
      if (Deposit != 0D) {
        size += 1 + 8;
      }
      if (Equity != 0D) {
        size += 1 + 8;
      }
      if (Finance != 0D) {
        size += 1 + 8;
      }
      if (IDB.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IDB);
      }
      if (LMECurrentPL != 0D) {
        size += 1 + 8;
      }
      if (LMEDate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LMEDate);
      }
      if (LMEForwardPL != 0D) {
        size += 1 + 8;
      }
      if (RecordID != 0UL) {
        // Varint width depends on the value: 5 needs one byte (total 2), 300 needs two (total 3).
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RecordID);
      }
      if (RecordTime.Length != 0) {
        // From field 16 on, every tag takes two bytes, so the constant becomes 2.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RecordTime);
      }
      if (TotalClosedPL != 0D) {
        // Two tag bytes plus eight data bytes, so each present double from field 17 on costs 10
        // bytes.
        size += 2 + 8;
      }
      if (TotalCommission != 0D) {
        size += 2 + 8;
      }
      if (TotalDayBuys != 0) {
        // ComputeInt32Size gives the varint width, e.g. 3 takes 1 byte (total 3) and -1 takes 10
        // bytes (total 12).
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalDayBuys);
      }
      if (TotalDaySells != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalDaySells);
      }
      if (TotalHistoricClosedPL != 0D) {
        size += 2 + 8;
      }
      if (TotalMargin != 0D) {
        size += 2 + 8;
      }
      if (TotalNetPosition != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TotalNetPosition);
      }
      if (TotalUnPL != 0D) {
        size += 2 + 8;
      }
      if (TraderAccount.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
      }
      if (UnPLAtStl != 0D) {
        size += 2 + 8;
      }
      if (_unknownFields != null) {
        // Unknown fields add their own stored size, since WriteTo writes them back out as they
        // were read.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HistoryUserAccount other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.Balance != 0D) {
        Balance = other.Balance;
      }
      if (other.Cash != 0D) {
        Cash = other.Cash;
      }
      if (other.Currency.Length != 0) {
        Currency = other.Currency;
      }
      if (other.DeltaStlUnPL != 0D) {
        DeltaStlUnPL = other.DeltaStlUnPL;
      }
      if (other.DeltaTotalPL != 0D) {
        DeltaTotalPL = other.DeltaTotalPL;
      }
      if (other.DeltaTotalStlPL != 0D) {
        DeltaTotalStlPL = other.DeltaTotalStlPL;
      }
      if (other.DeltaUnPL != 0D) {
        DeltaUnPL = other.DeltaUnPL;
      }
      if (other.Deposit != 0D) {
        Deposit = other.Deposit;
      }
      if (other.Equity != 0D) {
        Equity = other.Equity;
      }
      if (other.Finance != 0D) {
        Finance = other.Finance;
      }
      if (other.IDB.Length != 0) {
        IDB = other.IDB;
      }
      if (other.LMECurrentPL != 0D) {
        LMECurrentPL = other.LMECurrentPL;
      }
      if (other.LMEDate.Length != 0) {
        LMEDate = other.LMEDate;
      }
      if (other.LMEForwardPL != 0D) {
        LMEForwardPL = other.LMEForwardPL;
      }
      if (other.RecordID != 0UL) {
        RecordID = other.RecordID;
      }
      if (other.RecordTime.Length != 0) {
        RecordTime = other.RecordTime;
      }
      if (other.TotalClosedPL != 0D) {
        TotalClosedPL = other.TotalClosedPL;
      }
      if (other.TotalCommission != 0D) {
        TotalCommission = other.TotalCommission;
      }
      if (other.TotalDayBuys != 0) {
        TotalDayBuys = other.TotalDayBuys;
      }
      if (other.TotalDaySells != 0) {
        TotalDaySells = other.TotalDaySells;
      }
      if (other.TotalHistoricClosedPL != 0D) {
        TotalHistoricClosedPL = other.TotalHistoricClosedPL;
      }
      if (other.TotalMargin != 0D) {
        TotalMargin = other.TotalMargin;
      }
      if (other.TotalNetPosition != 0) {
        TotalNetPosition = other.TotalNetPosition;
      }
      if (other.TotalUnPL != 0D) {
        TotalUnPL = other.TotalUnPL;
      }
      if (other.TraderAccount.Length != 0) {
        TraderAccount = other.TraderAccount;
      }
      if (other.UnPLAtStl != 0D) {
        UnPLAtStl = other.UnPLAtStl;
      }
      // Unknown fields from both sides are combined rather than replaced, and the result may stay
      // null when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number arriving with a different
            // wire type (for example Balance as varint tag 8), is kept as an unknown field rather
            // than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            // Tag 9 is Balance as a fixed 64-bit double, the same tag WriteTo emits.
            Balance = input.ReadDouble();
            break;
          }
          case 17: {
            Cash = input.ReadDouble();
            break;
          }
          case 26: {
            // Assigned through the property, so the CheckNotNull setter runs on every decoded
            // string.
            Currency = input.ReadString();
            break;
          }
          case 33: {
            DeltaStlUnPL = input.ReadDouble();
            break;
          }
          case 41: {
            DeltaTotalPL = input.ReadDouble();
            break;
          }
          case 49: {
            DeltaTotalStlPL = input.ReadDouble();
            break;
          }
          case 57: {
            DeltaUnPL = input.ReadDouble();
            break;
          }
          case 65: {
            Deposit = input.ReadDouble();
            break;
          }
          case 73: {
            Equity = input.ReadDouble();
            break;
          }
          case 81: {
            Finance = input.ReadDouble();
            break;
          }
          case 90: {
            IDB = input.ReadString();
            break;
          }
          case 97: {
            LMECurrentPL = input.ReadDouble();
            break;
          }
          case 106: {
            LMEDate = input.ReadString();
            break;
          }
          case 113: {
            LMEForwardPL = input.ReadDouble();
            break;
          }
          case 120: {
            // Tag 120 reads RecordID back as an unsigned varint, the same encoding WriteTo uses.
            RecordID = input.ReadUInt64();
            break;
          }
          case 130: {
            // ReadTag returns the decoded varint, so the two bytes 130, 1 arrive here as the
            // single value 130.
            RecordTime = input.ReadString();
            break;
          }
          case 137: {
            TotalClosedPL = input.ReadDouble();
            break;
          }
          case 145: {
            TotalCommission = input.ReadDouble();
            break;
          }
          case 152: {
            // Tag 152 reads back the varint written for TotalDayBuys; a ten-byte negative value
            // decodes to the original int.
            TotalDayBuys = input.ReadInt32();
            break;
          }
          case 160: {
            TotalDaySells = input.ReadInt32();
            break;
          }
          case 169: {
            TotalHistoricClosedPL = input.ReadDouble();
            break;
          }
          case 177: {
            TotalMargin = input.ReadDouble();
            break;
          }
          case 184: {
            TotalNetPosition = input.ReadInt32();
            break;
          }
          case 193: {
            TotalUnPL = input.ReadDouble();
            break;
          }
          case 202: {
            // Tag 202 = (25 << 3) | 2, the length-delimited TraderAccount string.
            TraderAccount = input.ReadString();
            break;
          }
          case 209: {
            // Tag 209 = (26 << 3) | 1, the last known field; anything after it in the stream goes
            // through the default branch.
            UnPLAtStl = input.ReadDouble();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
