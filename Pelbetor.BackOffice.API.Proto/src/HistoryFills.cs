#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  /// <summary>Holder for reflection information generated from HistoryFills.proto</summary>
  public static partial class HistoryFillsReflection {

    #region Descriptor
    /// <summary>File descriptor for HistoryFills.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static HistoryFillsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJIaXN0b3J5RmlsbHMucHJvdG8SHFNvZnR5dW0uQmFja09mZmljZS5BUEku",
            "UHJvdG8aEUNvbW1vblR5cGVzLnByb3RvIswECgtIaXN0b3J5RmlsbBINCgVB",
            "UElJRBgBIAEoCRI7CglCdXlPclNlbGwYAiABKA4yKC5Tb2Z0eXVtLkJhY2tP",
            "ZmZpY2UuQVBJLlByb3RvLk9yZGVyU2lkZXMSFQoNQ2xpZW50T3JkZXJJRBgD",
            "IAEoCRISCgpDb21taXNzaW9uGAQgASgBEhQKDENvbnRyYWN0RGF0ZRgFIAEo",
            "CRIUCgxDb250cmFjdE5hbWUYBiABKAkSFAoMRXhjaGFuZ2VOYW1lGAcgASgJ",
            "EhIKCkZpbGxlZFRpbWUYCCABKAkSDgoGRmlsbElEGAkgASgJEj0KCUhlZGdl",
            "RmxhZxgKIAEoDjIqLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uUG9z",
            "aXRpb25UeXBlEgsKA0lEQhgLIAEoCRIMCgRMb3RzGAwgASgFEkEKCU9wZW5D",
            "bG9zZRgNIAEoDjIuLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uT3Jk",
            "ZXJPcGVuT3JDbG9zZRIPCgdPcmRlcklEGA4gASgJEg0KBVByaWNlGA8gASgJ",
            "EhAKCFJlY29yZElEGBAgASgEEhIKClJlY29yZFRpbWUYESABKAkSDgoGU3Rh",
            "dHVzGBIgASgFEhUKDVRyYWRlckFjY291bnQYEyABKAkSFAoMVW5pdFF1YW50",
            "aXR5GBQgASgBEgwKBFVuUEwYFSABKAESDgoGVXNlcklEGBYgASgJEg4KBkNf",
            "Qm9vaxgXIAEoCRISCgpDX1N0cmF0ZWd5GBggASgJImQKDEhpc3RvcnlGaWxs",
            "cxINCgVTdGFydBgBIAEoCRILCgNFbmQYAiABKAkSOAoFRmlsbHMYAyADKAsy",
            "KS5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkhpc3RvcnlGaWxsQiCq",
            "Ah1QZWxiZXRvci5CYWNrT2ZmaWNlLkFQSS5Qcm90b2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryFill), global::Pelbetor.BackOffice.API.Proto.HistoryFill.Parser, new[]{ "APIID", "BuyOrSell", "ClientOrderID", "Commission", "ContractDate", "ContractName", "ExchangeName", "FilledTime", "FillID", "HedgeFlag", "IDB", "Lots", "OpenClose", "OrderID", "Price", "RecordID", "RecordTime", "Status", "TraderAccount", "UnitQuantity", "UnPL", "UserID", "CBook", "CStrategy" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryFills), global::Pelbetor.BackOffice.API.Proto.HistoryFills.Parser, new[]{ "Start", "End", "Fills" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HistoryFills : pb::IMessage<HistoryFills>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<HistoryFills> _parser = new pb::MessageParser<HistoryFills>(() => new HistoryFills());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HistoryFills> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pelbetor.BackOffice.API.Proto.HistoryFillsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoryFills() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoryFills(HistoryFills other) : this() {
      start_ = other.start_;
      end_ = other.end_;
      fills_ = other.fills_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoryFills Clone() {
      return new HistoryFills(this);
    }

    /// <summary>Field number for the "Start" field.</summary>
    public const int StartFieldNumber = 1;
    private string start_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Start {
      get { return start_; }
      set {
        start_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "End" field.</summary>
    public const int EndFieldNumber = 2;
    private string end_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string End {
      get { return end_; }
      set {
        end_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Fills" field.</summary>
    public const int FillsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.HistoryFill> _repeated_fills_codec
        = pb::FieldCodec.ForMessage(26, global::Pelbetor.BackOffice.API.Proto.HistoryFill.Parser);
    private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryFill> fills_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryFill>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryFill> Fills {
      get { return fills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HistoryFills);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HistoryFills other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Start != other.Start) return false;
      if (End != other.End) return false;
      if(!fills_.Equals(other.fills_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Start.Length != 0) hash ^= Start.GetHashCode();
      if (End.Length != 0) hash ^= End.GetHashCode();
      hash ^= fills_.GetHashCode();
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
      if (Start.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Start);
      }
      if (End.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(End);
      }
      fills_.WriteTo(output, _repeated_fills_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Start.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Start);
      }
      if (End.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(End);
      }
      fills_.WriteTo(ref output, _repeated_fills_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Start.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Start);
      }
      if (End.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(End);
      }
      size += fills_.CalculateSize(_repeated_fills_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HistoryFills other) {
      if (other == null) {
        return;
      }
      if (other.Start.Length != 0) {
        Start = other.Start;
      }
      if (other.End.Length != 0) {
        End = other.End;
      }
      fills_.Add(other.fills_);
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
            Start = input.ReadString();
            break;
          }
          case 18: {
            End = input.ReadString();
            break;
          }
          case 26: {
            fills_.AddEntriesFrom(input, _repeated_fills_codec);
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
            Start = input.ReadString();
            break;
          }
          case 18: {
            End = input.ReadString();
            break;
          }
          case 26: {
            fills_.AddEntriesFrom(ref input, _repeated_fills_codec);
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
