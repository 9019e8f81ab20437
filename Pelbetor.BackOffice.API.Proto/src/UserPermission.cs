/*
 * Defines two protocol buffer message classes and the file descriptor they depend on.
 * UserPermission carries an Action code, four repeated lists of UserPermissionSingle entries, a
 * repeated string list, six string fields and one int32. UserPermissionSingle carries one int32
 * and three strings. UserPermissionReflection builds a shared descriptor in its static
 * constructor, and each message's Descriptor property indexes into it. Serialisation runs through
 * CalculateSize and WriteTo; parsing runs through the static Parser, which creates an empty
 * message and fills it with MergeFrom(CodedInputStream). Scalar fields equal to their default are
 * never written, hashed or merged, and tags the parser does not handle are kept in _unknownFields
 * so a read-then-write keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  /// <summary>Holder for reflection information generated from UserPermission.proto</summary>
  public static class UserPermissionReflection {
    #region Descriptor
    /// <summary>
    /// Set once by the static constructor and read by every Descriptor property below, so the
    /// static constructor has always run before any descriptor lookup.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Builds the descriptor from the decoded byte payload with an empty dependency list. Each
    /// GeneratedClrTypeInfo entry pairs a message class with its parser and its property names in
    /// field order, and the UserPermission entry also names its nested Action enum. The order of
    /// this array sets the MessageTypes indexes used below: 0 for UserPermission and 1 for
    /// UserPermissionSingle.
    /// </summary>
    static UserPermissionReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(System.Convert.FromBase64String(
          string.Concat(
            "ChRVc2VyUGVybWlzc2lvbi5wcm90bxIcU29mdHl1bS5CYWNrT2ZmaWNlLkFQ",
            "SS5Qcm90byLEBAoOVXNlclBlcm1pc3Npb24SQAoDQWN0GAEgASgOMjMuU29m",
            "dHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90by5Vc2VyUGVybWlzc2lvbi5BY3Rp",
            "b24SRwoLRGVsZXRlSXRlbXMYAiADKAsyMi5Tb2Z0eXVtLkJhY2tPZmZpY2Uu",
            "QVBJLlByb3RvLlVzZXJQZXJtaXNzaW9uU2luZ2xlEkcKC0luc2VydEl0ZW1z",
            "GAMgAygLMjIuU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Qcm90by5Vc2VyUGVy",
            "bWlzc2lvblNpbmdsZRJBCgVJdGVtcxgEIAMoCzIyLlNvZnR5dW0uQmFja09m",
            "ZmljZS5BUEkuUHJvdG8uVXNlclBlcm1pc3Npb25TaW5nbGUSFAoMTGFzdER1",
            "cmF0aW9uGAUgASgJEg4KBkxhc3RJUBgGIAEoCRIQCghMYXN0VGltZRgHIAEo",
            "CRIQCghQYXNzd29yZBgIIAEoCRIZChFSZXN0cmljdENvbW1vZGl0eRgJIAEo",
            "BRIOCgZSaWdodHMYCiADKAkSFQoNVG90YWxEdXJhdGlvbhgLIAEoCRJHCgtV",
            "cGRhdGVJdGVtcxgMIAMoCzIyLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJv",
            "dG8uVXNlclBlcm1pc3Npb25TaW5nbGUSDgoGVXNlcklEGA0gASgJIjYKBkFj",
            "dGlvbhIKCgZDUkVBVEUQABIKCgZERUxFVEUQARIICgRMT0FEEAISCgoGVVBE",
            "QVRFEAMiXgoUVXNlclBlcm1pc3Npb25TaW5nbGUSDgoGQWNjZXNzGAEgASgF",
            "EhAKCExvY2F0aW9uGAIgASgJEg0KBVRhZzUwGAMgASgJEhUKDVRyYWRlckFj",
            "Y291bnQYBCABKAliBnByb3RvMw==")),
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.UserPermission), global::Pelbetor.BackOffice.API.Proto.UserPermission.Parser, new[]{ "Act", "DeleteItems", "InsertItems", "Items", "LastDuration", "LastIP", "LastTime", "Password", "RestrictCommodity", "Rights", "TotalDuration", "UpdateItems", "UserID" }, null, new[]{ typeof(global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle), global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle.Parser, new[]{ "Access", "Location", "Tag50", "TraderAccount" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Every list field is readonly and never null, and every string field starts as "" and rejects
  /// null, so a fresh instance has a usable value in each field without further setup.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class UserPermission : pb::IMessage<UserPermission>
      , pb::IMessage
      , global::System.IEquatable<UserPermission>
      , pb::IDeepCloneable<UserPermission>
  {
    /// <summary>
    /// Shared by all callers; the factory gives the parser a new empty message into which the
    /// parsed bytes are merged.
    /// </summary>
    private static readonly pb::MessageParser<UserPermission> _parser = new pb::MessageParser<UserPermission>(() => new UserPermission());
    /// <summary>
    /// Holds fields read under tags this class does not handle; it stays null until one appears,
    /// which is why WriteTo, CalculateSize and GetHashCode check it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserPermission> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the position of UserPermission in the reflection type list built by the
      // static constructor.
      get { return global::Pelbetor.BackOffice.API.Proto.UserPermissionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserPermission() {
    }

    /// <summary>
    /// Deep copy: each repeated field is cloned, so adding to the copy's lists leaves the source
    /// unchanged, and RepeatedField.Clone also clones message elements. Strings and the enum are
    /// assigned directly because they are immutable values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserPermission(UserPermission other) : this() {
      act_ = other.act_;
      deleteItems_ = other.deleteItems_.Clone();
      insertItems_ = other.insertItems_.Clone();
      items_ = other.items_.Clone();
      lastDuration_ = other.lastDuration_;
      lastIP_ = other.lastIP_;
      lastTime_ = other.lastTime_;
      password_ = other.password_;
      restrictCommodity_ = other.restrictCommodity_;
      rights_ = other.rights_.Clone();
      totalDuration_ = other.totalDuration_;
      updateItems_ = other.updateItems_.Clone();
      userID_ = other.userID_;
      // Unknown fields are cloned too, so a copy writes the same unrecognised data as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserPermission Clone() {
      return new UserPermission(this);
    }

    /// <summary>Field number for the "Act" field.</summary>
    public const int ActFieldNumber = 1;
    /// <summary>
    /// Defaults to Create (0), the value treated as unset: WriteTo omits it, GetHashCode skips it
    /// and MergeFrom will not copy it.
    /// </summary>
    private global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action act_ = global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action.Create;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action Act {
      get { return act_; }
      set {
        act_ = value;
      }
    }

    /// <summary>Field number for the "DeleteItems" field.</summary>
    public const int DeleteItemsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, computed as 2 &lt;&lt; 3 | 2: length-delimited. Each
    /// DeleteItems entry is written as its own tagged, length-prefixed submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> _repeated_deleteItems_codec
        = pb::FieldCodec.ForMessage(18, global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place rather than
    /// replace it, and Clone and MergeFrom can rely on it never being null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> deleteItems_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> DeleteItems {
      get { return deleteItems_; }
    }

    /// <summary>Field number for the "InsertItems" field.</summary>
    public const int InsertItemsFieldNumber = 3;
    /// <summary>
    /// Tag 26 = 3 &lt;&lt; 3 | 2, length-delimited, one occurrence per InsertItems entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> _repeated_insertItems_codec
        = pb::FieldCodec.ForMessage(26, global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle.Parser);
    private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> insertItems_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> InsertItems {
      get { return insertItems_; }
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 4;
    /// <summary>
    /// Tag 34 = 4 &lt;&lt; 3 | 2, length-delimited, one occurrence per Items entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> _repeated_items_codec
        = pb::FieldCodec.ForMessage(34, global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle.Parser);
    private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> items_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "LastDuration" field.</summary>
    public const int LastDurationFieldNumber = 5;
    /// <summary>
    /// Empty string is the default. The setter's null check keeps the field non-null, which the
    /// Length tests in WriteTo, CalculateSize, GetHashCode and MergeFrom rely on.
    /// </summary>
    private string lastDuration_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LastDuration {
      get { return lastDuration_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing the field means
        // assigning "".
        lastDuration_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LastIP" field.</summary>
    public const int LastIPFieldNumber = 6;
    private string lastIP_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LastIP {
      get { return lastIP_; }
      set {
        lastIP_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LastTime" field.</summary>
    public const int LastTimeFieldNumber = 7;
    private string lastTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LastTime {
      get { return lastTime_; }
      set {
        lastTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Password" field.</summary>
    public const int PasswordFieldNumber = 8;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RestrictCommodity" field.</summary>
    public const int RestrictCommodityFieldNumber = 9;
    /// <summary>
    /// 0 is the default and is skipped when writing, hashing and merging, so a value of 0 cannot be
    /// told apart from an unset field once serialised.
    /// </summary>
    private int restrictCommodity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RestrictCommodity {
      get { return restrictCommodity_; }
      set {
        restrictCommodity_ = value;
      }
    }

    /// <summary>Field number for the "Rights" field.</summary>
    public const int RightsFieldNumber = 10;
    /// <summary>
    /// Tag 82 = 10 &lt;&lt; 3 | 2; each string in Rights goes out as its own tagged,
    /// length-prefixed value.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_rights_codec
        = pb::FieldCodec.ForString(82);
    private readonly pbc::RepeatedField<string> rights_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Rights {
      get { return rights_; }
    }

    /// <summary>Field number for the "TotalDuration" field.</summary>
    public const int TotalDurationFieldNumber = 11;
    private string totalDuration_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TotalDuration {
      get { return totalDuration_; }
      set {
        totalDuration_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UpdateItems" field.</summary>
    public const int UpdateItemsFieldNumber = 12;
    /// <summary>
    /// Tag 98 = 12 &lt;&lt; 3 | 2, length-delimited, one occurrence per UpdateItems entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> _repeated_updateItems_codec
        = pb::FieldCodec.ForMessage(98, global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle.Parser);
    private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> updateItems_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.UserPermissionSingle> UpdateItems {
      get { return updateItems_; }
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 13;
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserID {
      get { return userID_; }
      set {
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for null or for another type, and the typed overload returns false
      // for null.
      return Equals(other as UserPermission);
    }

    /// <summary>
    /// Compares scalars with == and lists element by element through RepeatedField.Equals, then the
    /// unknown-field sets. Two messages are equal only if they also kept the same unrecognised
    /// data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserPermission other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Act != other.Act) return false;
      if(!deleteItems_.Equals(other.deleteItems_)) return false;
      if(!insertItems_.Equals(other.insertItems_)) return false;
      if(!items_.Equals(other.items_)) return false;
      if (LastDuration != other.LastDuration) return false;
      if (LastIP != other.LastIP) return false;
      if (LastTime != other.LastTime) return false;
      if (Password != other.Password) return false;
      if (RestrictCommodity != other.RestrictCommodity) return false;
      if(!rights_.Equals(other.rights_)) return false;
      if (TotalDuration != other.TotalDuration) return false;
      if(!updateItems_.Equals(other.updateItems_)) return false;
      if (UserID != other.UserID) return false;
      // The static object.Equals treats two null sets as equal, so two messages with no unknown
      // fields compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default scalar and every list's hash. A field at its
      // default adds nothing, which matches Equals because such a field holds the same value in
      // both messages.
      int hash = 1;
      if (Act != global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action.Create) hash ^= Act.GetHashCode();
      hash ^= deleteItems_.GetHashCode();
      hash ^= insertItems_.GetHashCode();
      hash ^= items_.GetHashCode();
      if (LastDuration.Length != 0) hash ^= LastDuration.GetHashCode();
      if (LastIP.Length != 0) hash ^= LastIP.GetHashCode();
      if (LastTime.Length != 0) hash ^= LastTime.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RestrictCommodity != 0) hash ^= RestrictCommodity.GetHashCode();
      hash ^= rights_.GetHashCode();
      if (TotalDuration.Length != 0) hash ^= TotalDuration.GetHashCode();
      hash ^= updateItems_.GetHashCode();
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics; the DebuggerDisplay attribute on the class shows the
      // same text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order, each scalar only when it is not at its
      // default, so a fresh message writes no bytes at all.
      if (Act != global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action.Create) {
        // Tag 8 = 1 << 3 | 0: field 1 with the varint wire type, followed by the enum's integer
        // value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Act);
      }
      deleteItems_.WriteTo(output, _repeated_deleteItems_codec);
      insertItems_.WriteTo(output, _repeated_insertItems_codec);
      items_.WriteTo(output, _repeated_items_codec);
      if (LastDuration.Length != 0) {
        // Tag 42 = 5 << 3 | 2; WriteString writes the UTF-8 byte length before the bytes.
        output.WriteRawTag(42);
        output.WriteString(LastDuration);
      }
      if (LastIP.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(LastIP);
      }
      if (LastTime.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(LastTime);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Password);
      }
      if (RestrictCommodity != 0) {
        // Tag 72 = 9 << 3 | 0, so RestrictCommodity goes out as a varint.
        output.WriteRawTag(72);
        output.WriteInt32(RestrictCommodity);
      }
      rights_.WriteTo(output, _repeated_rights_codec);
      if (TotalDuration.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(TotalDuration);
      }
      updateItems_.WriteTo(output, _repeated_updateItems_codec);
      if (UserID.Length != 0) {
        // Tag 106 = 13 << 3 | 2, the last field written before any unknown fields.
        output.WriteRawTag(106);
        output.WriteString(UserID);
      }
      // Unknown fields are written after the known ones, so a parse-then-write round trip keeps
      // them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field under the same default checks; otherwise the length a
      // caller reserves from this would not match the bytes WriteTo emits.
      int size = 0;
      if (Act != global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action.Create) {
        // Every tag in this message is below 128, so it fits in one varint byte, hence the leading
        // 1. For example, Act = Update (3) costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Act);
      }
      // For message lists, the codec counts the tag, the length prefix and the body of each entry;
      // an empty list adds 0.
      size += deleteItems_.CalculateSize(_repeated_deleteItems_codec);
      size += insertItems_.CalculateSize(_repeated_insertItems_codec);
      size += items_.CalculateSize(_repeated_items_codec);
      if (LastDuration.Length != 0) {
        // ComputeStringSize includes the length prefix. For example, LastDuration "abc" costs 1
        // tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastDuration);
      }
      if (LastIP.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastIP);
      }
      if (LastTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LastTime);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (RestrictCommodity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestrictCommodity);
      }
      size += rights_.CalculateSize(_repeated_rights_codec);
      if (TotalDuration.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TotalDuration);
      }
      size += updateItems_.CalculateSize(_repeated_updateItems_codec);
      if (UserID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars from other overwrite this message's only when they are non-default, lists are
    /// appended and unknown fields are combined. A field cannot be reset this way: Act = Create or
    /// LastIP = "" in other leaves the current value in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserPermission other) {
      // Merging null does nothing rather than throw.
      if (other == null) {
        return;
      }
      if (other.Act != global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action.Create) {
        Act = other.Act;
      }
      // Appends rather than replaces, so merging the same message twice holds its entries twice.
      deleteItems_.Add(other.deleteItems_);
      insertItems_.Add(other.insertItems_);
      items_.Add(other.items_);
      if (other.LastDuration.Length != 0) {
        LastDuration = other.LastDuration;
      }
      if (other.LastIP.Length != 0) {
        LastIP = other.LastIP;
      }
      if (other.LastTime.Length != 0) {
        LastTime = other.LastTime;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.RestrictCommodity != 0) {
        RestrictCommodity = other.RestrictCommodity;
      }
      rights_.Add(other.rights_);
      if (other.TotalDuration.Length != 0) {
        TotalDuration = other.TotalDuration;
      }
      updateItems_.Add(other.updateItems_);
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tag/value pairs until ReadTag returns 0 at the end of input. A later value for a
    /// scalar overwrites an earlier one and list entries accumulate, so anything already set on
    /// this instance is merged into rather than cleared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number arriving with a different
            // wire type, is stored in _unknownFields instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Assigns the backing field directly and casts whatever int was read, so a number that
            // matches no Action member is kept as that number.
            act_ = (global::Pelbetor.BackOffice.API.Proto.UserPermission.Types.Action) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 carries one submessage, which is parsed with
            // UserPermissionSingle.Parser and appended.
            deleteItems_.AddEntriesFrom(input, _repeated_deleteItems_codec);
            break;
          }
          case 26: {
            insertItems_.AddEntriesFrom(input, _repeated_insertItems_codec);
            break;
          }
          case 34: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 42: {
            LastDuration = input.ReadString();
            break;
          }
          case 50: {
            LastIP = input.ReadString();
            break;
          }
          case 58: {
            LastTime = input.ReadString();
            break;
          }
          case 66: {
            Password = input.ReadString();
            break;
          }
          case 72: {
            // Read as a varint; a repeated tag 72 leaves the last value read.
            RestrictCommodity = input.ReadInt32();
            break;
          }
          case 82: {
            // Each occurrence of tag 82 appends one string to Rights.
            rights_.AddEntriesFrom(input, _repeated_rights_codec);
            break;
          }
          case 90: {
            TotalDuration = input.ReadString();
            break;
          }
          case 98: {
            updateItems_.AddEntriesFrom(input, _repeated_updateItems_codec);
            break;
          }
          case 106: {
            UserID = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the UserPermission message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Values carried by Act. The OriginalName attributes hold the upper-case names from the
      /// descriptor, which JSON formatting uses. Create = 0 is what an unset Act reads as.
      /// </summary>
      public enum Action {
        [pbr::OriginalName("CREATE")] Create = 0,
        [pbr::OriginalName("DELETE")] Delete = 1,
        [pbr::OriginalName("LOAD")] Load = 2,
        [pbr::OriginalName("UPDATE")] Update = 3,
      }

    }
    #endregion

  }

  /// <summary>
  /// Element type of UserPermission's four lists, where each entry is nested as a length-delimited
  /// submessage. The default, null and unknown-field rules are the same as in UserPermission.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class UserPermissionSingle : pb::IMessage<UserPermissionSingle>
      , pb::IMessage
      , global::System.IEquatable<UserPermissionSingle>
      , pb::IDeepCloneable<UserPermissionSingle>
  {
    /// <summary>
    /// Shared parser whose factory supplies an empty UserPermissionSingle; UserPermission's list
    /// codecs use it to read each nested entry.
    /// </summary>
    private static readonly pb::MessageParser<UserPermissionSingle> _parser = new pb::MessageParser<UserPermissionSingle>(() => new UserPermissionSingle());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserPermissionSingle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second position in the reflection type list.
      get { return global::Pelbetor.BackOffice.API.Proto.UserPermissionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserPermissionSingle() {
    }

    /// <summary>
    /// The four fields are an int and immutable strings, so plain assignment gives an independent
    /// copy; only the unknown-field set needs cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserPermissionSingle(UserPermissionSingle other) : this() {
      access_ = other.access_;
      location_ = other.location_;
      tag50_ = other.tag50_;
      traderAccount_ = other.traderAccount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserPermissionSingle Clone() {
      return new UserPermissionSingle(this);
    }

    /// <summary>Field number for the "Access" field.</summary>
    public const int AccessFieldNumber = 1;
    /// <summary>
    /// 0 is the default and is omitted from the wire, the hash and merges.
    /// </summary>
    private int access_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Access {
      get { return access_; }
      set {
        access_ = value;
      }
    }

    /// <summary>Field number for the "Location" field.</summary>
    public const int LocationFieldNumber = 2;
    private string location_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Location {
      get { return location_; }
      set {
        // Throws ArgumentNullException for null, keeping the Length tests below safe from null.
        location_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Tag50" field.</summary>
    public const int Tag50FieldNumber = 3;
    private string tag50_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tag50 {
      get { return tag50_; }
      set {
        tag50_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TraderAccount" field.</summary>
    public const int TraderAccountFieldNumber = 4;
    private string traderAccount_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TraderAccount {
      get { return traderAccount_; }
      set {
        traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserPermissionSingle);
    }

    /// <summary>
    /// Compares the four fields, then the unknown-field sets, where two null sets count as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserPermissionSingle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Access != other.Access) return false;
      if (Location != other.Location) return false;
      if (Tag50 != other.Tag50) return false;
      if (TraderAccount != other.TraderAccount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Non-default fields are XORed into a seed of 1, so a fresh instance always hashes to 1.
      int hash = 1;
      if (Access != 0) hash ^= Access.GetHashCode();
      if (Location.Length != 0) hash ^= Location.GetHashCode();
      if (Tag50.Length != 0) hash ^= Tag50.GetHashCode();
      if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 18, 26 and 34 are fields 1 to 4: 8 = 1 << 3 | 0 for the int32 varint, and the
      // other three are length-delimited strings.
      if (Access != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Access);
      }
      if (Location.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Location);
      }
      if (Tag50.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Tag50);
      }
      if (TraderAccount.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TraderAccount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo. For example, Access = 300 costs 1 + 2 = 3 bytes because 300 needs two
      // varint bytes, and a negative Access costs 1 + 10 because int32 varints are sign-extended
      // to 64 bits.
      int size = 0;
      if (Access != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Access);
      }
      if (Location.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Location);
      }
      if (Tag50.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tag50);
      }
      if (TraderAccount.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other, so an empty Location in other leaves this
    /// message's Location unchanged; merging null does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserPermissionSingle other) {
      if (other == null) {
        return;
      }
      if (other.Access != 0) {
        Access = other.Access;
      }
      if (other.Location.Length != 0) {
        Location = other.Location;
      }
      if (other.Tag50.Length != 0) {
        Tag50 = other.Tag50;
      }
      if (other.TraderAccount.Length != 0) {
        TraderAccount = other.TraderAccount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0; when this runs as a nested entry, the input stream limits
    /// reading to the submessage's length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags are stored rather than rejected, and WriteTo emits them again after
            // the four known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Access = input.ReadInt32();
            break;
          }
          case 18: {
            Location = input.ReadString();
            break;
          }
          case 26: {
            Tag50 = input.ReadString();
            break;
          }
          case 34: {
            TraderAccount = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
