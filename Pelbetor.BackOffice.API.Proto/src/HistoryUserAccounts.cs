/*
 * Defines a message holding two strings, Start and End, and a list of HistoryUserAccount records,
 * and converts it to and from the protobuf binary form. A static reflection class decodes an
 * embedded schema descriptor once, on first use. The message's Descriptor gets its type from that
 * object by index. Sending calls CalculateSize and WriteTo, which must agree byte for byte.
 * Receiving goes through Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). A field at its default is neither written nor hashed, and tags the
 * reader does not recognise are kept and written out again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>Holder for reflection information generated from HistoryUserAccounts.proto</summary>
public static partial class HistoryUserAccountsReflection {

  #region Descriptor
  /// <summary>File descriptor for HistoryUserAccounts.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // Reading this first runs the static constructor, so callers only ever see the descriptor
    // after it has been built.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before any static member is first used. It decodes the embedded bytes and passes
  /// them to FromGeneratedCode together with the CLR types, so a change to the message properties
  /// must be matched in the name lists below.
  /// </summary>
  static HistoryUserAccountsReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChlIaXN0b3J5VXNlckFjY291bnRzLnByb3RvEhxTb2Z0eXVtLkJhY2tPZmZp",
          "Y2UuQVBJLlByb3RvIqcEChJIaXN0b3J5VXNlckFjY291bnQSDwoHQmFsYW5j",
          "ZRgBIAEoARIMCgRDYXNoGAIgASgBEhAKCEN1cnJlbmN5GAMgASgJEhQKDERl",
          "bHRhU3RsVW5QTBgEIAEoARIUCgxEZWx0YVRvdGFsUEwYBSABKAESFwoPRGVs",
          "dGFUb3RhbFN0bFBMGAYgASgBEhEKCURlbHRhVW5QTBgHIAEoARIPCgdEZXBv",
          "c2l0GAggASgBEg4KBkVxdWl0eRgJIAEoARIPCgdGaW5hbmNlGAogASgBEgsK",
          "A0lEQhgLIAEoCRIUCgxMTUVDdXJyZW50UEwYDCABKAESDwoHTE1FRGF0ZRgN",
          "IAEoCRIUCgxMTUVGb3J3YXJkUEwYDiABKAESEAoIUmVjb3JkSUQYDyABKAQS",
          "EgoKUmVjb3JkVGltZRgQIAEoCRIVCg1Ub3RhbENsb3NlZFBMGBEgASgBEhcK",
          "D1RvdGFsQ29tbWlzc2lvbhgSIAEoARIUCgxUb3RhbERheUJ1eXMYEyABKAUS",
          "FQoNVG90YWxEYXlTZWxscxgUIAEoBRIdChVUb3RhbEhpc3RvcmljQ2xvc2Vk",
          "UEwYFSABKAESEwoLVG90YWxNYXJnaW4YFiABKAESGAoQVG90YWxOZXRQb3Np",
          "dGlvbhgXIAEoBRIRCglUb3RhbFVuUEwYGCABKAESFQoNVHJhZGVyQWNjb3Vu",
          "dBgZIAEoCRIRCglVblBMQXRTdGwYGiABKAEieQoTSGlzdG9yeVVzZXJBY2Nv",
          "dW50cxINCgVTdGFydBgBIAEoCRILCgNFbmQYAiABKAkSRgoMVXNlckFjY291",
          "bnRzGAMgAygLMjAuU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90by5IaXN0",
          "b3J5VXNlckFjY291bnRCIKoCHVBlbGJldG9yLkJhY2tPZmZpY2UuQVBJLlBy",
          "b3RvYgZwcm90bzM="));
    // The empty array means the schema depends on no other descriptor. HistoryUserAccount is
    // registered first and HistoryUserAccounts second, and each name list gives the C# property
    // names in field order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryUserAccount), global::Pelbetor.BackOffice.API.Proto.HistoryUserAccount.Parser, new[]{ "Balance", "Cash", "Currency", "DeltaStlUnPL", "DeltaTotalPL", "DeltaTotalStlPL", "DeltaUnPL", "Deposit", "Equity", "Finance", "IDB", "LMECurrentPL", "LMEDate", "LMEForwardPL", "RecordID", "RecordTime", "TotalClosedPL", "TotalCommission", "TotalDayBuys", "TotalDaySells", "TotalHistoricClosedPL", "TotalMargin", "TotalNetPosition", "TotalUnPL", "TraderAccount", "UnPLAtStl" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts), global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts.Parser, new[]{ "Start", "End", "UserAccounts" }, null, null, null, null)
        }));
  }
  #endregion

}

#region Messages
/// <summary>
/// Created by the server upon Sending a XML_HistoryUserAccounts FIX asynchronous message
/// or, non-async, using the RequestHistoryUserAccounts() method
/// Updated every day at 16:00 Zurich-time
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public sealed partial class HistoryUserAccounts : pb::IMessage<HistoryUserAccounts>
    , pb::IDeepCloneable<HistoryUserAccounts>
{
  /// <summary>
  /// One parser is shared by all callers, and its factory creates a fresh instance for every parse.
  /// </summary>
  private static readonly pb::MessageParser<HistoryUserAccounts> _parser = new pb::MessageParser<HistoryUserAccounts>(() => new HistoryUserAccounts());
  /// <summary>
  /// Holds fields from the wire whose tags MergeFrom does not handle. It stays null until the first
  /// such field arrives, so WriteTo and CalculateSize skip it when nothing unknown was seen.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<HistoryUserAccounts> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 picks the second registered type, because HistoryUserAccount occupies index 0.
    get { return global::Pelbetor.BackOffice.API.Proto.HistoryUserAccountsReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HistoryUserAccounts() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HistoryUserAccounts(HistoryUserAccounts other) : this() {
    // Strings are immutable, so sharing them is enough. The list is cloned so the copy has its own
    // list, and adding or removing accounts in one leaves the other unchanged.
    start_ = other.start_;
    end_ = other.end_;
    userAccounts_ = other.userAccounts_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HistoryUserAccounts Clone() {
    return new HistoryUserAccounts(this);
  }

  /// <summary>Field number for the "Start" field.</summary>
  public const int StartFieldNumber = 1;
  private string start_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Start {
    get { return start_; }
    set {
      // CheckNotNull throws on null, so start_ is never null and the Length tests elsewhere need
      // no null check. An empty string is the default and is never written.
      start_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "End" field.</summary>
  public const int EndFieldNumber = 2;
  private string end_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string End {
    get { return end_; }
    set {
      end_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "UserAccounts" field.</summary>
  public const int UserAccountsFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 shifted left by three, plus wire type 2 (length-delimited): 3 * 8 + 2 = 26.
  /// The same number is used in MergeFrom's case label, so the two must change together.
  /// </summary>
  private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.HistoryUserAccount> _repeated_userAccounts_codec
      = pb::FieldCodec.ForMessage(26, global::Pelbetor.BackOffice.API.Proto.HistoryUserAccount.Parser);
  /// <summary>
  /// The field is readonly and only has a getter, so callers edit the list in place but cannot
  /// replace it or set it to null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryUserAccount> userAccounts_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryUserAccount>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryUserAccount> UserAccounts {
    get { return userAccounts_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as HistoryUserAccounts);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(HistoryUserAccounts other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Start != other.Start) return false;
    if (End != other.End) return false;
    // The list is compared element by element in order, so the same accounts in a different order
    // make the messages unequal.
    if(!userAccounts_.Equals(other.userAccounts_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Each field that is set is XORed into a seed of 1. Empty strings are skipped, matching the
    // defaults that WriteTo leaves out.
    int hash = 1;
    if (Start.Length != 0) hash ^= Start.GetHashCode();
    if (End.Length != 0) hash ^= End.GetHashCode();
    hash ^= userAccounts_.GetHashCode();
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
    if (Start.Length != 0) {
      // Tag 10 is 1 * 8 + 2, so field 1 is written as a length-delimited string. Tag 18 for End is
      // 2 * 8 + 2.
      output.WriteRawTag(10);
      output.WriteString(Start);
    }
    if (End.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(End);
    }
    // Each account is written as its own tag-26 record with a length prefix, and an empty list
    // writes nothing.
    userAccounts_.WriteTo(output, _repeated_userAccounts_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Start.Length != 0) {
      // This counts one tag byte, the length varint and the UTF-8 bytes, so a Start of "abc" adds
      // 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Start);
    }
    if (End.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(End);
    }
    size += userAccounts_.CalculateSize(_repeated_userAccounts_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(HistoryUserAccounts other) {
    if (other == null) {
      return;
    }
    // Only non-empty strings overwrite, so merging in a message whose Start is empty keeps this
    // message's Start.
    if (other.Start.Length != 0) {
      Start = other.Start;
    }
    if (other.End.Length != 0) {
      End = other.End;
    }
    // Accounts are appended, so merging the same message twice lists its accounts twice.
    userAccounts_.Add(other.userAccounts_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a Start or End tag
    // appears again, it overwrites the earlier value, so the last one wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are stored rather than dropped, so WriteTo emits them again and the
          // data passes through unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Start = input.ReadString();
          break;
        }
        case 18: {
          End = input.ReadString();
          break;
        }
        case 26: {
          // Each tag-26 record adds one account to the end of the list, so records spread through
          // the stream accumulate.
          userAccounts_.AddEntriesFrom(input, _repeated_userAccounts_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
