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
	#endregion
}

#endregion Designer generated code
