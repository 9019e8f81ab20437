/*
 * Defines a message with an IP string, a Port number, Username and Password strings and the
 * AutoReconnect and DoLogout flags, and converts it to and from the protobuf binary form. A static
 * reflection class decodes the embedded schema descriptor on first use, and the message's
 * Descriptor takes entry 0 from it. Serialising calls CalculateSize to size the output and WriteTo
 * to fill it. Parsing creates an empty instance through Parser and fills it with
 * MergeFrom(CodedInputStream). A field at its default (an empty string, zero or false) is left out
 * of the bytes and out of the hash, so on the wire an unset field and a field set to its default
 * look the same.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>Holder for reflection information generated from the Login proto file</summary>
public static partial class LoginReflection {

  #region Descriptor
  /// <summary>File descriptor for the Login proto file</summary>
  public static pbr::FileDescriptor Descriptor {
    // Reading this first runs the static constructor, so the descriptor is always built before it
    // is returned.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once per process, before the first use of any static member of this class.
  /// </summary>
  static LoginReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CgtMb2dpbi5wcm90bxIcU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90byJu",
          "CgVMb2dpbhIKCgJJUBgBIAEoCRIMCgRwb3J0GAIgASgFEhAKCFVzZXJuYW1l",
          "GAMgASgJEhAKCFBhc3N3b3JkGAQgASgJEhUKDUF1dG9SZWNvbm5lY3QYBSAB",
          "KAgSEAoIRG9Mb2dvdXQYBiABKAhiBnByb3RvMw=="));
    // Login is the only registered type, so its Descriptor uses MessageTypes[0]. The name list
    // gives the six property names for fields 1 to 6, in order, and must stay in step with the
    // descriptor.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.Login), global::Pelbetor.BackOffice.API.Proto.Login.Parser, new[]{ "IP", "Port", "Username", "Password", "AutoReconnect", "DoLogout" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
/// <summary>
/// Sent by client on BackOfficeService connection initialization to login to the
/// server application.
/// 
/// Server app will return LogonStatus message in response.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public sealed partial class Login : pb::IMessage<Login>
    , pb::IDeepCloneable<Login>
{
  /// <summary>
  /// One parser is shared by all callers, and each parse starts from a new Login.
  /// </summary>
  private static readonly pb::MessageParser<Login> _parser = new pb::MessageParser<Login>(() => new Login());
  /// <summary>
  /// Holds wire fields with tags that MergeFrom does not recognise. It stays null until such a
  /// field is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<Login> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pelbetor.BackOffice.API.Proto.LoginReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Login() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Login(Login other) : this() {
    // Each of the six fields is a value type or an immutable string, so plain assignment gives an
    // independent copy. Only the unknown-field set needs its own Clone.
    iP_ = other.iP_;
    port_ = other.port_;
    username_ = other.username_;
    password_ = other.password_;
    autoReconnect_ = other.autoReconnect_;
    doLogout_ = other.doLogout_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public Login Clone() {
    return new Login(this);
  }

  /// <summary>Field number for the "IP" field.</summary>
  public const int IPFieldNumber = 1;
  private string iP_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string IP {
    get { return iP_; }
    set {
      // CheckNotNull throws on null, so every string field stays non-null and the Length tests in
      // the other methods are enough.
      iP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Port" field.</summary>
  public const int PortFieldNumber = 2;
  private int port_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Port {
    get { return port_; }
    set {
      // Any int is accepted, including negative values. Zero is the default and is not written.
      port_ = value;
    }
  }

  /// <summary>Field number for the "Username" field.</summary>
  public const int UsernameFieldNumber = 3;
  private string username_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Username {
    get { return username_; }
    set {
      username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Password" field.</summary>
  public const int PasswordFieldNumber = 4;
  private string password_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Password {
    get { return password_; }
    set {
      password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "AutoReconnect" field.</summary>
  public const int AutoReconnectFieldNumber = 5;
  private bool autoReconnect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool AutoReconnect {
    get { return autoReconnect_; }
    set {
      autoReconnect_ = value;
    }
  }

  /// <summary>Field number for the "DoLogout" field.</summary>
  public const int DoLogoutFieldNumber = 6;
  private bool doLogout_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool DoLogout {
    get { return doLogout_; }
    set {
      doLogout_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as Login);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(Login other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings compare by value with ==, so two separately built messages with the same text are
    // equal.
    if (IP != other.IP) return false;
    if (Port != other.Port) return false;
    if (Username != other.Username) return false;
    if (Password != other.Password) return false;
    if (AutoReconnect != other.AutoReconnect) return false;
    if (DoLogout != other.DoLogout) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR over a seed of 1. Fields at their default are skipped, so an unset field and one set to
    // its default hash the same.
    int hash = 1;
    if (IP.Length != 0) hash ^= IP.GetHashCode();
    if (Port != 0) hash ^= Port.GetHashCode();
    if (Username.Length != 0) hash ^= Username.GetHashCode();
    if (Password.Length != 0) hash ^= Password.GetHashCode();
    if (AutoReconnect != false) hash ^= AutoReconnect.GetHashCode();
    if (DoLogout != false) hash ^= DoLogout.GetHashCode();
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
    if (IP.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(IP);
    }
    if (Port != 0) {
      // Tag 16 is 2 * 8 + 0, which is field 2 as a varint. A negative Port is sign-extended to 64
      // bits and takes ten bytes.
      output.WriteRawTag(16);
      output.WriteInt32(Port);
    }
    if (Username.Length != 0) {
      // Username uses tag 26, which is 3 * 8 + 2, and Password uses tag 34, which is 4 * 8 + 2;
      // both are length-delimited strings.
      output.WriteRawTag(26);
      output.WriteString(Username);
    }
    if (Password.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Password);
    }
    if (AutoReconnect != false) {
      // Tag 40 is 5 * 8 + 0. A flag is written only when it is true, and DoLogout below uses 48,
      // which is 6 * 8 + 0.
      output.WriteRawTag(40);
      output.WriteBool(AutoReconnect);
    }
    if (DoLogout != false) {
      output.WriteRawTag(48);
      output.WriteBool(DoLogout);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (IP.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(IP);
    }
    if (Port != 0) {
      // One tag byte plus the varint length of Port. A Port of 8080 needs two varint bytes, so the
      // field adds 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Port);
    }
    if (Username.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
    }
    if (Password.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
    }
    if (AutoReconnect != false) {
      // A true flag costs one tag byte and one value byte.
      size += 1 + 1;
    }
    if (DoLogout != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(Login other) {
    if (other == null) {
      return;
    }
    // Only values that are not at their default are copied, so merging in a message with an empty
    // IP or a false flag never clears what is already set here.
    if (other.IP.Length != 0) {
      IP = other.IP;
    }
    if (other.Port != 0) {
      Port = other.Port;
    }
    if (other.Username.Length != 0) {
      Username = other.Username;
    }
    if (other.Password.Length != 0) {
      Password = other.Password;
    }
    if (other.AutoReconnect != false) {
      AutoReconnect = other.AutoReconnect;
    }
    if (other.DoLogout != false) {
      DoLogout = other.DoLogout;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input. If the same tag appears twice, the later value
    // overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised fields are kept and written back out by WriteTo, so they survive a read
          // and write round trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          IP = input.ReadString();
          break;
        }
        case 16: {
          // ReadInt32 keeps the low 32 bits of the varint, so the ten-byte form of a negative Port
          // reads back as the same value.
          Port = input.ReadInt32();
          break;
        }
        case 26: {
          Username = input.ReadString();
          break;
        }
        case 34: {
          Password = input.ReadString();
          break;
        }
        case 40: {
          AutoReconnect = input.ReadBool();
          break;
        }
        case 48: {
          DoLogout = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
