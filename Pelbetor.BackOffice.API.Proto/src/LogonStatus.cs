/*
 * Defines a message holding the StatusUp flag, an ErrorMessage string and the IP, Port, Username
 * and AutoReconnect values, and converts it to and from the protobuf binary form. A static
 * reflection class decodes the embedded schema once and returns it through Descriptor, and the
 * message takes its type from it at index 0. Sending runs CalculateSize and WriteTo. Receiving
 * runs Parser and then MergeFrom(CodedInputStream), and both sides must use the same field
 * numbers, 1 to 6. A field at its default is left out of the bytes and out of the hash.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>Holder for reflection information generated from the LogonStatus proto file</summary>
public static partial class LogonStatusReflection {

  #region Descriptor
  /// <summary>File descriptor for the LogonStatus proto file</summary>
  public static pbr::FileDescriptor Descriptor {
    // Reading this first runs the static constructor, so callers never see the descriptor before
    // it is built.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, on the first use of any static member, and builds the descriptor that both
  /// Descriptor properties read.
  /// </summary>
  static LogonStatusReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChFMb2dvblN0YXR1cy5wcm90bxIcU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Q",
          "cm90byJ4CgtMb2dvblN0YXR1cxIQCghTdGF0dXNVcBgBIAEoCBIUCgxFcnJv",
          "ck1lc3NhZ2UYAiABKAkSCgoCSVAYAyABKAkSDAoEcG9ydBgEIAEoBRIQCghV",
          "c2VybmFtZRgFIAEoCRIVCg1BdXRvUmVjb25uZWN0GAYgASgIYgZwcm90bzM="));
    // No dependency descriptors are listed, and LogonStatus is the only registered type. Its six
    // property names follow field order 1 to 6.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.LogonStatus), global::Pelbetor.BackOffice.API.Proto.LogonStatus.Parser, new[]{ "StatusUp", "ErrorMessage", "IP", "Port", "Username", "AutoReconnect" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
/// <summary>
/// For internal use by server and used in the client callback.
/// Server app does not provide a handler for this msg type.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public sealed partial class LogonStatus : pb::IMessage<LogonStatus>
    , pb::IDeepCloneable<LogonStatus>
{
  /// <summary>
  /// The shared parser creates a new LogonStatus for each message it reads.
  /// </summary>
  private static readonly pb::MessageParser<LogonStatus> _parser = new pb::MessageParser<LogonStatus>(() => new LogonStatus());
  /// <summary>
  /// Stays null until MergeFrom meets a tag it does not handle, and collects every such field after
  /// that.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LogonStatus> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pelbetor.BackOffice.API.Proto.LogonStatusReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LogonStatus() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LogonStatus(LogonStatus other) : this() {
    // Every field is a bool, an int or an immutable string, so assignment alone makes the copy
    // independent of the original.
    statusUp_ = other.statusUp_;
    errorMessage_ = other.errorMessage_;
    iP_ = other.iP_;
    port_ = other.port_;
    username_ = other.username_;
    autoReconnect_ = other.autoReconnect_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LogonStatus Clone() {
    return new LogonStatus(this);
  }

  /// <summary>Field number for the "StatusUp" field.</summary>
  public const int StatusUpFieldNumber = 1;
  private bool statusUp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool StatusUp {
    get { return statusUp_; }
    set {
      // False is the default, so a false StatusUp is never written and a reader with no tag 8
      // leaves it false.
      statusUp_ = value;
    }
  }

  /// <summary>Field number for the "ErrorMessage" field.</summary>
  public const int ErrorMessageFieldNumber = 2;
  private string errorMessage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ErrorMessage {
    get { return errorMessage_; }
    set {
      // CheckNotNull throws on null, so ErrorMessage is never null, and an empty string is treated
      // as unset when writing and merging.
      errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IP" field.</summary>
  public const int IPFieldNumber = 3;
  private string iP_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string IP {
    get { return iP_; }
    set {
      iP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Port" field.</summary>
  public const int PortFieldNumber = 4;
  private int port_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Port {
    get { return port_; }
    set {
      // Any int is stored as given. Zero is the default and is left out of the bytes.
      port_ = value;
    }
  }

  /// <summary>Field number for the "Username" field.</summary>
  public const int UsernameFieldNumber = 5;
  private string username_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Username {
    get { return username_; }
    set {
      username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "AutoReconnect" field.</summary>
  public const int AutoReconnectFieldNumber = 6;
  private bool autoReconnect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool AutoReconnect {
    get { return autoReconnect_; }
    set {
      autoReconnect_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as LogonStatus);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LogonStatus other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All six fields and the unknown fields must match. Strings are compared by value.
    if (StatusUp != other.StatusUp) return false;
    if (ErrorMessage != other.ErrorMessage) return false;
    if (IP != other.IP) return false;
    if (Port != other.Port) return false;
    if (Username != other.Username) return false;
    if (AutoReconnect != other.AutoReconnect) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR over a seed of 1, skipping defaults, so a message and its parsed copy hash the same even
    // though the defaults were not sent.
    int hash = 1;
    if (StatusUp != false) hash ^= StatusUp.GetHashCode();
    if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
    if (IP.Length != 0) hash ^= IP.GetHashCode();
    if (Port != 0) hash ^= Port.GetHashCode();
    if (Username.Length != 0) hash ^= Username.GetHashCode();
    if (AutoReconnect != false) hash ^= AutoReconnect.GetHashCode();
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
    if (StatusUp != false) {
      // Tag 8 is 1 * 8 + 0, which is field 1 as a varint.
      output.WriteRawTag(8);
      output.WriteBool(StatusUp);
    }
    if (ErrorMessage.Length != 0) {
      // Tag 18 is 2 * 8 + 2, a length-delimited string.
      output.WriteRawTag(18);
      output.WriteString(ErrorMessage);
    }
    if (IP.Length != 0) {
      // Tag 26 is 3 * 8 + 2. IP is field 3 here but field 1 in Login, so the two messages cannot
      // be read as each other.
      output.WriteRawTag(26);
      output.WriteString(IP);
    }
    if (Port != 0) {
      // Tag 32 is 4 * 8 + 0. A negative Port takes ten varint bytes.
      output.WriteRawTag(32);
      output.WriteInt32(Port);
    }
    if (Username.Length != 0) {
      // Tag 42 is 5 * 8 + 2, a length-delimited string.
      output.WriteRawTag(42);
      output.WriteString(Username);
    }
    if (AutoReconnect != false) {
      // Tag 48 is 6 * 8 + 0, written only when AutoReconnect is true.
      output.WriteRawTag(48);
      output.WriteBool(AutoReconnect);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (StatusUp != false) {
      // A true bool costs one tag byte and one value byte.
      size += 1 + 1;
    }
    if (ErrorMessage.Length != 0) {
      // This counts the tag, the length varint and the UTF-8 bytes, so a five-letter ASCII message
      // adds 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
    }
    if (IP.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IP);
    }
    if (Port != 0) {
      // One tag byte plus the varint size, so a Port of 100 adds 1 + 1 = 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
    }
    if (Username.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
    }
    if (AutoReconnect != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LogonStatus other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Defaults in the source are never copied, so merging in a message whose StatusUp is false
    // keeps a true StatusUp here.
    if (other.StatusUp != false) {
      StatusUp = other.StatusUp;
    }
    if (other.ErrorMessage.Length != 0) {
      ErrorMessage = other.ErrorMessage;
    }
    if (other.IP.Length != 0) {
      IP = other.IP;
    }
    if (other.Port != 0) {
      Port = other.Port;
    }
    if (other.Username.Length != 0) {
      Username = other.Username;
    }
    if (other.AutoReconnect != false) {
      AutoReconnect = other.AutoReconnect;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 when the input is used up, which ends the loop. If a tag repeats, its last
    // value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are kept so that WriteTo can emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // Reading tag 8 sets StatusUp directly, so a later tag 8 in the same stream replaces it.
          StatusUp = input.ReadBool();
          break;
        }
        case 18: {
          ErrorMessage = input.ReadString();
          break;
        }
        case 26: {
          IP = input.ReadString();
          break;
        }
        case 32: {
          Port = input.ReadInt32();
          break;
        }
        case 42: {
          Username = input.ReadString();
          break;
        }
        case 48: {
          AutoReconnect = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
