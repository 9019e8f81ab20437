/*
 * Defines a protocol-buffers message type, HistoryPosition, along with a static reflection holder
 * that builds the file descriptor its Descriptor property indexes into. The message holds 29
 * scalar fields (doubles, 32-bit ints, one unsigned 64-bit id, strings and one PositionType enum)
 * and a set of wire fields it does not recognize. Serializing runs CalculateSize and WriteTo over
 * those fields. Parsing goes through the shared Parser, which creates an empty instance and fills
 * it with MergeFrom(CodedInputStream). A field at its default (zero, empty string, enum 0) is
 * never written, so an unset field and one set to its default read back the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  /// <summary>Holder for reflection information generated from HistoryPositions.proto</summary>
  public static partial class HistoryPositionsReflection {

    #region Descriptor
    /// <summary>File descriptor for HistoryPositions.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property runs the static constructor, so the descriptor is already
      // built when it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, by the static constructor below, and exposed read-only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before any static member of this class is first used. HistoryPosition.Descriptor
    /// reaches it through the Descriptor property, so message reflection always sees a finished
    /// descriptor.
    /// </summary>
    static HistoryPositionsReflection() {
      // The Base64 text is the serialized schema file, split into chunks that are joined before
      // decoding. It must stay as generated: the field numbers and types it records have to agree
      // with the tags and property lists used below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZIaXN0b3J5UG9zaXRpb25zLnByb3RvEhxTb2Z0eXVtLkJhY2tPZmZpY2Uu",
            "QVBJLlByb3RvGhFDb21tb25UeXBlcy5wcm90byL/BAoPSGlzdG9yeVBvc2l0",
            "aW9uEhMKC0J1eUF2Z1ByaWNlGAEgASgBEgwKBEJ1eXMYAiABKAUSEAoIQ2xv",
            "c2VkUEwYAyABKAESEgoKQ29tbWlzc2lvbhgEIAEoARIUCgxDb250cmFjdERh",
            "dGUYBSABKAkSFAoMQ29udHJhY3ROYW1lGAYgASgJEhAKCEN1cnJlbmN5GAcg",
            "ASgJEhQKDERlbHRhU3RsVW5QTBgIIAEoARIUCgxEZWx0YVRvdGFsUEwYCSAB",
            "KAESFwoPRGVsdGFUb3RhbFN0bFBMGAogASgBEhEKCURlbHRhVW5QTBgLIAEo",
            "ARIUCgxFeGNoYW5nZU5hbWUYDCABKAkSPQoJSGVkZ2VGbGFnGA0gASgOMiou",
            "U29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90by5Qb3NpdGlvblR5cGUSCwoD",
            "SURCGA4gASgJEhEKCUxhc3RQcmljZRgPIAEoCRIUCgxMYXN0U3RsUHJpY2UY",
            "ECABKAkSEAoITXRtUHJpY2UYESABKAkSEAoIUmVjb3JkSUQYEiABKAQSEgoK",
            "UmVjb3JkVGltZRgTIAEoCRIUCgxTZWxsQXZnUHJpY2UYFCABKAESDQoFU2Vs",
            "bHMYFSABKAUSFwoPU2V0dGxlbWVudFByaWNlGBYgASgJEg8KB1N0bFVuUEwY",
            "FyABKAESHQoVVG90YWxIaXN0b3JpY0Nsb3NlZFBMGBggASgBEhUKDVRyYWRl",
            "ckFjY291bnQYGSABKAkSEAoIVW5pdEJ1eXMYGiABKAESEQoJVW5pdFNlbGxz",
            "GBsgASgBEgwKBFVuUEwYHCABKAESEgoKVXNlZE1hcmdpbhgdIAEoASKYBgoV",
            "SGlzdG9yeVBvc2l0aW9uRGV0YWlsEg0KBUFQSUlEGAEgASgJEjsKCWJ1eU9y",
            "U2VsbBgCIAEoDjIoLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uT3Jk",
            "ZXJTaWRlcxISCgpjbG9zZUFQSUlkGAMgASgJEhAKCGNsb3NlZFBMGAQgASgB",
            "EhcKD2Nsb3NlRmlsbGVkVGltZRgFIAEoCRITCgtjbG9zZUZpbGxJRBgGIAEo",
            "CRJCCg5jbG9zZUhlZGdlRmxhZxgHIAEoDjIqLlNvZnR5dW0uQmFja09mZmlj",
            "ZS5BUEkuUHJvdG8uUG9zaXRpb25UeXBlEg8KB2Nsb3NlSUQYCCABKAMSRgoO",
            "Y2xvc2VPcGVuQ2xvc2UYCSABKA4yLi5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJ",
            "LlByb3RvLk9yZGVyT3Blbk9yQ2xvc2USEgoKY2xvc2VQcmljZRgKIAEoCRIP",
            "Cgdjb21tZW50GAsgASgJEhQKDGNvbnRyYWN0RGF0ZRgMIAEoCRIUCgxjb250",
            "cmFjdE5hbWUYDSABKAkSFAoMZXhjaGFuZ2VOYW1lGA4gASgJEhIKCmZpbGxl",
            "ZFRpbWUYDyABKAkSDgoGZmlsbElEGBAgASgJEj0KCWhlZGdlRmxhZxgRIAEo",
            "DjIqLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uUG9zaXRpb25UeXBl",
            "EgoKAklEGBIgASgDEgsKA0lEQhgTIAEoCRINCgVpc09sZBgUIAEoBRIMCgRs",
            "b3RzGBUgASgFEkEKCW9wZW5DbG9zZRgWIAEoDjIuLlNvZnR5dW0uQmFja09m",
            "ZmljZS5BUEkuUHJvdG8uT3JkZXJPcGVuT3JDbG9zZRINCgVwcmljZRgXIAEo",
            "CRIQCghyZWNvcmRJRBgYIAEoBBISCgpyZWNvcmRUaW1lGBkgASgJEg8KB3N0",
            "bFVuUEwYGiABKAESFQoNdHJhZGVyQWNjb3VudBgbIAEoCRIUCgx1bml0UXVh",
            "bnRpdHkYHCABKAESDAoEdW5QTBgdIAEoASK+AQoQSGlzdG9yeVBvc2l0aW9u",
            "cxINCgVTdGFydBgBIAEoCRILCgNFbmQYAiABKAkSQAoJUG9zaXRpb25zGAMg",
            "AygLMi0uU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90by5IaXN0b3J5UG9z",
            "aXRpb24STAoPUG9zaXRpb25EZXRhaWxzGAQgAygLMjMuU29mdHl1bS5CYWNr",
            "T2ZmaWNlLkFQSS5Qcm90by5IaXN0b3J5UG9zaXRpb25EZXRhaWxCIKoCHVBl",
            "bGJldG9yLkJhY2tPZmZpY2UuQVBJLlByb3RvYgZwcm90bzM="));
      // FromGeneratedCode combines the decoded bytes with the dependency descriptors and with one
      // CLR type entry per message. The dependency is the CommonTypes descriptor, built first by
      // reading its own property. Each entry pairs a class and its parser with its property names
      // in field-number order, which reflection uses to bind fields to properties. Renaming a C#
      // property without changing its string here breaks that binding. The entry order matches
      // MessageTypes, so HistoryPosition sits at index 0.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryPosition), global::Pelbetor.BackOffice.API.Proto.HistoryPosition.Parser, new[]{ "BuyAvgPrice", "Buys", "ClosedPL", "Commission", "ContractDate", "ContractName", "Currency", "DeltaStlUnPL", "DeltaTotalPL", "DeltaTotalStlPL", "DeltaUnPL", "ExchangeName", "HedgeFlag", "IDB", "LastPrice", "LastStlPrice", "MtmPrice", "RecordID", "RecordTime", "SellAvgPrice", "Sells", "SettlementPrice", "StlUnPL", "TotalHistoricClosedPL", "TraderAccount", "UnitBuys", "UnitSells", "UnPL", "UsedMargin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryPositionDetail), global::Pelbetor.BackOffice.API.Proto.HistoryPositionDetail.Parser, new[]{ "APIID", "BuyOrSell", "CloseAPIId", "ClosedPL", "CloseFilledTime", "CloseFillID", "CloseHedgeFlag", "CloseID", "CloseOpenClose", "ClosePrice", "Comment", "ContractDate", "ContractName", "ExchangeName", "FilledTime", "FillID", "HedgeFlag", "ID", "IDB", "IsOld", "Lots", "OpenClose", "Price", "RecordID", "RecordTime", "StlUnPL", "TraderAccount", "UnitQuantity", "UnPL" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryPositions), global::Pelbetor.BackOffice.API.Proto.HistoryPositions.Parser, new[]{ "Start", "End", "Positions", "PositionDetails" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Implements IMessage&lt;HistoryPosition&gt; by hand, field by field, for equality, hashing,
  /// copying, merging and serialization. An instance's whole state is the 29 backing fields plus
  /// _unknownFields, and each method below handles all of them together.
  /// </summary>
  public sealed class HistoryPosition : pb::IMessage<HistoryPosition> {
    /// <summary>
    /// One parser shared by all callers. Its factory returns a fresh empty message, which parsing
    /// then fills, so parsed instances never share field state.
    /// </summary>
    private static readonly pb::MessageParser<HistoryPosition> _parser = new pb::MessageParser<HistoryPosition>(() => new HistoryPosition());
    /// <summary>
    /// Keeps wire fields whose tag matches no case in MergeFrom, so they survive a parse-and-write
    /// round trip. It stays null until such a field is read. Every use checks it for null or passes
    /// it to an UnknownFieldSet static helper or object.Equals.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HistoryPosition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position among the file's messages, the same position as its
      // entry in the registration list of the static constructor.
      get { return global::Pelbetor.BackOffice.API.Proto.HistoryPositionsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding the message as a plain IMessage gets the same
      // descriptor as the static property.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: numbers zero, strings empty rather than null, the enum at
    /// 0 and no unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryPosition() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Each field is a value type or an immutable string, so
    /// assignment alone yields an independent copy. Only the unknown-field set goes through
    /// UnknownFieldSet.Clone instead of being shared by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryPosition(HistoryPosition other) : this() {
      buyAvgPrice_ = other.buyAvgPrice_;
      buys_ = other.buys_;
      closedPL_ = other.closedPL_;
      commission_ = other.commission_;
      contractDate_ = other.contractDate_;
      contractName_ = other.contractName_;
      currency_ = other.currency_;
      deltaStlUnPL_ = other.deltaStlUnPL_;
      deltaTotalPL_ = other.deltaTotalPL_;
      deltaTotalStlPL_ = other.deltaTotalStlPL_;
      deltaUnPL_ = other.deltaUnPL_;
      exchangeName_ = other.exchangeName_;
      hedgeFlag_ = other.hedgeFlag_;
      iDB_ = other.iDB_;
      lastPrice_ = other.lastPrice_;
      lastStlPrice_ = other.lastStlPrice_;
      mtmPrice_ = other.mtmPrice_;
      recordID_ = other.recordID_;
      recordTime_ = other.recordTime_;
      sellAvgPrice_ = other.sellAvgPrice_;
      sells_ = other.sells_;
      settlementPrice_ = other.settlementPrice_;
      stlUnPL_ = other.stlUnPL_;
      totalHistoricClosedPL_ = other.totalHistoricClosedPL_;
      traderAccount_ = other.traderAccount_;
      unitBuys_ = other.unitBuys_;
      unitSells_ = other.unitSells_;
      unPL_ = other.unPL_;
      usedMargin_ = other.usedMargin_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a new instance that is equal to this one under Equals. Setting properties on the
    /// clone does not touch the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryPosition Clone() {
      return new HistoryPosition(this);
    }

    /// <summary>Field number for the "BuyAvgPrice" field.</summary>
    public const int BuyAvgPriceFieldNumber = 1;
    /// <summary>
    /// Field 1, a double sent as a fixed 8-byte value. Zero counts as unset and is skipped on
    /// write.
    /// </summary>
    private double buyAvgPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double BuyAvgPrice {
      get { return buyAvgPrice_; }
      set {
        buyAvgPrice_ = value;
      }
    }

    /// <summary>Field number for the "Buys" field.</summary>
    public const int BuysFieldNumber = 2;
    /// <summary>
    /// Field 2, an int32 sent as a varint. A negative value is sign-extended on the wire and costs
    /// 10 bytes, while 0 is not sent.
    /// </summary>
    private int buys_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Buys {
      get { return buys_; }
      set {
        buys_ = value;
      }
    }

    /// <summary>Field number for the "ClosedPL" field.</summary>
    public const int ClosedPLFieldNumber = 3;
    private double closedPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ClosedPL {
      get { return closedPL_; }
      set {
        closedPL_ = value;
      }
    }

    /// <summary>Field number for the "Commission" field.</summary>
    public const int CommissionFieldNumber = 4;
    private double commission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Commission {
      get { return commission_; }
      set {
        commission_ = value;
      }
    }

    /// <summary>Field number for the "ContractDate" field.</summary>
    public const int ContractDateFieldNumber = 5;
    /// <summary>
    /// Starts as an empty string, never null, so the Length checks in WriteTo, CalculateSize and
    /// MergeFrom can call Length without a null check.
    /// </summary>
    private string contractDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractDate {
      get { return contractDate_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule; an
        // empty string is accepted and means unset. Every other string property enforces the same
        // rule.
        contractDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContractName" field.</summary>
    public const int ContractNameFieldNumber = 6;
    private string contractName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractName {
      get { return contractName_; }
      set {
        contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Currency" field.</summary>
    public const int CurrencyFieldNumber = 7;
    private string currency_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Currency {
      get { return currency_; }
      set {
        currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeltaStlUnPL" field.</summary>
    public const int DeltaStlUnPLFieldNumber = 8;
    private double deltaStlUnPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaStlUnPL {
      get { return deltaStlUnPL_; }
      set {
        deltaStlUnPL_ = value;
      }
    }

    /// <summary>Field number for the "DeltaTotalPL" field.</summary>
    public const int DeltaTotalPLFieldNumber = 9;
    private double deltaTotalPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaTotalPL {
      get { return deltaTotalPL_; }
      set {
        deltaTotalPL_ = value;
      }
    }

    /// <summary>Field number for the "DeltaTotalStlPL" field.</summary>
    public const int DeltaTotalStlPLFieldNumber = 10;
    private double deltaTotalStlPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaTotalStlPL {
      get { return deltaTotalStlPL_; }
      set {
        deltaTotalStlPL_ = value;
      }
    }

    /// <summary>Field number for the "DeltaUnPL" field.</summary>
    public const int DeltaUnPLFieldNumber = 11;
    private double deltaUnPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double DeltaUnPL {
      get { return deltaUnPL_; }
      set {
        deltaUnPL_ = value;
      }
    }

    /// <summary>Field number for the "ExchangeName" field.</summary>
    public const int ExchangeNameFieldNumber = 12;
    private string exchangeName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExchangeName {
      get { return exchangeName_; }
      set {
        exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HedgeFlag" field.</summary>
    public const int HedgeFlagFieldNumber = 13;
    /// <summary>
    /// Field 13. The parser casts the raw number, so this can hold values that PositionType does
    /// not name; 0 is the default and is not written.
    /// </summary>
    private global::Pelbetor.BackOffice.API.Proto.PositionType hedgeFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.PositionType HedgeFlag {
      get { return hedgeFlag_; }
      set {
        hedgeFlag_ = value;
      }
    }

    /// <summary>Field number for the "IDB" field.</summary>
    public const int IDBFieldNumber = 14;
    private string iDB_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IDB {
      get { return iDB_; }
      set {
        iDB_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LastPrice" field.</summary>
    public const int LastPriceFieldNumber = 15;
    /// <summary>
    /// Prices such as this one, LastStlPrice, MtmPrice and SettlementPrice are kept as text, not
    /// numbers. Equality and hashing therefore compare the exact characters, so "1.50" and "1.5"
    /// differ.
    /// </summary>
    private string lastPrice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LastPrice {
      get { return lastPrice_; }
      set {
        lastPrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LastStlPrice" field.</summary>
    public const int LastStlPriceFieldNumber = 16;
    private string lastStlPrice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LastStlPrice {
      get { return lastStlPrice_; }
      set {
        lastStlPrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MtmPrice" field.</summary>
    public const int MtmPriceFieldNumber = 17;
    private string mtmPrice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MtmPrice {
      get { return mtmPrice_; }
      set {
        mtmPrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RecordID" field.</summary>
    public const int RecordIDFieldNumber = 18;
    /// <summary>
    /// Field 18, the only unsigned field, sent as a varint; zero is treated as unset.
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
    public const int RecordTimeFieldNumber = 19;
    private string recordTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RecordTime {
      get { return recordTime_; }
      set {
        recordTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SellAvgPrice" field.</summary>
    public const int SellAvgPriceFieldNumber = 20;
    private double sellAvgPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double SellAvgPrice {
      get { return sellAvgPrice_; }
      set {
        sellAvgPrice_ = value;
      }
    }

    /// <summary>Field number for the "Sells" field.</summary>
    public const int SellsFieldNumber = 21;
    /// <summary>
    /// Field 21. Its number is above 15, so its tag takes two bytes on the wire.
    /// </summary>
    private int sells_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sells {
      get { return sells_; }
      set {
        sells_ = value;
      }
    }

    /// <summary>Field number for the "SettlementPrice" field.</summary>
    public const int SettlementPriceFieldNumber = 22;
    private string settlementPrice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SettlementPrice {
      get { return settlementPrice_; }
      set {
        settlementPrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StlUnPL" field.</summary>
    public const int StlUnPLFieldNumber = 23;
    private double stlUnPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double StlUnPL {
      get { return stlUnPL_; }
      set {
        stlUnPL_ = value;
      }
    }

    /// <summary>Field number for the "TotalHistoricClosedPL" field.</summary>
    public const int TotalHistoricClosedPLFieldNumber = 24;
    private double totalHistoricClosedPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double TotalHistoricClosedPL {
      get { return totalHistoricClosedPL_; }
      set {
        totalHistoricClosedPL_ = value;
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

    /// <summary>Field number for the "UnitBuys" field.</summary>
    public const int UnitBuysFieldNumber = 26;
    private double unitBuys_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnitBuys {
      get { return unitBuys_; }
      set {
        unitBuys_ = value;
      }
    }

    /// <summary>Field number for the "UnitSells" field.</summary>
    public const int UnitSellsFieldNumber = 27;
    private double unitSells_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnitSells {
      get { return unitSells_; }
      set {
        unitSells_ = value;
      }
    }

    /// <summary>Field number for the "UnPL" field.</summary>
    public const int UnPLFieldNumber = 28;
    private double unPL_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UnPL {
      get { return unPL_; }
      set {
        unPL_ = value;
      }
    }

    /// <summary>Field number for the "UsedMargin" field.</summary>
    public const int UsedMarginFieldNumber = 29;
    /// <summary>
    /// Field 29, the highest number here. Its tag is 29*8+1 = 233, sent as the two bytes 233, 1.
    /// </summary>
    private double usedMargin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double UsedMargin {
      get { return usedMargin_; }
      set {
        usedMargin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns null, or an object of any other type, into null, and the typed
      // overload returns false for that.
      return Equals(other as HistoryPosition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HistoryPosition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Doubles are compared by bit pattern, not with ==. A NaN equals a NaN with identical bits,
      // so a message stays equal to itself, while 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(BuyAvgPrice, other.BuyAvgPrice)) return false;
      if (Buys != other.Buys) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ClosedPL, other.ClosedPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Commission, other.Commission)) return false;
      // String fields use C#'s ordinal ==, and neither side can be null because the setters reject
      // null.
      if (ContractDate != other.ContractDate) return false;
      if (ContractName != other.ContractName) return false;
      if (Currency != other.Currency) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaStlUnPL, other.DeltaStlUnPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaTotalPL, other.DeltaTotalPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaTotalStlPL, other.DeltaTotalStlPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DeltaUnPL, other.DeltaUnPL)) return false;
      if (ExchangeName != other.ExchangeName) return false;
      if (HedgeFlag != other.HedgeFlag) return false;
      if (IDB != other.IDB) return false;
      if (LastPrice != other.LastPrice) return false;
      if (LastStlPrice != other.LastStlPrice) return false;
      if (MtmPrice != other.MtmPrice) return false;
      if (RecordID != other.RecordID) return false;
      if (RecordTime != other.RecordTime) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SellAvgPrice, other.SellAvgPrice)) return false;
      if (Sells != other.Sells) return false;
      if (SettlementPrice != other.SettlementPrice) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(StlUnPL, other.StlUnPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TotalHistoricClosedPL, other.TotalHistoricClosedPL)) return false;
      if (TraderAccount != other.TraderAccount) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnitBuys, other.UnitBuys)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnitSells, other.UnitSells)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UnPL, other.UnPL)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(UsedMargin, other.UsedMargin)) return false;
      // object.Equals returns true when both sets are null, false when only one is, and otherwise
      // defers to UnknownFieldSet's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping defaults just as
      // WriteTo does. XOR ignores order, so Buys = 3, Sells = 5 hashes the same as Buys = 5, Sells
      // = 3; only Equals tells them apart.
      int hash = 1;
      // Uses the same bitwise comparer as Equals, so equal doubles always hash alike. -0.0 passes
      // the != 0D test as false and is skipped like 0.0.
      if (BuyAvgPrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(BuyAvgPrice);
      if (Buys != 0) hash ^= Buys.GetHashCode();
      if (ClosedPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ClosedPL);
      if (Commission != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Commission);
      if (ContractDate.Length != 0) hash ^= ContractDate.GetHashCode();
      if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
      if (Currency.Length != 0) hash ^= Currency.GetHashCode();
      if (DeltaStlUnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaStlUnPL);
      if (DeltaTotalPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaTotalPL);
      if (DeltaTotalStlPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaTotalStlPL);
      if (DeltaUnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DeltaUnPL);
      if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
      if (HedgeFlag != 0) hash ^= HedgeFlag.GetHashCode();
      if (IDB.Length != 0) hash ^= IDB.GetHashCode();
      if (LastPrice.Length != 0) hash ^= LastPrice.GetHashCode();
      if (LastStlPrice.Length != 0) hash ^= LastStlPrice.GetHashCode();
      if (MtmPrice.Length != 0) hash ^= MtmPrice.GetHashCode();
      if (RecordID != 0UL) hash ^= RecordID.GetHashCode();
      if (RecordTime.Length != 0) hash ^= RecordTime.GetHashCode();
      if (SellAvgPrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SellAvgPrice);
      if (Sells != 0) hash ^= Sells.GetHashCode();
      if (SettlementPrice.Length != 0) hash ^= SettlementPrice.GetHashCode();
      if (StlUnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(StlUnPL);
      if (TotalHistoricClosedPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TotalHistoricClosedPL);
      if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
      if (UnitBuys != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnitBuys);
      if (UnitSells != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnitSells);
      if (UnPL != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UnPL);
      if (UsedMargin != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(UsedMargin);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic text from JsonFormatter, so logs and the debugger show field
      // names and values.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuyAvgPrice != 0D) {
        // A tag is the field number times 8 plus the wire type. Field 1 with wire type 1 (fixed
        // 64-bit) gives 1*8+1 = 9, followed by the double's 8 bytes.
        output.WriteRawTag(9);
        output.WriteDouble(BuyAvgPrice);
      }
      if (Buys != 0) {
        // Field 2 with wire type 0 (varint) gives 2*8+0 = 16.
        output.WriteRawTag(16);
        output.WriteInt32(Buys);
      }
      if (ClosedPL != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(ClosedPL);
      }
      if (Commission != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Commission);
      }
      if (ContractDate.Length != 0) {
        // Field 5 with wire type 2 (length-delimited) gives 5*8+2 = 42. WriteString then writes
        // the UTF-8 byte count followed by the bytes.
        output.WriteRawTag(42);
        output.WriteString(ContractDate);
      }
      if (ContractName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ContractName);
      }
      if (Currency.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Currency);
      }
      if (DeltaStlUnPL != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(DeltaStlUnPL);
      }
      if (DeltaTotalPL != 0D) {
        output.WriteRawTag(73);
        output.WriteDouble(DeltaTotalPL);
      }
      if (DeltaTotalStlPL != 0D) {
        output.WriteRawTag(81);
        output.WriteDouble(DeltaTotalStlPL);
      }
      if (DeltaUnPL != 0D) {
        output.WriteRawTag(89);
        output.WriteDouble(DeltaUnPL);
      }
      if (ExchangeName.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(ExchangeName);
      }
      if (HedgeFlag != 0) {
        output.WriteRawTag(104);
        // The enum goes out as its int value in a varint, behind tag 13*8+0 = 104.
        output.WriteEnum((int) HedgeFlag);
      }
      if (IDB.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(IDB);
      }
      if (LastPrice.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(LastPrice);
      }
      if (LastStlPrice.Length != 0) {
        // From field 16 on, a tag no longer fits in one varint byte. Field 16 with wire type 2
        // gives 130, whose low seven bits (2) plus the continuation bit make byte 130, and the
        // remaining 1 forms the second byte.
        output.WriteRawTag(130, 1);
        output.WriteString(LastStlPrice);
      }
      if (MtmPrice.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(MtmPrice);
      }
      if (RecordID != 0UL) {
        // Field 18 as a varint gives 18*8 = 144, which is likewise sent as the bytes 144, 1.
        output.WriteRawTag(144, 1);
        output.WriteUInt64(RecordID);
      }
      if (RecordTime.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(RecordTime);
      }
      if (SellAvgPrice != 0D) {
        output.WriteRawTag(161, 1);
        output.WriteDouble(SellAvgPrice);
      }
      if (Sells != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(Sells);
      }
      if (SettlementPrice.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(SettlementPrice);
      }
      if (StlUnPL != 0D) {
        output.WriteRawTag(185, 1);
        output.WriteDouble(StlUnPL);
      }
      if (TotalHistoricClosedPL != 0D) {
        output.WriteRawTag(193, 1);
        output.WriteDouble(TotalHistoricClosedPL);
      }
      if (TraderAccount.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(TraderAccount);
      }
      if (UnitBuys != 0D) {
        output.WriteRawTag(209, 1);
        output.WriteDouble(UnitBuys);
      }
      if (UnitSells != 0D) {
        output.WriteRawTag(217, 1);
        output.WriteDouble(UnitSells);
      }
      if (UnPL != 0D) {
        output.WriteRawTag(225, 1);
        output.WriteDouble(UnPL);
      }
      if (UsedMargin != 0D) {
        output.WriteRawTag(233, 1);
        output.WriteDouble(UsedMargin);
      }
      if (_unknownFields != null) {
        // Unknown fields come after all known ones, whatever their position in the input they were
        // read from.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuyAvgPrice != 0D) {
        // A double always takes 8 bytes, so no compute call is needed; the 1 is its one-byte tag.
        size += 1 + 8;
      }
      if (Buys != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buys);
      }
      if (ClosedPL != 0D) {
        size += 1 + 8;
      }
      if (Commission != 0D) {
        size += 1 + 8;
      }
      if (ContractDate.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" adds 1 + (1 +
        // 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractDate);
      }
      if (ContractName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractName);
      }
      if (Currency.Length != 0) {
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
      if (ExchangeName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExchangeName);
      }
      if (HedgeFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HedgeFlag);
      }
      if (IDB.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IDB);
      }
      if (LastPrice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastPrice);
      }
      if (LastStlPrice.Length != 0) {
        // Tags for fields 16 to 29 take two bytes, as shown in WriteTo, hence 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastStlPrice);
      }
      if (MtmPrice.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MtmPrice);
      }
      if (RecordID != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(RecordID);
      }
      if (RecordTime.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RecordTime);
      }
      if (SellAvgPrice != 0D) {
        size += 2 + 8;
      }
      if (Sells != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Sells);
      }
      if (SettlementPrice.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SettlementPrice);
      }
      if (StlUnPL != 0D) {
        size += 2 + 8;
      }
      if (TotalHistoricClosedPL != 0D) {
        size += 2 + 8;
      }
      if (TraderAccount.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
      }
      if (UnitBuys != 0D) {
        size += 2 + 8;
      }
      if (UnitSells != 0D) {
        size += 2 + 8;
      }
      if (UnPL != 0D) {
        size += 2 + 8;
      }
      if (UsedMargin != 0D) {
        size += 2 + 8;
      }
      if (_unknownFields != null) {
        // Adds the exact size of the preserved unknown fields, which WriteTo writes unchanged.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HistoryPosition other) {
      if (other == null) {
        return;
      }
      if (other.BuyAvgPrice != 0D) {
        BuyAvgPrice = other.BuyAvgPrice;
      }
      if (other.Buys != 0) {
        Buys = other.Buys;
      }
      if (other.ClosedPL != 0D) {
        ClosedPL = other.ClosedPL;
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
      if (other.ExchangeName.Length != 0) {
        ExchangeName = other.ExchangeName;
      }
      if (other.HedgeFlag != 0) {
        HedgeFlag = other.HedgeFlag;
      }
      if (other.IDB.Length != 0) {
        IDB = other.IDB;
      }
      if (other.LastPrice.Length != 0) {
        LastPrice = other.LastPrice;
      }
      if (other.LastStlPrice.Length != 0) {
        LastStlPrice = other.LastStlPrice;
      }
      if (other.MtmPrice.Length != 0) {
        MtmPrice = other.MtmPrice;
      }
      if (other.RecordID != 0UL) {
        RecordID = other.RecordID;
      }
      if (other.RecordTime.Length != 0) {
        RecordTime = other.RecordTime;
      }
      if (other.SellAvgPrice != 0D) {
        SellAvgPrice = other.SellAvgPrice;
      }
      if (other.Sells != 0) {
        Sells = other.Sells;
      }
      if (other.SettlementPrice.Length != 0) {
        SettlementPrice = other.SettlementPrice;
      }
      if (other.StlUnPL != 0D) {
        StlUnPL = other.StlUnPL;
      }
      if (other.TotalHistoricClosedPL != 0D) {
        TotalHistoricClosedPL = other.TotalHistoricClosedPL;
      }
      if (other.TraderAccount.Length != 0) {
        TraderAccount = other.TraderAccount;
      }
      if (other.UnitBuys != 0D) {
        UnitBuys = other.UnitBuys;
      }
      if (other.UnitSells != 0D) {
        UnitSells = other.UnitSells;
      }
      if (other.UnPL != 0D) {
        UnPL = other.UnPL;
      }
      if (other.UsedMargin != 0D) {
        UsedMargin = other.UsedMargin;
      }
      // Adds other's unknown fields to this message's set through the static helper, which is
      // given this message's set even while it is still null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not matched below, including a known field number arriving with a different
          // wire type, goes into the unknown-field set instead of causing an error.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 9: {
            BuyAvgPrice = input.ReadDouble();
            break;
          }
          case 16: {
            Buys = input.ReadInt32();
            break;
          }
          case 25: {
            ClosedPL = input.ReadDouble();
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
            Currency = input.ReadString();
            break;
          }
          case 65: {
            DeltaStlUnPL = input.ReadDouble();
            break;
          }
          case 73: {
            DeltaTotalPL = input.ReadDouble();
            break;
          }
          case 81: {
            DeltaTotalStlPL = input.ReadDouble();
            break;
          }
          case 89: {
            DeltaUnPL = input.ReadDouble();
            break;
          }
          case 98: {
            ExchangeName = input.ReadString();
            break;
          }
          case 104: {
            // Sets the backing field directly from the cast raw number, so values outside
            // PositionType's named members are kept, not rejected.
            hedgeFlag_ = (global::Pelbetor.BackOffice.API.Proto.PositionType) input.ReadEnum();
            break;
          }
          case 114: {
            IDB = input.ReadString();
            break;
          }
          case 122: {
            LastPrice = input.ReadString();
            break;
          }
          // Cases match the whole decoded tag value, so 130 here is the two wire bytes 130, 1 read
          // back as one number.
          case 130: {
            LastStlPrice = input.ReadString();
            break;
          }
          case 138: {
            MtmPrice = input.ReadString();
            break;
          }
          case 144: {
            RecordID = input.ReadUInt64();
            break;
          }
          case 154: {
            RecordTime = input.ReadString();
            break;
          }
          case 161: {
            SellAvgPrice = input.ReadDouble();
            break;
          }
          case 168: {
            Sells = input.ReadInt32();
            break;
          }
          case 178: {
            SettlementPrice = input.ReadString();
            break;
          }
          case 185: {
            StlUnPL = input.ReadDouble();
            break;
          }
          case 193: {
            TotalHistoricClosedPL = input.ReadDouble();
            break;
          }
          case 202: {
            TraderAccount = input.ReadString();
            break;
          }
          case 209: {
            UnitBuys = input.ReadDouble();
            break;
          }
          case 217: {
            UnitSells = input.ReadDouble();
            break;
          }
          case 225: {
            UnPL = input.ReadDouble();
            break;
          }
          case 233: {
            UsedMargin = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
