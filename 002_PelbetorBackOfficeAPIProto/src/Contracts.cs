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

#endregion

}

#endregion Designer generated code
