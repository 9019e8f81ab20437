#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  /// <summary>Holder for reflection information generated from HistoryOrders.proto</summary>
  public static partial class HistoryOrdersReflection {

    #region Descriptor
    /// <summary>File descriptor for HistoryOrders.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static HistoryOrdersReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNIaXN0b3J5T3JkZXJzLnByb3RvEhxTb2Z0eXVtLkJhY2tPZmZpY2UuQVBJ",
            "LlByb3RvGhFDb21tb25UeXBlcy5wcm90byLHBgoMSGlzdG9yeU9yZGVyEhQK",
            "DEFtb3VudEZpbGxlZBgBIAEoBRIVCg1BbW91bnRQZW5kaW5nGAIgASgFEhYK",
            "DkFtb3VudFJlamVjdGVkGAMgASgFEg0KBUFQSUlEGAQgASgJEhQKDEF2ZXJh",
            "Z2VQcmljZRgFIAEoCRI7CglCdXlPclNlbGwYBiABKA4yKC5Tb2Z0eXVtLkJh",
            "Y2tPZmZpY2UuQVBJLlByb3RvLk9yZGVyU2lkZXMSFQoNQ2xpZW50T3JkZXJJ",
            "RBgHIAEoCRIUCgxDb250cmFjdERhdGUYCCABKAkSFAoMQ29udHJhY3ROYW1l",
            "GAkgASgJEhQKDEV4Y2hhbmdlTmFtZRgKIAEoCRI9CglIZWRnZUZsYWcYCyAB",
            "KA4yKi5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLlBvc2l0aW9uVHlw",
            "ZRILCgNJREIYDCABKAkSDAoETG90cxgNIAEoBRIVCg1Ob25FeGVjUmVhc29u",
            "GA4gASgJEhAKCE9sZEFQSUlEGA8gASgJEhIKCk9sZE9yZGVySUQYECABKAkS",
            "QQoJT3BlbkNsb3NlGBEgASgOMi4uU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Q",
            "cm90by5PcmRlck9wZW5PckNsb3NlEg8KB09yZGVySUQYEiABKAkSPgoLT3Jk",
            "ZXJTdGF0dXMYEyABKA4yKS5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3Rv",
            "Lk9yZGVyU3RhdGVzEjsKCU9yZGVyVHlwZRgUIAEoDjIoLlNvZnR5dW0uQmFj",
            "a09mZmljZS5BUEkuUHJvdG8uT3JkZXJUeXBlcxIbChNQZW5kaW5nQXZlcmFn",
            "ZVByaWNlGBUgASgJEg4KBlByaWNlMRgWIAEoCRIOCgZQcmljZTIYFyABKAkS",
            "EAoIUmVjb3JkSUQYGCABKAQSEgoKUmVjb3JkVGltZRgZIAEoCRIcChRSZWpl",
            "Y3RlZEF2ZXJhZ2VQcmljZRgaIAEoCRISCgpTdWJtaXRUaW1lGBsgASgJEhMK",
            "C1N5c3RlbU9yZGVyGBwgASgFEhUKDVRyYWRlckFjY291bnQYHSABKAkSDgoG",
            "VXNlcklkGB4gASgJImcKDUhpc3RvcnlPcmRlcnMSDQoFU3RhcnQYASABKAkS",
            "CwoDRW5kGAIgASgJEjoKBk9yZGVycxgDIAMoCzIqLlNvZnR5dW0uQmFja09m",
            "ZmljZS5BUEkuUHJvdG8uSGlzdG9yeU9yZGVyQiCqAh1QZWxiZXRvci5CYWNr",
            "T2ZmaWNlLkFQSS5Qcm90b2IGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryOrder), global::Pelbetor.BackOffice.API.Proto.HistoryOrder.Parser, new[]{ "AmountFilled", "AmountPending", "AmountRejected", "APIID", "AveragePrice", "BuyOrSell", "ClientOrderID", "ContractDate", "ContractName", "ExchangeName", "HedgeFlag", "IDB", "Lots", "NonExecReason", "OldAPIID", "OldOrderID", "OpenClose", "OrderID", "OrderStatus", "OrderType", "PendingAveragePrice", "Price1", "Price2", "RecordID", "RecordTime", "RejectedAveragePrice", "SubmitTime", "SystemOrder", "TraderAccount", "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.HistoryOrders), global::Pelbetor.BackOffice.API.Proto.HistoryOrders.Parser, new[]{ "Start", "End", "Orders" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HistoryOrders : pb::IMessage<HistoryOrders>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<HistoryOrders> _parser = new pb::MessageParser<HistoryOrders>(() => new HistoryOrders());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<HistoryOrders> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pelbetor.BackOffice.API.Proto.HistoryOrdersReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoryOrders() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoryOrders(HistoryOrders other) : this() {
      start_ = other.start_;
      end_ = other.end_;
      orders_ = other.orders_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public HistoryOrders Clone() {
      return new HistoryOrders(this);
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

    /// <summary>Field number for the "Orders" field.</summary>
    public const int OrdersFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.HistoryOrder> _repeated_orders_codec
        = pb::FieldCodec.ForMessage(26, global::Pelbetor.BackOffice.API.Proto.HistoryOrder.Parser);
    private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryOrder> orders_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryOrder>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.HistoryOrder> Orders {
      get { return orders_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as HistoryOrders);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(HistoryOrders other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Start != other.Start) return false;
      if (End != other.End) return false;
      if(!orders_.Equals(other.orders_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Start.Length != 0) hash ^= Start.GetHashCode();
      if (End.Length != 0) hash ^= End.GetHashCode();
      hash ^= orders_.GetHashCode();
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
      orders_.WriteTo(output, _repeated_orders_codec);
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
      orders_.WriteTo(ref output, _repeated_orders_codec);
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
      size += orders_.CalculateSize(_repeated_orders_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(HistoryOrders other) {
      if (other == null) {
        return;
      }
      if (other.Start.Length != 0) {
        Start = other.Start;
      }
      if (other.End.Length != 0) {
        End = other.End;
      }
      orders_.Add(other.orders_);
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
            orders_.AddEntriesFrom(input, _repeated_orders_codec);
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
            orders_.AddEntriesFrom(ref input, _repeated_orders_codec);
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
