#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  #region Messages
  public sealed class OutstandingFills : pb::IMessage<OutstandingFills> {
    private static readonly pb::MessageParser<OutstandingFills> _parser = new pb::MessageParser<OutstandingFills>(() => new OutstandingFills());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OutstandingFills> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position among the messages declared in its schema file.
      // Reordering the messages there changes which descriptor this returns.
      get { return global::Pelbetor.BackOffice.API.Proto.OutstandingFillsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutstandingFills() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutstandingFills(OutstandingFills other) : this() {
      act_ = other.act_;
      // Cloning the repeated field also clones each Fill, so editing the copy's fills never
      // touches the original.
      fills_ = other.fills_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OutstandingFills Clone() {
      return new OutstandingFills(this);
    }

    /// <summary>Field number for the "act" field.</summary>
    public const int ActFieldNumber = 1;
    /// <summary>
    /// Zero is LoadAssign, the proto3 default. A fresh message therefore already carries
    /// LoadAssign.
    /// </summary>
    private global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action act_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action Act {
      get { return act_; }
      set {
        act_ = value;
      }
    }

    /// <summary>Field number for the "fills" field.</summary>
    public const int FillsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by three, plus wire type 2 (length-delimited): 2 * 8 + 2 =
    /// 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::Pelbetor.BackOffice.API.Proto.Fill> _repeated_fills_codec
        = pb::FieldCodec.ForMessage(18, global::Pelbetor.BackOffice.API.Proto.Fill.Parser);
    private readonly pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Fill> fills_ = new pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Fill>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Pelbetor.BackOffice.API.Proto.Fill> Fills {
      get { return fills_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OutstandingFills);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OutstandingFills other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Act != other.Act) return false;
      // The comparison is element by element and depends on order, so the same fills in another
      // order are unequal.
      if(!fills_.Equals(other.fills_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Act is left out of the hash while it is zero, so an unset Act and an explicit LoadAssign
      // hash alike.
      if (Act != 0) hash ^= Act.GetHashCode();
      hash ^= fills_.GetHashCode();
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
      // Tag 8 is field 1 with wire type 0 (varint). LoadAssign is never written, so a reader
      // cannot tell it from an absent field.
      if (Act != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Act);
      }
      fills_.WriteTo(output, _repeated_fills_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Act != 0) {
        // One byte for the tag plus the varint length. For example, Confirm (1) costs 1 + 1 = 2
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Act);
      }
      // This must count exactly what WriteTo emits, or callers that size buffers from it will
      // mismatch.
      size += fills_.CalculateSize(_repeated_fills_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OutstandingFills other) {
      if (other == null) {
        return;
      }
      // A zero Act in the source never overwrites this one. Merging in a LoadAssign message leaves
      // Confirm in place.
      if (other.Act != 0) {
        Act = other.Act;
      }
      // Fills are appended, not replaced, and duplicates are kept.
      fills_.Add(other.fills_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns zero at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised fields are kept and written back after the known fields, so they
            // survive a read-write round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Values with no named member are still stored, as a plain cast of the number.
            act_ = (global::Pelbetor.BackOffice.API.Proto.OutstandingFills.Types.Action) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds to the list, so fills spread across the stream
            // accumulate.
            fills_.AddEntriesFrom(input, _repeated_fills_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the OutstandingFills message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// These numbers are what travels on the wire. Renumbering them changes the meaning of
      /// messages already stored or in flight.
      /// </summary>
      public enum Action {
        [pbr::OriginalName("LOAD_ASSIGN")] LoadAssign = 0,
        [pbr::OriginalName("CONFIRM")] Confirm = 1,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
