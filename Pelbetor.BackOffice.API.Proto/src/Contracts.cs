#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>
/// Owns the file descriptor for Leg, Contract and Contracts.
/// </summary>
public static class ContractsReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static ContractsReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg9Db250cmFjdHMucHJvdG8SHFNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJv",
          "dG8aEUNvbW1vblR5cGVzLnByb3RvIioKA0xlZxITCgtMZWdDb250cmFjdBgB",
          "IAEoCRIOCgZMZWdWb2wYAiABKAUi+gIKCENvbnRyYWN0Eg0KBUFQSUlEGAEg",
          "ASgJEjYKB0FQSVR5cGUYAiABKA4yJS5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJ",
          "LlByb3RvLkFQSVR5cGUSFAoMQ29udHJhY3REYXRlGAMgASgJEhQKDENvbnRy",
          "YWN0TmFtZRgEIAEoCRIQCghDdXJyZW5jeRgFIAEoCRIUCgxFeGNoYW5nZU5h",
          "bWUYBiABKAkSFAoMRXhjaGFuZ2VSYXRlGAcgASgBEhIKCkV4cGlyeURhdGUY",
          "CCABKAkSEAoIR1RTdGF0dXMYCSABKAUSFQoNTGFzdFRyYWRlRGF0ZRgKIAEo",
          "CRIvCgRMZWdzGAsgAygLMiEuU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90",
          "by5MZWcSFAoMTnVtYmVyT2ZMZWdzGAwgASgFEhAKCE9uZVBvaW50GA0gASgB",
          "EhAKCFRpY2tTaXplGA4gASgJEhUKDVRpY2tzUGVyUG9pbnQYDyABKAUiSQoJ",
          "Q29udHJhY3RzEjwKDENvbnRyYWN0TGlzdBgBIAMoCzImLlNvZnR5dW0uQmFj",
          "a09mZmljZS5BUEkuUHJvdG8uQ29udHJhY3RiBnByb3RvMw=="));
    // Reading CommonTypesReflection.Descriptor here forces that descriptor to be built first,
    // because Contract's APIType field refers to an enum declared there. Message order and each
    // list of property names must match the descriptor's messages and fields position by position.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.Leg), global::Pelbetor.BackOffice.API.Proto.Leg.Parser, new[]{ "LegContract", "LegVol" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.Contract), global::Pelbetor.BackOffice.API.Proto.Contract.Parser, new[]{ "APIID", "APIType", "ContractDate", "ContractName", "Currency", "ExchangeName", "ExchangeRate", "ExpiryDate", "GTStatus", "LastTradeDate", "Legs", "NumberOfLegs", "OnePoint", "TickSize", "TicksPerPoint" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.Contracts), global::Pelbetor.BackOffice.API.Proto.Contracts.Parser, new[]{ "ContractList" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
/// <summary>
/// One leg of a multi-leg contract: the leg's contract as a string and a signed volume. Both
/// default to empty or zero and are then left off the wire.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Leg : pb::IMessage<Leg>
    , global::System.IEquatable<Leg>, pb::IDeepCloneable<Leg>  {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Leg> Parser { get { return _parser; } }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is Leg's position among the messages in the Contracts descriptor. Reordering the
    // messages breaks this lookup.
    get { return global::Pelbetor.BackOffice.API.Proto.ContractsReflection.Descriptor.MessageTypes[0]; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
private static readonly pb::MessageParser<Leg> _parser = new pb::MessageParser<Leg>(() => new Leg());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Leg() {
  }
  
  /// <summary>
  /// Sharing the string is enough here because strings are immutable. Unknown fields are cloned so
  /// that the copy and the source do not share them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Leg(Leg other) : this() {
    legContract_ = other.legContract_;
    legVol_ = other.legVol_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Leg Clone() {
    return new Leg(this);
  }

  /// <summary>Field number for the "LegContract" field.</summary>
  public const int LegContractFieldNumber = 1;
  private string legContract_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string LegContract {
    get { return legContract_; }
    set {
      legContract_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "LegVol" field.</summary>
  public const int LegVolFieldNumber = 2;
  /// <summary>
  /// Any int32 value is accepted. A negative LegVol takes 10 bytes on the wire, because int32
  /// negatives are encoded as 64-bit varints.
  /// </summary>
  private int legVol_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int LegVol {
    get { return legVol_; }
    set {
      legVol_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Leg);
  }

  /// <summary>
  /// Unknown fields count toward equality, so a Leg carrying extra unread data is not equal to one
  /// without it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Leg other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LegContract != other.LegContract) return false;
    if (LegVol != other.LegVol) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (LegContract.Length != 0) hash ^= LegContract.GetHashCode();
    if (LegVol != 0) hash ^= LegVol.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 10 is field 1, length-delimited (1&lt;&lt;3|2). Tag 16 is field 2, varint (2&lt;&lt;3|0).
  /// Zero and empty values are skipped, and CalculateSize must skip the same ones.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (LegContract.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(LegContract);
    }
    if (LegVol != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(LegVol);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (LegContract.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LegContract);
    }
    if (LegVol != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LegVol);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// A zero LegVol or empty LegContract in the argument leaves the current value in place, so
  /// merging cannot clear a field. A null argument changes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Leg other) {
    if (other == null) {
      return;
    }
    if (other.LegContract.Length != 0) {
      LegContract = other.LegContract;
    }
    if (other.LegVol != 0) {
      LegVol = other.LegVol;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Stops when ReadTag returns 0 at the end of input. A repeated field keeps its last value.
  /// Unhandled tags are kept so they can be written back.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          LegContract = input.ReadString();
          break;
        }
        case 16: {
          LegVol = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Contract : pb::IMessage<Contract>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<Contract> _parser = new pb::MessageParser<Contract>(() => new Contract());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Contract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pelbetor.BackOffice.API.Proto.ContractsReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Contract() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Contract(Contract other) : this() {
    aPIID_ = other.aPIID_;
    aPIType_ = other.aPIType_;
    contractDate_ = other.contractDate_;
    contractName_ = other.contractName_;
    currency_ = other.currency_;
    exchangeName_ = other.exchangeName_;
    exchangeRate_ = other.exchangeRate_;
    expiryDate_ = other.expiryDate_;
    gTStatus_ = other.gTStatus_;
    lastTradeDate_ = other.lastTradeDate_;
    legs_ = other.legs_.Clone();
    numberOfLegs_ = other.numberOfLegs_;
    onePoint_ = other.onePoint_;
    tickSize_ = other.tickSize_;
    ticksPerPoint_ = other.ticksPerPoint_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Contract Clone() {
    return new Contract(this);
  }

  /// <summary>Field number for the "APIID" field.</summary>
  public const int APIIDFieldNumber = 1;
  private string aPIID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string APIID {
    get { return aPIID_; }
    set {
      aPIID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "APIType" field.</summary>
  public const int APITypeFieldNumber = 2;
  private global::Pelbetor.BackOffice.API.Proto.APIType aPIType_ = global::Pelbetor.BackOffice.API.Proto.APIType.Pats;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Pelbetor.BackOffice.API.Proto.APIType APIType {
    get { return aPIType_; }
    set {
      aPIType_ = value;
    }
  }

  /// <summary>Field number for the "ContractDate" field.</summary>
  public const int ContractDateFieldNumber = 3;
  private string contractDate_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ContractDate {
    get { return contractDate_; }
    set {
      contractDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ContractName" field.</summary>
  public const int ContractNameFieldNumber = 4;
  private string contractName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ContractName {
    get { return contractName_; }
    set {
      contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Currency" field.</summary>
  public const int CurrencyFieldNumber = 5;
  private string currency_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Currency {
    get { return currency_; }
    set {
      currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ExchangeName" field.</summary>
  public const int ExchangeNameFieldNumber = 6;
  private string exchangeName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ExchangeName {
    get { return exchangeName_; }
    set {
      exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ExchangeRate" field.</summary>
  public const int ExchangeRateFieldNumber = 7;
  private double exchangeRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ExchangeRate {
    get { return exchangeRate_; }
    set {
      exchangeRate_ = value;
    }
  }

  /// <summary>Field number for the "ExpiryDate" field.</summary>
  public const int ExpiryDateFieldNumber = 8;
  private string expiryDate_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ExpiryDate {
    get { return expiryDate_; }
    set {
      expiryDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "GTStatus" field.</summary>
  public const int GTStatusFieldNumber = 9;
  private int gTStatus_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int GTStatus {
    get { return gTStatus_; }
    set {
      gTStatus_ = value;
    }
  }

  /// <summary>Field number for the "LastTradeDate" field.</summary>
  public const int LastTradeDateFieldNumber = 10;
  private string lastTradeDate_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string LastTradeDate {
    get { return lastTradeDate_; }
    set {
      lastTradeDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Legs" field.</summary>
  public const int LegsFieldNumber = 11;
  private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.Leg> _repeated_legs_codec
      = pb::FieldCodec.ForMessage(90, global::Pelbetor.BackOffice.API.Proto.Leg.Parser);
  private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Leg> legs_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Leg>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Leg> Legs {
    get { return legs_; }
  }

  /// <summary>Field number for the "NumberOfLegs" field.</summary>
  public const int NumberOfLegsFieldNumber = 12;
  private int numberOfLegs_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int NumberOfLegs {
    get { return numberOfLegs_; }
    set {
      numberOfLegs_ = value;
    }
  }

  /// <summary>Field number for the "OnePoint" field.</summary>
  public const int OnePointFieldNumber = 13;
  private double onePoint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double OnePoint {
    get { return onePoint_; }
    set {
      onePoint_ = value;
    }
  }

  /// <summary>Field number for the "TickSize" field.</summary>
  public const int TickSizeFieldNumber = 14;
  private string tickSize_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string TickSize {
    get { return tickSize_; }
    set {
      tickSize_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "TicksPerPoint" field.</summary>
  public const int TicksPerPointFieldNumber = 15;
  private int ticksPerPoint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int TicksPerPoint {
    get { return ticksPerPoint_; }
    set {
      ticksPerPoint_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Contract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Contract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (APIID != other.APIID) return false;
    if (APIType != other.APIType) return false;
    if (ContractDate != other.ContractDate) return false;
    if (ContractName != other.ContractName) return false;
    if (Currency != other.Currency) return false;
    if (ExchangeName != other.ExchangeName) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ExchangeRate, other.ExchangeRate)) return false;
    if (ExpiryDate != other.ExpiryDate) return false;
    if (GTStatus != other.GTStatus) return false;
    if (LastTradeDate != other.LastTradeDate) return false;
    if(!legs_.Equals(other.legs_)) return false;
    if (NumberOfLegs != other.NumberOfLegs) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(OnePoint, other.OnePoint)) return false;
    if (TickSize != other.TickSize) return false;
    if (TicksPerPoint != other.TicksPerPoint) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (APIID.Length != 0) hash ^= APIID.GetHashCode();
    if (APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) hash ^= APIType.GetHashCode();
    if (ContractDate.Length != 0) hash ^= ContractDate.GetHashCode();
    if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
    if (Currency.Length != 0) hash ^= Currency.GetHashCode();
    if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
    if (ExchangeRate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ExchangeRate);
    if (ExpiryDate.Length != 0) hash ^= ExpiryDate.GetHashCode();
    if (GTStatus != 0) hash ^= GTStatus.GetHashCode();
    if (LastTradeDate.Length != 0) hash ^= LastTradeDate.GetHashCode();
    hash ^= legs_.GetHashCode();
    if (NumberOfLegs != 0) hash ^= NumberOfLegs.GetHashCode();
    if (OnePoint != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(OnePoint);
    if (TickSize.Length != 0) hash ^= TickSize.GetHashCode();
    if (TicksPerPoint != 0) hash ^= TicksPerPoint.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (APIID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(APIID);
    }
    if (APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) {
      output.WriteRawTag(16);
      output.WriteEnum((int) APIType);
    }
    if (ContractDate.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ContractDate);
    }
    if (ContractName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ContractName);
    }
    if (Currency.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Currency);
    }
    if (ExchangeName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(ExchangeName);
    }
    if (ExchangeRate != 0D) {
      output.WriteRawTag(57);
      output.WriteDouble(ExchangeRate);
    }
    if (ExpiryDate.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(ExpiryDate);
    }
    if (GTStatus != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(GTStatus);
    }
    if (LastTradeDate.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(LastTradeDate);
    }
    legs_.WriteTo(output, _repeated_legs_codec);
    if (NumberOfLegs != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(NumberOfLegs);
    }
    if (OnePoint != 0D) {
      output.WriteRawTag(105);
      output.WriteDouble(OnePoint);
    }
    if (TickSize.Length != 0) {
      output.WriteRawTag(114);
      output.WriteString(TickSize);
    }
    if (TicksPerPoint != 0) {
      output.WriteRawTag(120);
      output.WriteInt32(TicksPerPoint);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (APIID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(APIID);
    }
    if (APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) {
      output.WriteRawTag(16);
      output.WriteEnum((int) APIType);
    }
    if (ContractDate.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ContractDate);
    }
    if (ContractName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ContractName);
    }
    if (Currency.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Currency);
    }
    if (ExchangeName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(ExchangeName);
    }
    if (ExchangeRate != 0D) {
      output.WriteRawTag(57);
      output.WriteDouble(ExchangeRate);
    }
    if (ExpiryDate.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(ExpiryDate);
    }
    if (GTStatus != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(GTStatus);
    }
    if (LastTradeDate.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(LastTradeDate);
    }
    legs_.WriteTo(ref output, _repeated_legs_codec);
    if (NumberOfLegs != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(NumberOfLegs);
    }
    if (OnePoint != 0D) {
      output.WriteRawTag(105);
      output.WriteDouble(OnePoint);
    }
    if (TickSize.Length != 0) {
      output.WriteRawTag(114);
      output.WriteString(TickSize);
    }
    if (TicksPerPoint != 0) {
      output.WriteRawTag(120);
      output.WriteInt32(TicksPerPoint);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (APIID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(APIID);
    }
    if (APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) APIType);
    }
    if (ContractDate.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractDate);
    }
    if (ContractName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractName);
    }
    if (Currency.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
    }
    if (ExchangeName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ExchangeName);
    }
    if (ExchangeRate != 0D) {
      size += 1 + 8;
    }
    if (ExpiryDate.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ExpiryDate);
    }
    if (GTStatus != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GTStatus);
    }
    if (LastTradeDate.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LastTradeDate);
    }
    size += legs_.CalculateSize(_repeated_legs_codec);
    if (NumberOfLegs != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfLegs);
    }
    if (OnePoint != 0D) {
      size += 1 + 8;
    }
    if (TickSize.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TickSize);
    }
    if (TicksPerPoint != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TicksPerPoint);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Contract other) {
    if (other == null) {
      return;
    }
    if (other.APIID.Length != 0) {
      APIID = other.APIID;
    }
    if (other.APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) {
      APIType = other.APIType;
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
    if (other.ExchangeName.Length != 0) {
      ExchangeName = other.ExchangeName;
    }
    if (other.ExchangeRate != 0D) {
      ExchangeRate = other.ExchangeRate;
    }
    if (other.ExpiryDate.Length != 0) {
      ExpiryDate = other.ExpiryDate;
    }
    if (other.GTStatus != 0) {
      GTStatus = other.GTStatus;
    }
    if (other.LastTradeDate.Length != 0) {
      LastTradeDate = other.LastTradeDate;
    }
    legs_.Add(other.legs_);
    if (other.NumberOfLegs != 0) {
      NumberOfLegs = other.NumberOfLegs;
    }
    if (other.OnePoint != 0D) {
      OnePoint = other.OnePoint;
    }
    if (other.TickSize.Length != 0) {
      TickSize = other.TickSize;
    }
    if (other.TicksPerPoint != 0) {
      TicksPerPoint = other.TicksPerPoint;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          APIID = input.ReadString();
          break;
        }
        case 16: {
          APIType = (global::Pelbetor.BackOffice.API.Proto.APIType) input.ReadEnum();
          break;
        }
        case 26: {
          ContractDate = input.ReadString();
          break;
        }
        case 34: {
          ContractName = input.ReadString();
          break;
        }
        case 42: {
          Currency = input.ReadString();
          break;
        }
        case 50: {
          ExchangeName = input.ReadString();
          break;
        }
        case 57: {
          ExchangeRate = input.ReadDouble();
          break;
        }
        case 66: {
          ExpiryDate = input.ReadString();
          break;
        }
        case 72: {
          GTStatus = input.ReadInt32();
          break;
        }
        case 82: {
          LastTradeDate = input.ReadString();
          break;
        }
        case 90: {
          legs_.AddEntriesFrom(input, _repeated_legs_codec);
          break;
        }
        case 96: {
          NumberOfLegs = input.ReadInt32();
          break;
        }
        case 105: {
          OnePoint = input.ReadDouble();
          break;
        }
        case 114: {
          TickSize = input.ReadString();
          break;
        }
        case 120: {
          TicksPerPoint = input.ReadInt32();
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          APIID = input.ReadString();
          break;
        }
        case 16: {
          APIType = (global::Pelbetor.BackOffice.API.Proto.APIType) input.ReadEnum();
          break;
        }
        case 26: {
          ContractDate = input.ReadString();
          break;
        }
        case 34: {
          ContractName = input.ReadString();
          break;
        }
        case 42: {
          Currency = input.ReadString();
          break;
        }
        case 50: {
          ExchangeName = input.ReadString();
          break;
        }
        case 57: {
          ExchangeRate = input.ReadDouble();
          break;
        }
        case 66: {
          ExpiryDate = input.ReadString();
          break;
        }
        case 72: {
          GTStatus = input.ReadInt32();
          break;
        }
        case 82: {
          LastTradeDate = input.ReadString();
          break;
        }
        case 90: {
          legs_.AddEntriesFrom(ref input, _repeated_legs_codec);
          break;
        }
        case 96: {
          NumberOfLegs = input.ReadInt32();
          break;
        }
        case 105: {
          OnePoint = input.ReadDouble();
          break;
        }
        case 114: {
          TickSize = input.ReadString();
          break;
        }
        case 120: {
          TicksPerPoint = input.ReadInt32();
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Contracts : pb::IMessage<Contracts>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<Contracts> _parser = new pb::MessageParser<Contracts>(() => new Contracts());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Contracts> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pelbetor.BackOffice.API.Proto.ContractsReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Contracts() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Contracts(Contracts other) : this() {
    contractList_ = other.contractList_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Contracts Clone() {
    return new Contracts(this);
  }

  /// <summary>Field number for the "ContractList" field.</summary>
  public const int ContractListFieldNumber = 1;
  private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.Contract> _repeated_contractList_codec
      = pb::FieldCodec.ForMessage(10, global::Pelbetor.BackOffice.API.Proto.Contract.Parser);
  private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Contract> contractList_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Contract>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Contract> ContractList {
    get { return contractList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Contracts);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Contracts other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!contractList_.Equals(other.contractList_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= contractList_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    contractList_.WriteTo(output, _repeated_contractList_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    contractList_.WriteTo(ref output, _repeated_contractList_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    size += contractList_.CalculateSize(_repeated_contractList_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Contracts other) {
    if (other == null) {
      return;
    }
    contractList_.Add(other.contractList_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          contractList_.AddEntriesFrom(input, _repeated_contractList_codec);
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          contractList_.AddEntriesFrom(ref input, _repeated_contractList_codec);
          break;
        }
      }
    }
  }
  #endif

}

#endregion

}

#endregion Designer generated code
