/*
 * Holds one client account's balance, margin and limit figures as a protobuf message, and converts
 * it to and from the protobuf wire format. Scalar, string and enum values sit in private backing
 * fields. Three string-to-double maps and an optional nested UserPermission sit beside them, and
 * any field the parser does not recognise is kept in _unknownFields. WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must agree field by field: a field that holds its default (zero,
 * empty string, the zero enum member or a null message) is neither written nor counted. Equals and
 * GetHashCode compare doubles by bit pattern.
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
///the balance details for a client account.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class AccountBalance : pb::IMessage<AccountBalance>
{
  /// <summary>
  /// The factory hands the parser a fresh, all-default instance, which parsing then fills through
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<AccountBalance> _parser = new pb::MessageParser<AccountBalance>(() => new AccountBalance());
  /// <summary>
  /// Stays null until MergeFrom reads a tag that no case handles. Those bytes are kept so that
  /// WriteTo can emit them again unchanged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Shared parser for callers that build instances from bytes or streams rather than with the
  /// constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AccountBalance> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first message type declared in AccountBalanceReflection's
    // file descriptor.
    get { return global::Pelbetor.BackOffice.API.Proto.AccountBalanceReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Leaves every field at its declared default, so a new instance serialises to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AccountBalance() {
  }

  /// <summary>
  /// Value fields and immutable strings are copied by assignment. The three maps, UserPack and the
  /// unknown fields are cloned, so changing them on the copy does not touch the original.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AccountBalance(AccountBalance other) : this() {
    act_ = other.act_;
    balance_ = other.balance_;
    cash_ = other.cash_;
    currency_ = other.currency_;
    cutLevel_ = other.cutLevel_;
    enableCutLevel_ = other.enableCutLevel_;
    enabled_ = other.enabled_;
    enableMarginCallLevel_ = other.enableMarginCallLevel_;
    enableMarginLimit_ = other.enableMarginLimit_;
    equity_ = other.equity_;
    equityChanges_ = other.equityChanges_.Clone();
    finance_ = other.finance_;
    holdExternalFills_ = other.holdExternalFills_;
    iDB_ = other.iDB_;
    linkedAccount_ = other.linkedAccount_;
    linkedAPI_ = other.linkedAPI_;
    marginCallLevel_ = other.marginCallLevel_;
    marginLimit_ = other.marginLimit_;
    remarks_ = other.remarks_;
    status_ = other.status_;
    stlGroup_ = other.stlGroup_;
    t_ = other.t_;
    totalMargin_ = other.totalMargin_;
    // Goes through the property setter, so it gets the null check; other.TraderAccount can never
    // be null, so the check always passes.
    TraderAccount = other.TraderAccount;
    // Tests the backing field so that a null UserPack stays null instead of calling Clone on null.
    UserPack = other.userPack_ != null ? other.UserPack.Clone() : null;
    equities_ = other.equities_.Clone();
    margins_ = other.margins_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AccountBalance Clone() {
    // Delegates to the copy constructor, so Clone gets the same copying of maps and UserPack.
    return new AccountBalance(this);
  }

  public const int ActFieldNumber = 1;
  /// <summary>
  /// Load is the zero member and so the default; an Act of Load is never written on the wire.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action act_ = global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action.Load;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action Act {
    get { return act_; }
    set {
      act_ = value;
    }
  }

  public const int BalanceFieldNumber = 2;
  private double balance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Balance {
    get { return balance_; }
    set {
      balance_ = value;
    }
  }

  public const int CashFieldNumber = 3;
  private double cash_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Cash {
    get { return cash_; }
    set {
      cash_ = value;
    }
  }

  public const int CurrencyFieldNumber = 4;
  private string currency_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Currency {
    get { return currency_; }
    set {
      // CheckNotNull throws on null. Every string field therefore stays non-null, which lets
      // WriteTo, CalculateSize and GetHashCode read .Length with no null test.
      currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int CutLevelFieldNumber = 5;
  private double cutLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double CutLevel {
    get { return cutLevel_; }
    set {
      cutLevel_ = value;
    }
  }

  public const int EnableCutLevelFieldNumber = 6;
  /// <summary>
  /// Held as an int32, not a bool. Serialisation and merging only check zero against non-zero, so
  /// any non-zero value counts as set.
  /// </summary>
  private int enableCutLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EnableCutLevel {
    get { return enableCutLevel_; }
    set {
      enableCutLevel_ = value;
    }
  }

  public const int EnabledFieldNumber = 7;
  private int enabled_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Enabled {
    get { return enabled_; }
    set {
      enabled_ = value;
    }
  }

  public const int EnableMarginCallLevelFieldNumber = 8;
  private int enableMarginCallLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EnableMarginCallLevel {
    get { return enableMarginCallLevel_; }
    set {
      enableMarginCallLevel_ = value;
    }
  }

  public const int EnableMarginLimitFieldNumber = 9;
  private int enableMarginLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EnableMarginLimit {
    get { return enableMarginLimit_; }
    set {
      enableMarginLimit_ = value;
    }
  }

  public const int EquityFieldNumber = 10;
  private double equity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Equity {
    get { return equity_; }
    set {
      equity_ = value;
    }
  }

  public const int EquityChangesFieldNumber = 11;
  /// <summary>
  /// Key tag 10 is field 1, length-delimited (1&lt;&lt;3|2). Value tag 17 is field 2, fixed64
  /// (2&lt;&lt;3|1). Each entry is framed with tag 90, which is field 11, length-delimited
  /// (11&lt;&lt;3|2).
  /// </summary>
  private static readonly pbc::MapField<string, double>.Codec _map_equityChanges_codec
      = new pbc::MapField<string, double>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForDouble(17), 90);
  /// <summary>
  /// Read-only with no setter: callers edit the map in place, and MergeFrom only adds entries to
  /// it.
  /// </summary>
  private readonly pbc::MapField<string, double> equityChanges_ = new pbc::MapField<string, double>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, double> EquityChanges {
    get { return equityChanges_; }
  }

  public const int FinanceFieldNumber = 12;
  private double finance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double Finance {
    get { return finance_; }
    set {
      finance_ = value;
    }
  }

  public const int HoldExternalFillsFieldNumber = 13;
  private int holdExternalFills_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int HoldExternalFills {
    get { return holdExternalFills_; }
    set {
      holdExternalFills_ = value;
    }
  }

  public const int IDBFieldNumber = 14;
  private string iDB_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string IDB {
    get { return iDB_; }
    set {
      iDB_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int LinkedAccountFieldNumber = 15;
  private string linkedAccount_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LinkedAccount {
    get { return linkedAccount_; }
    set {
      linkedAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int LinkedAPIFieldNumber = 16;
  private string linkedAPI_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LinkedAPI {
    get { return linkedAPI_; }
    set {
      linkedAPI_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int MarginCallLevelFieldNumber = 17;
  private double marginCallLevel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double MarginCallLevel {
    get { return marginCallLevel_; }
    set {
      marginCallLevel_ = value;
    }
  }

  public const int MarginLimitFieldNumber = 18;
  private double marginLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double MarginLimit {
    get { return marginLimit_; }
    set {
      marginLimit_ = value;
    }
  }

  public const int RemarksFieldNumber = 19;
  private string remarks_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Remarks {
    get { return remarks_; }
    set {
      remarks_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int StatusFieldNumber = 20;
  /// <summary>
  /// Normal is the default here, so a Normal status is left off the wire and out of the hash.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.ClientStates status_ = global::Pelbetor.BackOffice.API.Proto.ClientStates.Normal;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pelbetor.BackOffice.API.Proto.ClientStates Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  public const int StlGroupFieldNumber = 21;
  private string stlGroup_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string StlGroup {
    get { return stlGroup_; }
    set {
      stlGroup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int TFieldNumber = 22;
  /// <summary>
  /// Account is the zero member and the default; only Remark is written.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type t_ = global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type.Account;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type T {
    get { return t_; }
    set {
      t_ = value;
    }
  }

  public const int TotalMarginFieldNumber = 23;
  private double totalMargin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public double TotalMargin {
    get { return totalMargin_; }
    set {
      totalMargin_ = value;
    }
  }

  public const int TraderAccountFieldNumber = 24;
  private string traderAccount_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TraderAccount {
    get { return traderAccount_; }
    set {
      traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int UserPackFieldNumber = 25;
  /// <summary>
  /// Null means the field is absent. Unlike the string setters, this setter has no null check, so
  /// assigning null clears the field.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.UserPermission userPack_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Pelbetor.BackOffice.API.Proto.UserPermission UserPack {
    get { return userPack_; }
    set {
      userPack_ = value;
    }
  }

  public const int EquitiesFieldNumber = 26;
  /// <summary>
  /// Same key and value codecs as EquityChanges; entry tag 210 is field 26, length-delimited
  /// (26&lt;&lt;3|2 = 208+2).
  /// </summary>
  private static readonly pbc::MapField<string, double>.Codec _map_equities_codec
      = new pbc::MapField<string, double>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForDouble(17), 210);
  private readonly pbc::MapField<string, double> equities_ = new pbc::MapField<string, double>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, double> Equities {
    get { return equities_; }
  }

  public const int MarginsFieldNumber = 27;
  /// <summary>
  /// Entry tag 218 is field 27, length-delimited (27&lt;&lt;3|2 = 216+2).
  /// </summary>
  private static readonly pbc::MapField<string, double>.Codec _map_margins_codec
      = new pbc::MapField<string, double>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForDouble(17), 218);
  private readonly pbc::MapField<string, double> margins_ = new pbc::MapField<string, double>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, double> Margins {
    get { return margins_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast turns any object that is not an AccountBalance into null, and the typed
    // overload returns false for null.
    return Equals(other as AccountBalance);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AccountBalance other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field-number order and the method returns at the first difference.
    if (Act != other.Act) return false;
    // Bitwise comparison treats two NaN values as equal and 0.0 and -0.0 as unequal, unlike the ==
    // operator.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Balance, other.Balance)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Cash, other.Cash)) return false;
    if (Currency != other.Currency) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CutLevel, other.CutLevel)) return false;
    if (EnableCutLevel != other.EnableCutLevel) return false;
    if (Enabled != other.Enabled) return false;
    if (EnableMarginCallLevel != other.EnableMarginCallLevel) return false;
    if (EnableMarginLimit != other.EnableMarginLimit) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Equity, other.Equity)) return false;
    // MapField equality compares contents, so two maps holding the same key/value pairs match
    // whatever their insertion order.
    if (!EquityChanges.Equals(other.EquityChanges)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Finance, other.Finance)) return false;
    if (HoldExternalFills != other.HoldExternalFills) return false;
    if (IDB != other.IDB) return false;
    if (LinkedAccount != other.LinkedAccount) return false;
    if (LinkedAPI != other.LinkedAPI) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MarginCallLevel, other.MarginCallLevel)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MarginLimit, other.MarginLimit)) return false;
    if (Remarks != other.Remarks) return false;
    if (Status != other.Status) return false;
    if (StlGroup != other.StlGroup) return false;
    if (T != other.T) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TotalMargin, other.TotalMargin)) return false;
    if (TraderAccount != other.TraderAccount) return false;
    // object.Equals returns true when both are null and false when only one is, before it calls
    // UserPermission's own Equals.
    if (!object.Equals(UserPack, other.UserPack)) return false;
    if (!Equities.Equals(other.Equities)) return false;
    if (!Margins.Equals(other.Margins)) return false;
    // Unknown fields count too: two messages that differ only in unrecognised data are unequal.
    // The static Equals treats two null sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each field's hash. Fields at their default are skipped, so leaving a
    // field unset and setting it to its default hash alike.
    int hash = 1;
    if (Act != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action.Load) hash ^= Act.GetHashCode();
    // Uses the same bitwise comparer as Equals, so values that Equals treats as equal hash the
    // same.
    if (Balance != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Balance);
    if (Cash != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Cash);
    if (Currency.Length != 0) hash ^= Currency.GetHashCode();
    if (CutLevel != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CutLevel);
    if (EnableCutLevel != 0) hash ^= EnableCutLevel.GetHashCode();
    if (Enabled != 0) hash ^= Enabled.GetHashCode();
    if (EnableMarginCallLevel != 0) hash ^= EnableMarginCallLevel.GetHashCode();
    if (EnableMarginLimit != 0) hash ^= EnableMarginLimit.GetHashCode();
    if (Equity != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Equity);
    // Maps are always mixed in, even when empty, because MapField supplies its own content-based
    // hash.
    hash ^= EquityChanges.GetHashCode();
    if (Finance != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Finance);
    if (HoldExternalFills != 0) hash ^= HoldExternalFills.GetHashCode();
    if (IDB.Length != 0) hash ^= IDB.GetHashCode();
    if (LinkedAccount.Length != 0) hash ^= LinkedAccount.GetHashCode();
    if (LinkedAPI.Length != 0) hash ^= LinkedAPI.GetHashCode();
    if (MarginCallLevel != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MarginCallLevel);
    if (MarginLimit != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MarginLimit);
    if (Remarks.Length != 0) hash ^= Remarks.GetHashCode();
    if (Status != global::Pelbetor.BackOffice.API.Proto.ClientStates.Normal) hash ^= Status.GetHashCode();
    if (StlGroup.Length != 0) hash ^= StlGroup.GetHashCode();
    if (T != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type.Account) hash ^= T.GetHashCode();
    if (TotalMargin != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TotalMargin);
    if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
    // Tests the backing field so that a null UserPack adds nothing instead of throwing.
    if (userPack_ != null) hash ^= UserPack.GetHashCode();
    hash ^= Equities.GetHashCode();
    hash ^= Margins.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Gives a JSON rendering for logs and debugging, not a format meant to be parsed back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, each as a tag followed by its value. A tag is
    // (field number << 3) | wire type, so Act's tag 8 is field 1 with wire type 0 (varint).
    if (Act != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action.Load) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Act);
    }
    // The != 0D test is also true for -0.0, so a negative zero is not written and reads back as
    // 0.0.
    if (Balance != 0D) {
      // Tag 17 is field 2 with wire type 1, a fixed 8-byte double.
      output.WriteRawTag(17);
      output.WriteDouble(Balance);
    }
    if (Cash != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(Cash);
    }
    if (Currency.Length != 0) {
      // Tag 34 is field 4 with wire type 2, a length-prefixed UTF-8 string.
      output.WriteRawTag(34);
      output.WriteString(Currency);
    }
    if (CutLevel != 0D) {
      output.WriteRawTag(41);
      output.WriteDouble(CutLevel);
    }
    if (EnableCutLevel != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(EnableCutLevel);
    }
    if (Enabled != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Enabled);
    }
    if (EnableMarginCallLevel != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(EnableMarginCallLevel);
    }
    if (EnableMarginLimit != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(EnableMarginLimit);
    }
    if (Equity != 0D) {
      output.WriteRawTag(81);
      output.WriteDouble(Equity);
    }
    // Writes one tag-90 entry per key, and nothing when the map is empty.
    equityChanges_.WriteTo(output, _map_equityChanges_codec);
    if (Finance != 0D) {
      output.WriteRawTag(97);
      output.WriteDouble(Finance);
    }
    if (HoldExternalFills != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(HoldExternalFills);
    }
    if (IDB.Length != 0) {
      output.WriteRawTag(114);
      output.WriteString(IDB);
    }
    if (LinkedAccount.Length != 0) {
      output.WriteRawTag(122);
      output.WriteString(LinkedAccount);
    }
    if (LinkedAPI.Length != 0) {
      // Field 16 and up need a two-byte tag: 16<<3|2 = 130, which as a varint is the bytes 130 and
      // 1.
      output.WriteRawTag(130, 1);
      output.WriteString(LinkedAPI);
    }
    if (MarginCallLevel != 0D) {
      output.WriteRawTag(137, 1);
      output.WriteDouble(MarginCallLevel);
    }
    if (MarginLimit != 0D) {
      output.WriteRawTag(145, 1);
      output.WriteDouble(MarginLimit);
    }
    if (Remarks.Length != 0) {
      output.WriteRawTag(154, 1);
      output.WriteString(Remarks);
    }
    if (Status != global::Pelbetor.BackOffice.API.Proto.ClientStates.Normal) {
      output.WriteRawTag(160, 1);
      output.WriteEnum((int) Status);
    }
    if (StlGroup.Length != 0) {
      output.WriteRawTag(170, 1);
      output.WriteString(StlGroup);
    }
    if (T != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type.Account) {
      output.WriteRawTag(176, 1);
      output.WriteEnum((int) T);
    }
    if (TotalMargin != 0D) {
      output.WriteRawTag(185, 1);
      output.WriteDouble(TotalMargin);
    }
    if (TraderAccount.Length != 0) {
      output.WriteRawTag(194, 1);
      output.WriteString(TraderAccount);
    }
    if (userPack_ != null) {
      output.WriteRawTag(202, 1);
      // WriteMessage writes the nested message's length first and then its bytes.
      output.WriteMessage(UserPack);
    }
    equities_.WriteTo(output, _map_equities_codec);
    margins_.WriteTo(output, _map_margins_codec);
    // Unrecognised fields read by MergeFrom go out last, after every known field.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must mirror WriteTo case for case, or the length prefixes a caller writes from this result
    // will not match the bytes. Example: Balance = 3.5 with all else default gives 1 tag byte + 8
    // = 9.
    int size = 0;
    if (Act != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action.Load) {
      // Fields 1 to 15 take a one-byte tag, which is the leading 1; the enum value itself is sized
      // as a varint.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Act);
    }
    if (Balance != 0D) {
      size += 1 + 8;
    }
    if (Cash != 0D) {
      size += 1 + 8;
    }
    if (Currency.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
    }
    if (CutLevel != 0D) {
      size += 1 + 8;
    }
    if (EnableCutLevel != 0) {
      // Int32 values are varint-sized, so a negative value takes 10 bytes because it is
      // sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnableCutLevel);
    }
    if (Enabled != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Enabled);
    }
    if (EnableMarginCallLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnableMarginCallLevel);
    }
    if (EnableMarginLimit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnableMarginLimit);
    }
    if (Equity != 0D) {
      size += 1 + 8;
    }
    size += equityChanges_.CalculateSize(_map_equityChanges_codec);
    if (Finance != 0D) {
      size += 1 + 8;
    }
    if (HoldExternalFills != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HoldExternalFills);
    }
    if (IDB.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IDB);
    }
    if (LinkedAccount.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LinkedAccount);
    }
    if (LinkedAPI.Length != 0) {
      // From field 16 up the tag takes 2 bytes, matching the two-byte raw tags in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeStringSize(LinkedAPI);
    }
    if (MarginCallLevel != 0D) {
      size += 2 + 8;
    }
    if (MarginLimit != 0D) {
      size += 2 + 8;
    }
    if (Remarks.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(Remarks);
    }
    if (Status != global::Pelbetor.BackOffice.API.Proto.ClientStates.Normal) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
    }
    if (StlGroup.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(StlGroup);
    }
    if (T != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type.Account) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) T);
    }
    if (TotalMargin != 0D) {
      size += 2 + 8;
    }
    if (TraderAccount.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
    }
    if (userPack_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserPack);
    }
    size += equities_.CalculateSize(_map_equities_codec);
    size += margins_.CalculateSize(_map_margins_codec);
    // Unrecognised fields add their stored byte count, since WriteTo writes them back out.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AccountBalance other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // A value in other overwrites this one only when it is not the default, so MergeFrom can never
    // reset a field. Example: this.Balance = 5 and other.Balance = 0 leaves Balance at 5.
    if (other.Act != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action.Load) {
      Act = other.Act;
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
    if (other.CutLevel != 0D) {
      CutLevel = other.CutLevel;
    }
    if (other.EnableCutLevel != 0) {
      EnableCutLevel = other.EnableCutLevel;
    }
    if (other.Enabled != 0) {
      Enabled = other.Enabled;
    }
    if (other.EnableMarginCallLevel != 0) {
      EnableMarginCallLevel = other.EnableMarginCallLevel;
    }
    if (other.EnableMarginLimit != 0) {
      EnableMarginLimit = other.EnableMarginLimit;
    }
    if (other.Equity != 0D) {
      Equity = other.Equity;
    }
    // Other's entries are added to this map rather than replacing it, and the values are plain
    // doubles.
    equityChanges_.Add(other.equityChanges_);
    if (other.Finance != 0D) {
      Finance = other.Finance;
    }
    if (other.HoldExternalFills != 0) {
      HoldExternalFills = other.HoldExternalFills;
    }
    if (other.IDB.Length != 0) {
      IDB = other.IDB;
    }
    if (other.LinkedAccount.Length != 0) {
      LinkedAccount = other.LinkedAccount;
    }
    if (other.LinkedAPI.Length != 0) {
      LinkedAPI = other.LinkedAPI;
    }
    if (other.MarginCallLevel != 0D) {
      MarginCallLevel = other.MarginCallLevel;
    }
    if (other.MarginLimit != 0D) {
      MarginLimit = other.MarginLimit;
    }
    if (other.Remarks.Length != 0) {
      Remarks = other.Remarks;
    }
    if (other.Status != global::Pelbetor.BackOffice.API.Proto.ClientStates.Normal) {
      Status = other.Status;
    }
    if (other.StlGroup.Length != 0) {
      StlGroup = other.StlGroup;
    }
    if (other.T != global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type.Account) {
      T = other.T;
    }
    if (other.TotalMargin != 0D) {
      TotalMargin = other.TotalMargin;
    }
    if (other.TraderAccount.Length != 0) {
      TraderAccount = other.TraderAccount;
    }
    // The nested message is merged field by field, not replaced. It is created first when this
    // side has none, so the result never shares other's instance.
    if (other.userPack_ != null) {
      if (userPack_ == null) {
        UserPack = new global::Pelbetor.BackOffice.API.Proto.UserPermission();
      }
      UserPack.MergeFrom(other.UserPack);
    }
    equities_.Add(other.equities_);
    margins_.Add(other.margins_);
    // Combines both sets of unrecognised fields so that neither side's are lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each tag read selects the
    // field that follows it.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag no case matches, such as a field number this class lacks, is stored rather
          // than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // Assigned straight to the backing field, and the cast does not check the number against
          // Action's members. An unlisted value is kept as a raw number.
          act_ = (global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action) input.ReadEnum();
          break;
        }
        case 17: {
          // A field that appears twice is overwritten, so the last occurrence wins.
          Balance = input.ReadDouble();
          break;
        }
        case 25: {
          Cash = input.ReadDouble();
          break;
        }
        case 34: {
          Currency = input.ReadString();
          break;
        }
        case 41: {
          CutLevel = input.ReadDouble();
          break;
        }
        case 48: {
          EnableCutLevel = input.ReadInt32();
          break;
        }
        case 56: {
          Enabled = input.ReadInt32();
          break;
        }
        case 64: {
          EnableMarginCallLevel = input.ReadInt32();
          break;
        }
        case 72: {
          EnableMarginLimit = input.ReadInt32();
          break;
        }
        case 81: {
          Equity = input.ReadDouble();
          break;
        }
        case 90: {
          // Each tag-90 occurrence holds one map entry, so repeated occurrences build up the whole
          // map.
          equityChanges_.AddEntriesFrom(input, _map_equityChanges_codec);
          break;
        }
        case 97: {
          Finance = input.ReadDouble();
          break;
        }
        case 104: {
          HoldExternalFills = input.ReadInt32();
          break;
        }
        case 114: {
          IDB = input.ReadString();
          break;
        }
        case 122: {
          LinkedAccount = input.ReadString();
          break;
        }
        // ReadTag has already decoded the two bytes 130, 1 into the single tag value 130, the same
        // way the cases for larger field numbers below work.
        case 130: {
          LinkedAPI = input.ReadString();
          break;
        }
        case 137: {
          MarginCallLevel = input.ReadDouble();
          break;
        }
        case 145: {
          MarginLimit = input.ReadDouble();
          break;
        }
        case 154: {
          Remarks = input.ReadString();
          break;
        }
        case 160: {
          // Like Act, an unknown status number is kept in the enum as-is.
          status_ = (global::Pelbetor.BackOffice.API.Proto.ClientStates) input.ReadEnum();
          break;
        }
        case 170: {
          StlGroup = input.ReadString();
          break;
        }
        case 176: {
          t_ = (global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type) input.ReadEnum();
          break;
        }
        case 185: {
          TotalMargin = input.ReadDouble();
          break;
        }
        case 194: {
          TraderAccount = input.ReadString();
          break;
        }
        case 202: {
          // Repeated occurrences of field 25 merge into the same UserPack instead of replacing it.
          if (userPack_ == null) {
            UserPack = new global::Pelbetor.BackOffice.API.Proto.UserPermission();
          }
          input.ReadMessage(UserPack);
          break;
        }
        case 210: {
          equities_.AddEntriesFrom(input, _map_equities_codec);
          break;
        }
        case 218: {
          margins_.AddEntriesFrom(input, _map_margins_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the AccountBalance message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Load is the zero value and therefore the default for Act.
    /// </summary>
    public enum Action {
      [pbr::OriginalName("LOAD")] Load = 0,
      [pbr::OriginalName("UPDATE")] Update = 1,
      [pbr::OriginalName("CREATE")] Create = 2,
    }

    /// <summary>
    /// Account is the zero value and the default for T.
    /// </summary>
    public enum Type {
      [pbr::OriginalName("ACCOUNT")] Account = 0,
      [pbr::OriginalName("REMARK")] Remark = 1,
    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
