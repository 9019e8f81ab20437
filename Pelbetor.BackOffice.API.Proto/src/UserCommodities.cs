#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

/// <summary>
/// Holder for reflection information generated from UserCommodities.proto
/// </summary>
public static partial class UserCommoditiesReflection {
  /// <summary>File descriptor for UserCommodities.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static UserCommoditiesReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChVVc2VyQ29tbW9kaXRpZXMucHJvdG8SHFNvZnR5dW0uQmFja09mZmljZS5B",
          "UEkuUHJvdG8aEUNvbW1vblR5cGVzLnByb3RvIp4DCg9Vc2VyQ29tbW9kaXRp",
          "ZXMSQQoDQWN0GAEgASgOMjQuU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90",
          "by5Vc2VyQ29tbW9kaXRpZXMuQWN0aW9uEg8KB0lzR3JvdXAYAiABKAgSFQoN",
          "VHJhZGVyQWNjb3VudBgDIAEoCRI6CgVJdGVtcxgEIAMoCzIrLlNvZnR5dW0u",
          "QmFja09mZmljZS5BUEkuUHJvdG8uVXNlckNvbW1vZGl0eRJACgtJbnNlcnRJ",
          "dGVtcxgFIAMoCzIrLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uVXNl",
          "ckNvbW1vZGl0eRJACgtEZWxldGVJdGVtcxgGIAMoCzIrLlNvZnR5dW0uQmFj",
          "a09mZmljZS5BUEkuUHJvdG8uVXNlckNvbW1vZGl0eRJACgtVcGRhdGVJdGVt",
          "cxgHIAMoCzIrLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uVXNlckNv",
          "bW1vZGl0eSIeCgZBY3Rpb24SCAoETE9BRBAAEgoKBlVQREFURRABItYECg1V",
          "c2VyQ29tbW9kaXR5Eg0KBUFQSUlEGAEgASgJEh0KFUNsb3NlQ29tbWlzc2lv",
          "blBlckxvdBgCIAEoARIbChNDbG9zZUNvbW1pc3Npb25SYXRlGAMgASgBEhYK",
          "DkNvbW1pc3Npb25Nb2RlGAQgASgFEhQKDENvbnRyYWN0RGF0ZRgFIAEoCRIU",
          "CgxDb250cmFjdE5hbWUYBiABKAkSHQoVQ29udHJhY3RQb3NpdGlvbkxpbWl0",
          "GAcgASgFEhoKEkNUQ29tbWlzc2lvblBlckxvdBgIIAEoARIYChBDVENvbW1p",
          "c3Npb25SYXRlGAkgASgBEhAKCEN1cnJlbmN5GAogASgJEg8KB0VuYWJsZWQY",
          "CyABKAgSHgoWRW5hYmxlTGFyZ2VyU2lkZU1hcmdpbhgMIAEoCBIUCgxFeGNo",
          "YW5nZU5hbWUYDSABKAkSGAoQTG9uZ01hcmdpblBlckxvdBgOIAEoARIWCg5M",
          "b25nTWFyZ2luUmF0ZRgPIAEoARISCgpNYXJnaW5Nb2RlGBAgASgFEhwKFE9w",
          "ZW5Db21taXNzaW9uUGVyTG90GBEgASgBEhoKEk9wZW5Db21taXNzaW9uUmF0",
          "ZRgSIAEoARISCgpQb2ludFZhbHVlGBMgASgJEhkKEVNob3J0TWFyZ2luUGVy",
          "TG90GBQgASgBEhcKD1Nob3J0TWFyZ2luUmF0ZRgVIAEoARIQCghUaWNrU2l6",
          "ZRgWIAEoCRIVCg1UaWNrc1BlclBvaW50GBcgASgFEhcKD1VwVHJhZGVyQWNj",
          "b3VudBgYIAEoCWIGcHJvdG8z"));
    // The order of the type infos and their property name lists must match the message and field
    // order in descriptorData. Descriptor below takes MessageTypes[0] as this class. The
    // CommonTypes descriptor is listed as a dependency, so it has to load first.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.UserCommodities), global::Pelbetor.BackOffice.API.Proto.UserCommodities.Parser, new[]{ "Act", "IsGroup", "TraderAccount", "Items", "InsertItems", "DeleteItems", "UpdateItems" }, null, new[]{ typeof(global::Pelbetor.BackOffice.API.Proto.UserCommodities.Types.Action) }, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.UserCommodity), global::Pelbetor.BackOffice.API.Proto.UserCommodity.Parser, new[]{ "APIID", "CloseCommissionPerLot", "CloseCommissionRate", "CommissionMode", "ContractDate", "ContractName", "ContractPositionLimit", "CTCommissionPerLot", "CTCommissionRate", "Currency", "Enabled", "EnableLargerSideMargin", "ExchangeName", "LongMarginPerLot", "LongMarginRate", "MarginMode", "OpenCommissionPerLot", "OpenCommissionRate", "PointValue", "ShortMarginPerLot", "ShortMarginRate", "TickSize", "TicksPerPoint", "UpTraderAccount" }, null, null, null, null)
        }));
  }
}
#region Messages
public sealed partial class UserCommodities : pb::IMessage<UserCommodities>
    {
        /// <summary>
        /// Parsing starts from an empty instance, so any field missing on the wire keeps its
        /// default.
        /// </summary>
        private static readonly pb::MessageParser<UserCommodities> _parser = new pb::MessageParser<UserCommodities>(() => new UserCommodities());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<UserCommodities> Parser => _parser;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get {
            return global::Pelbetor.BackOffice.API.Proto.UserCommoditiesReflection.Descriptor.MessageTypes[0];
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Each codec tag is the field number shifted left three bits, with wire type 2 for a
        /// length-delimited message: field 4 gives 34, field 5 gives 42, field 6 gives 50 and field
        /// 7 gives 58. These must match the case labels in MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserCommodity>
           _repeated_items_codec = pb::FieldCodec.ForMessage(34, global::Pelbetor.BackOffice.API.Proto.UserCommodity.Parser);

        private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserCommodity>
           _repeated_insertItems_codec = pb::FieldCodec.ForMessage(42, global::Pelbetor.BackOffice.API.Proto.UserCommodity.Parser);

        private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserCommodity>
           _repeated_deleteItems_codec = pb::FieldCodec.ForMessage(50, global::Pelbetor.BackOffice.API.Proto.UserCommodity.Parser);

        private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserCommodity>
           _repeated_updateItems_codec = pb::FieldCodec.ForMessage(58, global::Pelbetor.BackOffice.API.Proto.UserCommodity.Parser);


        
        /// <summary>
        /// Container for nested types declared in the UserCommodities message type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static partial class Types {
		/// <summary>
		/// Load is 0, the proto3 default, so a fresh or empty message always means Load.
		/// </summary>
		public enum Action {
			[pbr::OriginalName("LOAD")] Load = 0,
			[pbr::OriginalName("UPDATE")] Update = 1,
		}
		}
		#region Fields
		
		        /// <summary>
		        /// Zero means Load.
		        /// </summary>
		        private global::Pelbetor.BackOffice.API.Proto.UserCommodities.Types.Action act_ = 0;
        /// <summary>Field number for the "Act" field.</summary>
        public const int ActFieldNumber = 1;
        /// <summary>
        /// 请求的动作：1.  UserCommodities.Actions.LOAD:   载入品种信息; 2.  UserCommodities.Actions.UPDATE: 更新品种信息，或者设置;
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Pelbetor.BackOffice.API.Proto.UserCommodities.Types.Action Act {
          get { return act_; }
          set {
            act_ = value;
          }
        }
		        private bool isGroup_;
        /// <summary>Field number for the "IsGroup" field.</summary>
        public const int IsGroupFieldNumber = 2;
        /// <summary>
        /// 是否组的设置。设置为false，表示交易员的设置。交易员设置动作为UPDATE后，向系统请求更新交易员个人的设置，或者请求更新交易员所属组的设置; 设置为true，表示组的设置。交易员设置动作为UPDATE后，向系统请求更新所属组的设置;
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsGroup {
          get { return isGroup_; }
          set {
            isGroup_ = value;
          }
        }
		        private string traderAccount_ = "";
        /// <summary>Field number for the "TraderAccount" field.</summary>
        public const int TraderAccountFieldNumber = 3;
        /// <summary>
        /// 当IsGroup为Falase，并且Act为UPDATE时，需要设置的交易员账户;
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string TraderAccount {
          get { return traderAccount_; }
          set {
            // A null value throws instead of being stored, so TraderAccount is never null and the
            // Length checks elsewhere are safe.
            traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
		
		        /// <summary>Field number for the "Items" field.</summary>
        public const int ItemsFieldNumber = 4;
        /// <summary>
        /// Act为LOAD时，该项不启作用。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity> Items {
          get { return items_; }
        }

        /// <summary>Field number for the "InsertItems" field.</summary>
        public const int InsertItemsFieldNumber = 5;
        /// <summary>
        /// Act为UPDATE时，要添加的新品种信息
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity> InsertItems {
          get { return insertItems_; }
        }

        /// <summary>Field number for the "DeleteItems" field.</summary>
        public const int DeleteItemsFieldNumber = 6;
        /// <summary>
        /// Act为UPDATE时，要删除的品种信息
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity> DeleteItems {
          get { return deleteItems_; }
        }

        /// <summary>Field number for the "UpdateItems" field.</summary>
        public const int UpdateItemsFieldNumber = 7;
        /// <summary>
        /// Act为UPDATE时，要修改的品种信息
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity> UpdateItems {
          get { return updateItems_; }
        }
        #endregion
        #region Methods
        
        
        private readonly
         pbc::RepeatedField <global::Pelbetor.BackOffice.API.Proto.UserCommodity>
        items_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity>();

        private readonly
         pbc::RepeatedField <global::Pelbetor.BackOffice.API.Proto.UserCommodity>
        insertItems_ =
            new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity>();

        private readonly
         pbc::RepeatedField <global::Pelbetor.BackOffice.API.Proto.UserCommodity>
        deleteItems_ =
            new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity>();

        private readonly
         pbc::RepeatedField <global::Pelbetor.BackOffice.API.Proto.UserCommodity>
        updateItems_ =
            new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserCommodity>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserCommodities() {
        }

        /// <summary>
        /// The four lists are cloned rather than shared, so adding to or removing from the copy's
        /// lists leaves the source unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserCommodities(UserCommodities other) : this() {
          act_ = other.act_;
          isGroup_ = other.isGroup_;
          traderAccount_ = other.traderAccount_;
          items_ = other.items_.Clone();
          insertItems_ = other.insertItems_.Clone();
          deleteItems_ = other.deleteItems_.Clone();
          updateItems_ = other.updateItems_.Clone();
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserCommodities Clone() {
          return new UserCommodities(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as UserCommodities);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(UserCommodities other) {
          // A null argument compares unequal. The same instance compares equal without checking
          // any field.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Act != other.Act) return false;
          if (IsGroup != other.IsGroup) return false;
          if (TraderAccount != other.TraderAccount) return false;
          // List comparison is element by element and in order, so the same commodities in a
          // different order are not equal.
          if (!items_.Equals(other.items_)) return false;
          if (!insertItems_.Equals(other.insertItems_)) return false;
          if (!deleteItems_.Equals(other.deleteItems_)) return false;
          if (!updateItems_.Equals(other.updateItems_)) return false;
          // Unknown fields take part in equality, so two messages with the same known fields can
          // still differ.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Default-valued scalars are skipped, matching how they are omitted on the wire. Equal
          // messages therefore hash equally.
          int hash = 1;
          if (Act != 0) hash ^= Act.GetHashCode();
          if (IsGroup != false) hash ^= IsGroup.GetHashCode();
          if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
          hash ^= items_.GetHashCode();
          hash ^= insertItems_.GetHashCode();
          hash ^= deleteItems_.GetHashCode();
          hash ^= updateItems_.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // The output is diagnostic JSON meant for logs and debugging, not a wire format.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields at their default value (Act Load, IsGroup false, empty TraderAccount) are never
          // written, so a Load request with no items serializes to zero bytes. A reader sees the
          // same message either way.
          if (Act != 0) {
            // Tag 8 is field 1 as a varint (1 << 3 | 0). Tag 16 below is field 2 as a varint.
            output.WriteRawTag(8);
            output.WriteEnum((int) Act);
          }
          if (IsGroup != false) {
            output.WriteRawTag(16);
            output.WriteBool(IsGroup);
          }
          // Tag 26 is field 3 with wire type 2 (3 << 3 | 2), so the string goes out as a length
          // prefix followed by its UTF-8 bytes.
          if (TraderAccount.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(TraderAccount);
          }
          items_.WriteTo(output, _repeated_items_codec);
          insertItems_.WriteTo(output, _repeated_insertItems_codec);
          deleteItems_.WriteTo(output, _repeated_deleteItems_codec);
          updateItems_.WriteTo(output, _repeated_updateItems_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // The size must be counted under the same default-skipping conditions as WriteTo, or the
          // computed length will not match the bytes actually written.
          if (Act != 0) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Act);
          }
          if (IsGroup != false) {
            // One tag byte plus one byte for the bool, which is always a single varint byte.
            size += 1 + 1;
          }
          if (TraderAccount.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
          }
          size += items_.CalculateSize(_repeated_items_codec);
          size += insertItems_.CalculateSize(_repeated_insertItems_codec);
          size += deleteItems_.CalculateSize(_repeated_deleteItems_codec);
          size += updateItems_.CalculateSize(_repeated_updateItems_codec);
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Scalars are copied only when other holds a non-default value, so a merge can never reset
        /// Act to Load, IsGroup to false or TraderAccount to empty. The four lists are appended,
        /// not replaced, and a null other is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(UserCommodities other) {
          if (other == null) {
            return;
          }
          if (other.Act != 0) {
            Act = other.Act;
          }
          if (other.IsGroup != false) {
            IsGroup = other.IsGroup;
          }
          if (other.TraderAccount.Length != 0) {
            TraderAccount = other.TraderAccount;
          }
          items_.Add(other.items_);
          insertItems_.Add(other.insertItems_);
          deleteItems_.Add(other.deleteItems_);
          updateItems_.Add(other.updateItems_);
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Tags not listed here are kept in _unknownFields and written back by WriteTo, so
                // unrecognised fields survive a parse and re-serialize round trip.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                // The raw int is cast without a range check, so an Act value outside Load and
                // Update is kept as a number rather than rejected.
                act_ = (global::Pelbetor.BackOffice.API.Proto.UserCommodities.Types.Action) input.ReadEnum();
                break;
              }
              case 16: {
                IsGroup = input.ReadBool();
                break;
              }
              case 26: {
                TraderAccount = input.ReadString();
                break;
              }
              case 34: {
                // Each occurrence of tag 34 adds entries, so repeated occurrences on the wire
                // accumulate in Items.
                items_.AddEntriesFrom(input, _repeated_items_codec);
                break;
              }
              case 42: {
                insertItems_.AddEntriesFrom(input, _repeated_insertItems_codec);
                break;
              }
              case 50: {
                deleteItems_.AddEntriesFrom(input, _repeated_deleteItems_codec);
                break;
              }
              case 58: {
                updateItems_.AddEntriesFrom(input, _repeated_updateItems_codec);
                break;
              }
            }
          }
        }
		
		#endregion
		
	}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class UserCommodity : pb::IMessage<UserCommodity>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<UserCommodity> _parser = new pb::MessageParser<UserCommodity>(() => new UserCommodity());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<UserCommodity> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Pelbetor.BackOffice.API.Proto.UserCommoditiesReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserCommodity() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserCommodity(UserCommodity other) : this() {
    aPIID_ = other.aPIID_;
    closeCommissionPerLot_ = other.closeCommissionPerLot_;
    closeCommissionRate_ = other.closeCommissionRate_;
    commissionMode_ = other.commissionMode_;
    contractDate_ = other.contractDate_;
    contractName_ = other.contractName_;
    contractPositionLimit_ = other.contractPositionLimit_;
    cTCommissionPerLot_ = other.cTCommissionPerLot_;
    cTCommissionRate_ = other.cTCommissionRate_;
    currency_ = other.currency_;
    enabled_ = other.enabled_;
    enableLargerSideMargin_ = other.enableLargerSideMargin_;
    exchangeName_ = other.exchangeName_;
    longMarginPerLot_ = other.longMarginPerLot_;
    longMarginRate_ = other.longMarginRate_;
    marginMode_ = other.marginMode_;
    openCommissionPerLot_ = other.openCommissionPerLot_;
    openCommissionRate_ = other.openCommissionRate_;
    pointValue_ = other.pointValue_;
    shortMarginPerLot_ = other.shortMarginPerLot_;
    shortMarginRate_ = other.shortMarginRate_;
    tickSize_ = other.tickSize_;
    ticksPerPoint_ = other.ticksPerPoint_;
    upTraderAccount_ = other.upTraderAccount_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public UserCommodity Clone() {
    return new UserCommodity(this);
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

  /// <summary>Field number for the "CloseCommissionPerLot" field.</summary>
  public const int CloseCommissionPerLotFieldNumber = 2;
  private double closeCommissionPerLot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double CloseCommissionPerLot {
    get { return closeCommissionPerLot_; }
    set {
      closeCommissionPerLot_ = value;
    }
  }

  /// <summary>Field number for the "CloseCommissionRate" field.</summary>
  public const int CloseCommissionRateFieldNumber = 3;
  private double closeCommissionRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double CloseCommissionRate {
    get { return closeCommissionRate_; }
    set {
      closeCommissionRate_ = value;
    }
  }

  /// <summary>Field number for the "CommissionMode" field.</summary>
  public const int CommissionModeFieldNumber = 4;
  private int commissionMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CommissionMode {
    get { return commissionMode_; }
    set {
      commissionMode_ = value;
    }
  }

  /// <summary>Field number for the "ContractDate" field.</summary>
  public const int ContractDateFieldNumber = 5;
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
  public const int ContractNameFieldNumber = 6;
  private string contractName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ContractName {
    get { return contractName_; }
    set {
      contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ContractPositionLimit" field.</summary>
  public const int ContractPositionLimitFieldNumber = 7;
  private int contractPositionLimit_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int ContractPositionLimit {
    get { return contractPositionLimit_; }
    set {
      contractPositionLimit_ = value;
    }
  }

  /// <summary>Field number for the "CTCommissionPerLot" field.</summary>
  public const int CTCommissionPerLotFieldNumber = 8;
  private double cTCommissionPerLot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double CTCommissionPerLot {
    get { return cTCommissionPerLot_; }
    set {
      cTCommissionPerLot_ = value;
    }
  }

  /// <summary>Field number for the "CTCommissionRate" field.</summary>
  public const int CTCommissionRateFieldNumber = 9;
  private double cTCommissionRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double CTCommissionRate {
    get { return cTCommissionRate_; }
    set {
      cTCommissionRate_ = value;
    }
  }

  /// <summary>Field number for the "Currency" field.</summary>
  public const int CurrencyFieldNumber = 10;
  private string currency_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Currency {
    get { return currency_; }
    set {
      currency_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Enabled" field.</summary>
  public const int EnabledFieldNumber = 11;
  private bool enabled_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Enabled {
    get { return enabled_; }
    set {
      enabled_ = value;
    }
  }

  /// <summary>Field number for the "EnableLargerSideMargin" field.</summary>
  public const int EnableLargerSideMarginFieldNumber = 12;
  private bool enableLargerSideMargin_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool EnableLargerSideMargin {
    get { return enableLargerSideMargin_; }
    set {
      enableLargerSideMargin_ = value;
    }
  }

  /// <summary>Field number for the "ExchangeName" field.</summary>
  public const int ExchangeNameFieldNumber = 13;
  private string exchangeName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ExchangeName {
    get { return exchangeName_; }
    set {
      exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "LongMarginPerLot" field.</summary>
  public const int LongMarginPerLotFieldNumber = 14;
  private double longMarginPerLot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double LongMarginPerLot {
    get { return longMarginPerLot_; }
    set {
      longMarginPerLot_ = value;
    }
  }

  /// <summary>Field number for the "LongMarginRate" field.</summary>
  public const int LongMarginRateFieldNumber = 15;
  private double longMarginRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double LongMarginRate {
    get { return longMarginRate_; }
    set {
      longMarginRate_ = value;
    }
  }

  /// <summary>Field number for the "MarginMode" field.</summary>
  public const int MarginModeFieldNumber = 16;
  private int marginMode_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int MarginMode {
    get { return marginMode_; }
    set {
      marginMode_ = value;
    }
  }

  /// <summary>Field number for the "OpenCommissionPerLot" field.</summary>
  public const int OpenCommissionPerLotFieldNumber = 17;
  private double openCommissionPerLot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double OpenCommissionPerLot {
    get { return openCommissionPerLot_; }
    set {
      openCommissionPerLot_ = value;
    }
  }

  /// <summary>Field number for the "OpenCommissionRate" field.</summary>
  public const int OpenCommissionRateFieldNumber = 18;
  private double openCommissionRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double OpenCommissionRate {
    get { return openCommissionRate_; }
    set {
      openCommissionRate_ = value;
    }
  }

  /// <summary>Field number for the "PointValue" field.</summary>
  public const int PointValueFieldNumber = 19;
  private string pointValue_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string PointValue {
    get { return pointValue_; }
    set {
      pointValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ShortMarginPerLot" field.</summary>
  public const int ShortMarginPerLotFieldNumber = 20;
  private double shortMarginPerLot_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ShortMarginPerLot {
    get { return shortMarginPerLot_; }
    set {
      shortMarginPerLot_ = value;
    }
  }

  /// <summary>Field number for the "ShortMarginRate" field.</summary>
  public const int ShortMarginRateFieldNumber = 21;
  private double shortMarginRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ShortMarginRate {
    get { return shortMarginRate_; }
    set {
      shortMarginRate_ = value;
    }
  }

  /// <summary>Field number for the "TickSize" field.</summary>
  public const int TickSizeFieldNumber = 22;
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
  public const int TicksPerPointFieldNumber = 23;
  private int ticksPerPoint_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int TicksPerPoint {
    get { return ticksPerPoint_; }
    set {
      ticksPerPoint_ = value;
    }
  }

  /// <summary>Field number for the "UpTraderAccount" field.</summary>
  public const int UpTraderAccountFieldNumber = 24;
  private string upTraderAccount_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string UpTraderAccount {
    get { return upTraderAccount_; }
    set {
      upTraderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as UserCommodity);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(UserCommodity other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (APIID != other.APIID) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CloseCommissionPerLot, other.CloseCommissionPerLot)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CloseCommissionRate, other.CloseCommissionRate)) return false;
    if (CommissionMode != other.CommissionMode) return false;
    if (ContractDate != other.ContractDate) return false;
    if (ContractName != other.ContractName) return false;
    if (ContractPositionLimit != other.ContractPositionLimit) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CTCommissionPerLot, other.CTCommissionPerLot)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CTCommissionRate, other.CTCommissionRate)) return false;
    if (Currency != other.Currency) return false;
    if (Enabled != other.Enabled) return false;
    if (EnableLargerSideMargin != other.EnableLargerSideMargin) return false;
    if (ExchangeName != other.ExchangeName) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LongMarginPerLot, other.LongMarginPerLot)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(LongMarginRate, other.LongMarginRate)) return false;
    if (MarginMode != other.MarginMode) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(OpenCommissionPerLot, other.OpenCommissionPerLot)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(OpenCommissionRate, other.OpenCommissionRate)) return false;
    if (PointValue != other.PointValue) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShortMarginPerLot, other.ShortMarginPerLot)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ShortMarginRate, other.ShortMarginRate)) return false;
    if (TickSize != other.TickSize) return false;
    if (TicksPerPoint != other.TicksPerPoint) return false;
    if (UpTraderAccount != other.UpTraderAccount) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (APIID.Length != 0) hash ^= APIID.GetHashCode();
    if (CloseCommissionPerLot != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CloseCommissionPerLot);
    if (CloseCommissionRate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CloseCommissionRate);
    if (CommissionMode != 0) hash ^= CommissionMode.GetHashCode();
    if (ContractDate.Length != 0) hash ^= ContractDate.GetHashCode();
    if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
    if (ContractPositionLimit != 0) hash ^= ContractPositionLimit.GetHashCode();
    if (CTCommissionPerLot != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CTCommissionPerLot);
    if (CTCommissionRate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CTCommissionRate);
    if (Currency.Length != 0) hash ^= Currency.GetHashCode();
    if (Enabled != false) hash ^= Enabled.GetHashCode();
    if (EnableLargerSideMargin != false) hash ^= EnableLargerSideMargin.GetHashCode();
    if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
    if (LongMarginPerLot != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LongMarginPerLot);
    if (LongMarginRate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(LongMarginRate);
    if (MarginMode != 0) hash ^= MarginMode.GetHashCode();
    if (OpenCommissionPerLot != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(OpenCommissionPerLot);
    if (OpenCommissionRate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(OpenCommissionRate);
    if (PointValue.Length != 0) hash ^= PointValue.GetHashCode();
    if (ShortMarginPerLot != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ShortMarginPerLot);
    if (ShortMarginRate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ShortMarginRate);
    if (TickSize.Length != 0) hash ^= TickSize.GetHashCode();
    if (TicksPerPoint != 0) hash ^= TicksPerPoint.GetHashCode();
    if (UpTraderAccount.Length != 0) hash ^= UpTraderAccount.GetHashCode();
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
    if (CloseCommissionPerLot != 0D) {
      output.WriteRawTag(17);
      output.WriteDouble(CloseCommissionPerLot);
    }
    if (CloseCommissionRate != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(CloseCommissionRate);
    }
    if (CommissionMode != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(CommissionMode);
    }
    if (ContractDate.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(ContractDate);
    }
    if (ContractName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(ContractName);
    }
    if (ContractPositionLimit != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(ContractPositionLimit);
    }
    if (CTCommissionPerLot != 0D) {
      output.WriteRawTag(65);
      output.WriteDouble(CTCommissionPerLot);
    }
    if (CTCommissionRate != 0D) {
      output.WriteRawTag(73);
      output.WriteDouble(CTCommissionRate);
    }
    if (Currency.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(Currency);
    }
    if (Enabled != false) {
      output.WriteRawTag(88);
      output.WriteBool(Enabled);
    }
    if (EnableLargerSideMargin != false) {
      output.WriteRawTag(96);
      output.WriteBool(EnableLargerSideMargin);
    }
    if (ExchangeName.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(ExchangeName);
    }
    if (LongMarginPerLot != 0D) {
      output.WriteRawTag(113);
      output.WriteDouble(LongMarginPerLot);
    }
    if (LongMarginRate != 0D) {
      output.WriteRawTag(121);
      output.WriteDouble(LongMarginRate);
    }
    if (MarginMode != 0) {
      output.WriteRawTag(128, 1);
      output.WriteInt32(MarginMode);
    }
    if (OpenCommissionPerLot != 0D) {
      output.WriteRawTag(137, 1);
      output.WriteDouble(OpenCommissionPerLot);
    }
    if (OpenCommissionRate != 0D) {
      output.WriteRawTag(145, 1);
      output.WriteDouble(OpenCommissionRate);
    }
    if (PointValue.Length != 0) {
      output.WriteRawTag(154, 1);
      output.WriteString(PointValue);
    }
    if (ShortMarginPerLot != 0D) {
      output.WriteRawTag(161, 1);
      output.WriteDouble(ShortMarginPerLot);
    }
    if (ShortMarginRate != 0D) {
      output.WriteRawTag(169, 1);
      output.WriteDouble(ShortMarginRate);
    }
    if (TickSize.Length != 0) {
      output.WriteRawTag(178, 1);
      output.WriteString(TickSize);
    }
    if (TicksPerPoint != 0) {
      output.WriteRawTag(184, 1);
      output.WriteInt32(TicksPerPoint);
    }
    if (UpTraderAccount.Length != 0) {
      output.WriteRawTag(194, 1);
      output.WriteString(UpTraderAccount);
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
    if (CloseCommissionPerLot != 0D) {
      output.WriteRawTag(17);
      output.WriteDouble(CloseCommissionPerLot);
    }
    if (CloseCommissionRate != 0D) {
      output.WriteRawTag(25);
      output.WriteDouble(CloseCommissionRate);
    }
    if (CommissionMode != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(CommissionMode);
    }
    if (ContractDate.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(ContractDate);
    }
    if (ContractName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(ContractName);
    }
    if (ContractPositionLimit != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(ContractPositionLimit);
    }
    if (CTCommissionPerLot != 0D) {
      output.WriteRawTag(65);
      output.WriteDouble(CTCommissionPerLot);
    }
    if (CTCommissionRate != 0D) {
      output.WriteRawTag(73);
      output.WriteDouble(CTCommissionRate);
    }
    if (Currency.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(Currency);
    }
    if (Enabled != false) {
      output.WriteRawTag(88);
      output.WriteBool(Enabled);
    }
    if (EnableLargerSideMargin != false) {
      output.WriteRawTag(96);
      output.WriteBool(EnableLargerSideMargin);
    }
    if (ExchangeName.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(ExchangeName);
    }
    if (LongMarginPerLot != 0D) {
      output.WriteRawTag(113);
      output.WriteDouble(LongMarginPerLot);
    }
    if (LongMarginRate != 0D) {
      output.WriteRawTag(121);
      output.WriteDouble(LongMarginRate);
    }
    if (MarginMode != 0) {
      output.WriteRawTag(128, 1);
      output.WriteInt32(MarginMode);
    }
    if (OpenCommissionPerLot != 0D) {
      output.WriteRawTag(137, 1);
      output.WriteDouble(OpenCommissionPerLot);
    }
    if (OpenCommissionRate != 0D) {
      output.WriteRawTag(145, 1);
      output.WriteDouble(OpenCommissionRate);
    }
    if (PointValue.Length != 0) {
      output.WriteRawTag(154, 1);
      output.WriteString(PointValue);
    }
    if (ShortMarginPerLot != 0D) {
      output.WriteRawTag(161, 1);
      output.WriteDouble(ShortMarginPerLot);
    }
    if (ShortMarginRate != 0D) {
      output.WriteRawTag(169, 1);
      output.WriteDouble(ShortMarginRate);
    }
    if (TickSize.Length != 0) {
      output.WriteRawTag(178, 1);
      output.WriteString(TickSize);
    }
    if (TicksPerPoint != 0) {
      output.WriteRawTag(184, 1);
      output.WriteInt32(TicksPerPoint);
    }
    if (UpTraderAccount.Length != 0) {
      output.WriteRawTag(194, 1);
      output.WriteString(UpTraderAccount);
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
    if (CloseCommissionPerLot != 0D) {
      size += 1 + 8;
    }
    if (CloseCommissionRate != 0D) {
      size += 1 + 8;
    }
    if (CommissionMode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CommissionMode);
    }
    if (ContractDate.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractDate);
    }
    if (ContractName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractName);
    }
    if (ContractPositionLimit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContractPositionLimit);
    }
    if (CTCommissionPerLot != 0D) {
      size += 1 + 8;
    }
    if (CTCommissionRate != 0D) {
      size += 1 + 8;
    }
    if (Currency.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Currency);
    }
    if (Enabled != false) {
      size += 1 + 1;
    }
    if (EnableLargerSideMargin != false) {
      size += 1 + 1;
    }
    if (ExchangeName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ExchangeName);
    }
    if (LongMarginPerLot != 0D) {
      size += 1 + 8;
    }
    if (LongMarginRate != 0D) {
      size += 1 + 8;
    }
    if (MarginMode != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(MarginMode);
    }
    if (OpenCommissionPerLot != 0D) {
      size += 2 + 8;
    }
    if (OpenCommissionRate != 0D) {
      size += 2 + 8;
    }
    if (PointValue.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(PointValue);
    }
    if (ShortMarginPerLot != 0D) {
      size += 2 + 8;
    }
    if (ShortMarginRate != 0D) {
      size += 2 + 8;
    }
    if (TickSize.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(TickSize);
    }
    if (TicksPerPoint != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(TicksPerPoint);
    }
    if (UpTraderAccount.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(UpTraderAccount);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(UserCommodity other) {
    if (other == null) {
      return;
    }
    if (other.APIID.Length != 0) {
      APIID = other.APIID;
    }
    if (other.CloseCommissionPerLot != 0D) {
      CloseCommissionPerLot = other.CloseCommissionPerLot;
    }
    if (other.CloseCommissionRate != 0D) {
      CloseCommissionRate = other.CloseCommissionRate;
    }
    if (other.CommissionMode != 0) {
      CommissionMode = other.CommissionMode;
    }
    if (other.ContractDate.Length != 0) {
      ContractDate = other.ContractDate;
    }
    if (other.ContractName.Length != 0) {
      ContractName = other.ContractName;
    }
    if (other.ContractPositionLimit != 0) {
      ContractPositionLimit = other.ContractPositionLimit;
    }
    if (other.CTCommissionPerLot != 0D) {
      CTCommissionPerLot = other.CTCommissionPerLot;
    }
    if (other.CTCommissionRate != 0D) {
      CTCommissionRate = other.CTCommissionRate;
    }
    if (other.Currency.Length != 0) {
      Currency = other.Currency;
    }
    if (other.Enabled != false) {
      Enabled = other.Enabled;
    }
    if (other.EnableLargerSideMargin != false) {
      EnableLargerSideMargin = other.EnableLargerSideMargin;
    }
    if (other.ExchangeName.Length != 0) {
      ExchangeName = other.ExchangeName;
    }
    if (other.LongMarginPerLot != 0D) {
      LongMarginPerLot = other.LongMarginPerLot;
    }
    if (other.LongMarginRate != 0D) {
      LongMarginRate = other.LongMarginRate;
    }
    if (other.MarginMode != 0) {
      MarginMode = other.MarginMode;
    }
    if (other.OpenCommissionPerLot != 0D) {
      OpenCommissionPerLot = other.OpenCommissionPerLot;
    }
    if (other.OpenCommissionRate != 0D) {
      OpenCommissionRate = other.OpenCommissionRate;
    }
    if (other.PointValue.Length != 0) {
      PointValue = other.PointValue;
    }
    if (other.ShortMarginPerLot != 0D) {
      ShortMarginPerLot = other.ShortMarginPerLot;
    }
    if (other.ShortMarginRate != 0D) {
      ShortMarginRate = other.ShortMarginRate;
    }
    if (other.TickSize.Length != 0) {
      TickSize = other.TickSize;
    }
    if (other.TicksPerPoint != 0) {
      TicksPerPoint = other.TicksPerPoint;
    }
    if (other.UpTraderAccount.Length != 0) {
      UpTraderAccount = other.UpTraderAccount;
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
        case 17: {
          CloseCommissionPerLot = input.ReadDouble();
          break;
        }
        case 25: {
          CloseCommissionRate = input.ReadDouble();
          break;
        }
        case 32: {
          CommissionMode = input.ReadInt32();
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
        case 56: {
          ContractPositionLimit = input.ReadInt32();
          break;
        }
        case 65: {
          CTCommissionPerLot = input.ReadDouble();
          break;
        }
        case 73: {
          CTCommissionRate = input.ReadDouble();
          break;
        }
        case 82: {
          Currency = input.ReadString();
          break;
        }
        case 88: {
          Enabled = input.ReadBool();
          break;
        }
        case 96: {
          EnableLargerSideMargin = input.ReadBool();
          break;
        }
        case 106: {
          ExchangeName = input.ReadString();
          break;
        }
        case 113: {
          LongMarginPerLot = input.ReadDouble();
          break;
        }
        case 121: {
          LongMarginRate = input.ReadDouble();
          break;
        }
        case 128: {
          MarginMode = input.ReadInt32();
          break;
        }
        case 137: {
          OpenCommissionPerLot = input.ReadDouble();
          break;
        }
        case 145: {
          OpenCommissionRate = input.ReadDouble();
          break;
        }
        case 154: {
          PointValue = input.ReadString();
          break;
        }
        case 161: {
          ShortMarginPerLot = input.ReadDouble();
          break;
        }
        case 169: {
          ShortMarginRate = input.ReadDouble();
          break;
        }
        case 178: {
          TickSize = input.ReadString();
          break;
        }
        case 184: {
          TicksPerPoint = input.ReadInt32();
          break;
        }
        case 194: {
          UpTraderAccount = input.ReadString();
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
        case 17: {
          CloseCommissionPerLot = input.ReadDouble();
          break;
        }
        case 25: {
          CloseCommissionRate = input.ReadDouble();
          break;
        }
        case 32: {
          CommissionMode = input.ReadInt32();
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
        case 56: {
          ContractPositionLimit = input.ReadInt32();
          break;
        }
        case 65: {
          CTCommissionPerLot = input.ReadDouble();
          break;
        }
        case 73: {
          CTCommissionRate = input.ReadDouble();
          break;
        }
        case 82: {
          Currency = input.ReadString();
          break;
        }
        case 88: {
          Enabled = input.ReadBool();
          break;
        }
        case 96: {
          EnableLargerSideMargin = input.ReadBool();
          break;
        }
        case 106: {
          ExchangeName = input.ReadString();
          break;
        }
        case 113: {
          LongMarginPerLot = input.ReadDouble();
          break;
        }
        case 121: {
          LongMarginRate = input.ReadDouble();
          break;
        }
        case 128: {
          MarginMode = input.ReadInt32();
          break;
        }
        case 137: {
          OpenCommissionPerLot = input.ReadDouble();
          break;
        }
        case 145: {
          OpenCommissionRate = input.ReadDouble();
          break;
        }
        case 154: {
          PointValue = input.ReadString();
          break;
        }
        case 161: {
          ShortMarginPerLot = input.ReadDouble();
          break;
        }
        case 169: {
          ShortMarginRate = input.ReadDouble();
          break;
        }
        case 178: {
          TickSize = input.ReadString();
          break;
        }
        case 184: {
          TicksPerPoint = input.ReadInt32();
          break;
        }
        case 194: {
          UpTraderAccount = input.ReadString();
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
