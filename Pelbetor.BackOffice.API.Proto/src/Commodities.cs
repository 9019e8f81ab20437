/*
 * Defines two protocol buffer message classes and the static holder that builds their shared file
 * descriptor: Commodity carries eight scalar fields, and Commodities maps string keys to Commodity
 * values. The holder's static constructor decodes embedded descriptor bytes once and links them to
 * the CommonTypes descriptor. Each message class finds its own descriptor by position in that
 * file. Each class keeps WriteTo and CalculateSize in step: both skip fields holding their default
 * value. Stream parsing reads tags until the input ends and keeps unrecognised fields in
 * _unknownFields, which Equals, GetHashCode and WriteTo also include.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>Holder for reflection information generated from Commodities.proto</summary>
public static partial class CommoditiesReflection {

  #region Descriptor
  /// <summary>File descriptor for Commodities.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Reading this property triggers the static constructor first, so callers always see a built
    // descriptor.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before the first access to any static member, so the descriptor is built a single
  /// time per process.
  /// </summary>
  static CommoditiesReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFDb21tb2RpdGllcy5wcm90bxIcU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Q",
          "cm90bxoRQ29tbW9uVHlwZXMucHJvdG8izQEKCUNvbW1vZGl0eRINCgVBUElJ",
          "RBgBIAEoCRI2CgdBUElUeXBlGAIgASgOMiUuU29mdHl1bS5CYWNrT2ZmaWNl",
          "LkFQSS5Qcm90by5BUElUeXBlEhQKDENvbnRyYWN0TmFtZRgDIAEoCRIQCghD",
          "dXJyZW5jeRgEIAEoCRIUCgxFeGNoYW5nZU5hbWUYBSABKAkSEgoKUG9pbnRW",
          "YWx1ZRgGIAEoCRIQCghUaWNrU2l6ZRgHIAEoCRIVCg1UaWNrc1BlclBvaW50",
          "GAggASgFIr4BCgtDb21tb2RpdGllcxJRCgxDb21tb2RpdHlNYXAYASADKAsy",
          "Oy5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkNvbW1vZGl0aWVzLkNv",
          "bW1vZGl0eU1hcEVudHJ5GlwKEUNvbW1vZGl0eU1hcEVudHJ5EgsKA2tleRgB",
          "IAEoCRI2CgV2YWx1ZRgCIAEoCzInLlNvZnR5dW0uQmFja09mZmljZS5BUEku",
          "UHJvdG8uQ29tbW9kaXR5OgI4AUIgqgIdUGVsYmV0b3IuQmFja09mZmljZS5B",
          "UEkuUHJvdG9iBnByb3RvMw=="));
    // CommonTypesReflection.Descriptor is passed as a dependency because Commodity's APIType field
    // uses an enum declared there. Each array of property names must list fields in the same order
    // as the descriptor's fields.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.Commodity), global::Pelbetor.BackOffice.API.Proto.Commodity.Parser, new[]{ "APIID", "APIType", "ContractName", "Currency", "ExchangeName", "PointValue", "TickSize", "TicksPerPoint" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.Commodities), global::Pelbetor.BackOffice.API.Proto.Commodities.Parser, new[]{ "CommodityMap" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
        }));
  }
  #endregion

}

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Commodity : pb::IMessage<Commodity>
    , global::System.IEquatable<Commodity>, pb::IDeepCloneable<Commodity>  {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Commodity> Parser { get { return _parser; } }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is Commodity's position among this file's messages. Reordering the messages breaks
    // this lookup.
    get { return global::Pelbetor.BackOffice.API.Proto.CommoditiesReflection.Descriptor.MessageTypes[0]; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
/// <summary>
/// Parser builds each message from this empty instance and then merges the input into it.
/// </summary>
private static readonly pb::MessageParser<Commodity> _parser = new pb::MessageParser<Commodity>(() => new Commodity());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in. Every method that uses it checks
  /// for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commodity() {
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commodity(Commodity other) : this() {
    // Copying string references is enough because strings are immutable.
    aPIID_ = other.aPIID_;
    aPIType_ = other.aPIType_;
    contractName_ = other.contractName_;
    currency_ = other.currency_;
    exchangeName_ = other.exchangeName_;
    pointValue_ = other.pointValue_;
    tickSize_ = other.tickSize_;
    ticksPerPoint_ = other.ticksPerPoint_;
    // Unknown fields are cloned so that the copy and the source never share one mutable set.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commodity Clone() {
    return new Commodity(this);
  }

  /// <summary>Field number for the "APIID" field.</summary>
  public const int APIIDFieldNumber = 1;
  /// <summary>
  /// Empty string is the default, so a new Commodity never returns null from a string property.
  /// </summary>
  private string aPIID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string APIID {
    get { return aPIID_; }
    set {
      // Assigning null throws ArgumentNullException, which keeps the non-null rule that the Length
      // checks below rely on.
      aPIID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "APIType" field.</summary>
  public const int APITypeFieldNumber = 2;
  /// <summary>
  /// Pats is the zero member, so it is the default, and a Commodity holding it writes nothing for
  /// this field.
  /// </summary>
  private global::Pelbetor.BackOffice.API.Proto.APIType aPIType_ = global::Pelbetor.BackOffice.API.Proto.APIType.Pats;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Pelbetor.BackOffice.API.Proto.APIType APIType {
    get { return aPIType_; }
    set {
      aPIType_ = value;
    }
  }

  /// <summary>Field number for the "ContractName" field.</summary>
  public const int ContractNameFieldNumber = 3;
  private string contractName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ContractName {
    get { return contractName_; }
    set {
      contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Currency" field.</summary>
  public const int CurrencyFieldNumber = 4;
  private string currency_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Currency {
    get { return currency_; }
    set {
      currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ExchangeName" field.</summary>
  public const int ExchangeNameFieldNumber = 5;
  private string exchangeName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ExchangeName {
    get { return exchangeName_; }
    set {
      exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "PointValue" field.</summary>
  public const int PointValueFieldNumber = 6;
  private string pointValue_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string PointValue {
    get { return pointValue_; }
    set {
      pointValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "TickSize" field.</summary>
  public const int TickSizeFieldNumber = 7;
  private string tickSize_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string TickSize {
    get { return tickSize_; }
    set {
      tickSize_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "TicksPerPoint" field.</summary>
  public const int TicksPerPointFieldNumber = 8;
  /// <summary>
  /// Any int32 is accepted. A negative value takes 10 bytes on the wire, because negative int32
  /// values are encoded as 64-bit varints.
  /// </summary>
  private int ticksPerPoint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int TicksPerPoint {
    get { return ticksPerPoint_; }
    set {
      ticksPerPoint_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A non-Commodity argument becomes null through the as cast, so the typed overload returns
    // false.
    return Equals(other as Commodity);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Commodity other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings are compared by value, and the comparison is case-sensitive.
    if (APIID != other.APIID) return false;
    if (APIType != other.APIType) return false;
    if (ContractName != other.ContractName) return false;
    if (Currency != other.Currency) return false;
    if (ExchangeName != other.ExchangeName) return false;
    if (PointValue != other.PointValue) return false;
    if (TickSize != other.TickSize) return false;
    if (TicksPerPoint != other.TicksPerPoint) return false;
    // Unknown fields count toward equality, so two messages with identical known fields but
    // different extra data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their default value are left out of the hash. An empty string and a field that was
    // never set therefore hash the same, which matches Equals.
    if (APIID.Length != 0) hash ^= APIID.GetHashCode();
    if (APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) hash ^= APIType.GetHashCode();
    if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
    if (Currency.Length != 0) hash ^= Currency.GetHashCode();
    if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
    if (PointValue.Length != 0) hash ^= PointValue.GetHashCode();
    if (TickSize.Length != 0) hash ^= TickSize.GetHashCode();
    if (TicksPerPoint != 0) hash ^= TicksPerPoint.GetHashCode();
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
      // Tag 10 means field 1 with wire type 2, length-delimited (1<<3|2). The other tags follow
      // the same rule. For example, 16 is field 2 as a varint, and 64 is field 8 as a varint.
      output.WriteRawTag(10);
      output.WriteString(APIID);
    }
    if (APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) {
      output.WriteRawTag(16);
      output.WriteEnum((int) APIType);
    }
    if (ContractName.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ContractName);
    }
    if (Currency.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Currency);
    }
    if (ExchangeName.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(ExchangeName);
    }
    if (PointValue.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(PointValue);
    }
    if (TickSize.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(TickSize);
    }
    if (TicksPerPoint != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(TicksPerPoint);
    }
    // Unknown fields are written last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (APIID.Length != 0) {
      // Every field number is below 16, so each tag takes one byte. For example, APIID "AB" costs
      // 1 tag byte, 1 length byte and 2 data bytes, which is 4 in total.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(APIID);
    }
    if (APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) {
      // The enum is sized as a varint of its number. For example, Cqg (4) costs 1 tag byte plus 1
      // value byte.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) APIType);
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
    if (PointValue.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PointValue);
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Commodity other) {
    // A null argument changes nothing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite the current ones. Merging therefore can never reset a
    // field to empty or zero.
    if (other.APIID.Length != 0) {
      APIID = other.APIID;
    }
    if (other.APIType != global::Pelbetor.BackOffice.API.Proto.APIType.Pats) {
      APIType = other.APIType;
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
    if (other.PointValue.Length != 0) {
      PointValue = other.PointValue;
    }
    if (other.TickSize.Length != 0) {
      TickSize = other.TickSize;
    }
    if (other.TicksPerPoint != 0) {
      TicksPerPoint = other.TicksPerPoint;
    }
    // Unknown fields from both sides are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more than
    // once, its last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are kept so that WriteTo can emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          APIID = input.ReadString();
          break;
        }
        case 16: {
          // ReadEnum returns an int, and the cast keeps any number, even one that names no APIType
          // member.
          aPIType_ = (global::Pelbetor.BackOffice.API.Proto.APIType) input.ReadEnum();
          break;
        }
        case 26: {
          ContractName = input.ReadString();
          break;
        }
        case 34: {
          Currency = input.ReadString();
          break;
        }
        case 42: {
          ExchangeName = input.ReadString();
          break;
        }
        case 50: {
          PointValue = input.ReadString();
          break;
        }
        case 58: {
          TickSize = input.ReadString();
          break;
        }
        case 64: {
          TicksPerPoint = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class Commodities : pb::IMessage<Commodities>
    , global::System.IEquatable<Commodities>, pb::IDeepCloneable<Commodities>  {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Commodities> Parser { get { return _parser; } }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is Commodities' position among this file's messages.
    get { return global::Pelbetor.BackOffice.API.Proto.CommoditiesReflection.Descriptor.MessageTypes[1]; }
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
private static readonly pb::MessageParser<Commodities> _parser = new pb::MessageParser<Commodities>(() => new Commodities());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commodities() {
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commodities(Commodities other) : this() {
    // Clone gives the copy its own map, so adding or removing entries in one does not affect the
    // other.
    commodityMap_ = other.commodityMap_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Commodities Clone() {
    return new Commodities(this);
  }

  /// <summary>Field number for the "CommodityMap" field.</summary>
  public const int CommodityMapFieldNumber = 1;
  /// <summary>
  /// Each map entry is written as a nested record: the key under tag 10 (field 1,
  /// length-delimited), the Commodity under tag 18 (field 2, length-delimited), and the whole entry
  /// under tag 10 as field 1 of Commodities.
  /// </summary>
  private static readonly pbc::MapField<string, global::Pelbetor.BackOffice.API.Proto.Commodity>.Codec _map_commodityMap_codec
      = new pbc::MapField<string, global::Pelbetor.BackOffice.API.Proto.Commodity>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Pelbetor.BackOffice.API.Proto.Commodity.Parser), 10);
  /// <summary>
  /// The map has no setter. Callers change its contents in place through CommodityMap.
  /// </summary>
  private readonly pbc::MapField<string, global::Pelbetor.BackOffice.API.Proto.Commodity> commodityMap_ = new pbc::MapField<string, global::Pelbetor.BackOffice.API.Proto.Commodity>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::MapField<string, global::Pelbetor.BackOffice.API.Proto.Commodity> CommodityMap {
    get { return commodityMap_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Commodities);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Commodities other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Maps are equal when they hold the same keys and each pair of values compares equal through
    // Commodity.Equals.
    if (!CommodityMap.Equals(other.CommodityMap)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The map's hash is always mixed in, even when the map is empty.
    hash ^= CommodityMap.GetHashCode();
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
    // The map writes one tagged entry per key, using the codec above. CalculateSize must count the
    // same entries with the same codec.
    commodityMap_.WriteTo(output, _map_commodityMap_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += commodityMap_.CalculateSize(_map_commodityMap_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Commodities other) {
    if (other == null) {
      return;
    }
    // Each entry of other is added to this map.
    commodityMap_.Add(other.commodityMap_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Each tag-10 record holds one key and value pair, and the codec reads it into the map.
          commodityMap_.AddEntriesFrom(input, _map_commodityMap_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
