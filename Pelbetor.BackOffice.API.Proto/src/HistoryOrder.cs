/*
 * Holds one order record as a protobuf message with thirty scalar fields and converts it to and
 * from the protobuf binary wire format. The fields are counts, identifiers, prices and times kept
 * as text, enum codes and an unsigned 64-bit record id. Decoding starts at Parser, which makes an
 * empty instance and fills it through MergeFrom(CodedInputStream). Encoding uses CalculateSize for
 * the length and WriteTo for the bytes. Every path treats a default value (0, empty string, enum
 * 0) as absent, so such a field is never written, counted, hashed or merged. Tags the reader does
 * not recognise are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {
#region Messages
/// <summary>
/// The debugger display calls ToString, so inspecting an instance shows its JSON form. Instances
/// are mutable, and nothing in this type takes a lock, so concurrent writers need outside
/// coordination.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class HistoryOrder : pb::IMessage<HistoryOrder>
    , global::System.IEquatable<HistoryOrder>
{
    /// <summary>
    /// One parser is shared by all callers. Its factory gives each parse a fresh instance, so
    /// parsed messages start from defaults and never share field state with one another.
    /// </summary>
    private static readonly pb::MessageParser<HistoryOrder> _parser = new pb::MessageParser<HistoryOrder>(
        () => new HistoryOrder()
    );

    /// <summary>
    /// Holds fields read from the wire whose tags the switch in MergeFrom(CodedInputStream) has no
    /// case for. It stays null until the first such field arrives, which is why every use checks
    /// for null or goes through the static UnknownFieldSet helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for decoding, as in HistoryOrder.Parser.ParseFrom(bytes), which ends in
    /// MergeFrom(CodedInputStream) on a new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HistoryOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        // This type is bound to the message type at position 0 of that file descriptor, so the
        // message must stay first there for reflection and JSON formatting to describe the right
        // fields.
        get { return global::Pelbetor.BackOffice.API.Proto.HistoryOrdersReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only the interface still gets the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: numbers and enums at 0, strings empty rather than null,
    /// and no unknown-field set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryOrder() {
    }

    /// <summary>
    /// Copies field by field. Strings are immutable, so sharing the reference is enough. The
    /// unknown-field set is cloned so that later merges into the copy do not change the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryOrder(HistoryOrder other) : this() {
        amountFilled_ = other.amountFilled_;
        amountPending_ = other.amountPending_;
        amountRejected_ = other.amountRejected_;
        aPIID_ = other.aPIID_;
        averagePrice_ = other.averagePrice_;
        buyOrSell_ = other.buyOrSell_;
        clientOrderID_ = other.clientOrderID_;
        contractDate_ = other.contractDate_;
        contractName_ = other.contractName_;
        exchangeName_ = other.exchangeName_;
        hedgeFlag_ = other.hedgeFlag_;
        iDB_ = other.iDB_;
        lots_ = other.lots_;
        nonExecReason_ = other.nonExecReason_;
        oldAPIID_ = other.oldAPIID_;
        oldOrderID_ = other.oldOrderID_;
        openClose_ = other.openClose_;
        orderID_ = other.orderID_;
        orderStatus_ = other.orderStatus_;
        orderType_ = other.orderType_;
        pendingAveragePrice_ = other.pendingAveragePrice_;
        price1_ = other.price1_;
        price2_ = other.price2_;
        recordID_ = other.recordID_;
        recordTime_ = other.recordTime_;
        rejectedAveragePrice_ = other.rejectedAveragePrice_;
        submitTime_ = other.submitTime_;
        systemOrder_ = other.systemOrder_;
        traderAccount_ = other.traderAccount_;
        userId_ = other.userId_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HistoryOrder Clone() {
      // The clone owns its own unknown-field set, so changing either instance afterwards leaves
      // the other as it was.
      return new HistoryOrder(this);
    }

    /// <summary>Field number for the "AmountFilled" field.</summary>
    public const int AmountFilledFieldNumber = 1;
    /// <summary>
    /// Int32 fields like this one travel as varints under tag 8, which is field 1 shifted left by 3
    /// with wire type 0. Because 0 is the default and is never written, a reader cannot tell an
    /// explicit 0 from a missing field.
    /// </summary>
    private int amountFilled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AmountFilled {
      get { return amountFilled_; }
      set {
        amountFilled_ = value;
      }
    }

    /// <summary>Field number for the "AmountPending" field.</summary>
    public const int AmountPendingFieldNumber = 2;
    private int amountPending_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AmountPending {
      get { return amountPending_; }
      set {
        amountPending_ = value;
      }
    }

    /// <summary>Field number for the "AmountRejected" field.</summary>
    public const int AmountRejectedFieldNumber = 3;
    private int amountRejected_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AmountRejected {
      get { return amountRejected_; }
      set {
        amountRejected_ = value;
      }
    }

    /// <summary>Field number for the "APIID" field.</summary>
    public const int APIIDFieldNumber = 4;
    /// <summary>
    /// String fields start as an empty string, so the Length checks in Equals, GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom never meet null. This field's tag is 34, which is field
    /// 4 shifted left by 3 with wire type 2 (length-delimited).
    /// </summary>
    private string aPIID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string APIID {
      get { return aPIID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so callers must pass an empty string
        // to clear a text field. Every string setter below applies the same rule.
        aPIID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AveragePrice" field.</summary>
    public const int AveragePriceFieldNumber = 5;
    /// <summary>
    /// Prices are held as text, so Equals compares them as strings: "1.50" and "1.5" are different
    /// values, and no numeric check is made here.
    /// </summary>
    private string averagePrice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AveragePrice {
      get { return averagePrice_; }
      set {
        averagePrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BuyOrSell" field.</summary>
    public const int BuyOrSellFieldNumber = 6;
    /// <summary>
    /// Enum fields default to 0 and go on the wire as their integer value. MergeFrom casts whatever
    /// integer arrives, so a number with no name in OrderSides is still kept and written back
    /// unchanged.
    /// </summary>
    private global::Pelbetor.BackOffice.API.Proto.OrderSides buyOrSell_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderSides BuyOrSell {
      get { return buyOrSell_; }
      set {
        buyOrSell_ = value;
      }
    }

    /// <summary>Field number for the "ClientOrderID" field.</summary>
    public const int ClientOrderIDFieldNumber = 7;
    private string clientOrderID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientOrderID {
      get { return clientOrderID_; }
      set {
        clientOrderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContractDate" field.</summary>
    public const int ContractDateFieldNumber = 8;
    private string contractDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractDate {
      get { return contractDate_; }
      set {
        contractDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ContractName" field.</summary>
    public const int ContractNameFieldNumber = 9;
    private string contractName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractName {
      get { return contractName_; }
      set {
        contractName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ExchangeName" field.</summary>
    public const int ExchangeNameFieldNumber = 10;
    private string exchangeName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExchangeName {
      get { return exchangeName_; }
      set {
        exchangeName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HedgeFlag" field.</summary>
    public const int HedgeFlagFieldNumber = 11;
    private global::Pelbetor.BackOffice.API.Proto.PositionType hedgeFlag_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.PositionType HedgeFlag {
      get { return hedgeFlag_; }
      set {
        hedgeFlag_ = value;
      }
    }

    /// <summary>Field number for the "IDB" field.</summary>
    public const int IDBFieldNumber = 12;
    private string iDB_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IDB {
      get { return iDB_; }
      set {
        iDB_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Lots" field.</summary>
    public const int LotsFieldNumber = 13;
    private int lots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lots {
      get { return lots_; }
      set {
        lots_ = value;
      }
    }

    /// <summary>Field number for the "NonExecReason" field.</summary>
    public const int NonExecReasonFieldNumber = 14;
    private string nonExecReason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NonExecReason {
      get { return nonExecReason_; }
      set {
        nonExecReason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OldAPIID" field.</summary>
    public const int OldAPIIDFieldNumber = 15;
    private string oldAPIID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OldAPIID {
      get { return oldAPIID_; }
      set {
        oldAPIID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OldOrderID" field.</summary>
    public const int OldOrderIDFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag needs two varint bytes. (16 shifted left by 3) OR 2 gives
    /// 130, encoded as bytes 130 and 1. For this reason WriteTo passes two bytes and CalculateSize
    /// adds 2 for every field from here to field 30.
    /// </summary>
    private string oldOrderID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OldOrderID {
      get { return oldOrderID_; }
      set {
        oldOrderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OpenClose" field.</summary>
    public const int OpenCloseFieldNumber = 17;
    private global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose openClose_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose OpenClose {
      get { return openClose_; }
      set {
        openClose_ = value;
      }
    }

    /// <summary>Field number for the "OrderID" field.</summary>
    public const int OrderIDFieldNumber = 18;
    private string orderID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OrderID {
      get { return orderID_; }
      set {
        orderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OrderStatus" field.</summary>
    public const int OrderStatusFieldNumber = 19;
    private global::Pelbetor.BackOffice.API.Proto.OrderStates orderStatus_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderStates OrderStatus {
      get { return orderStatus_; }
      set {
        orderStatus_ = value;
      }
    }

    /// <summary>Field number for the "OrderType" field.</summary>
    public const int OrderTypeFieldNumber = 20;
    private global::Pelbetor.BackOffice.API.Proto.OrderTypes orderType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Pelbetor.BackOffice.API.Proto.OrderTypes OrderType {
      get { return orderType_; }
      set {
        orderType_ = value;
      }
    }

    /// <summary>Field number for the "PendingAveragePrice" field.</summary>
    public const int PendingAveragePriceFieldNumber = 21;
    private string pendingAveragePrice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PendingAveragePrice {
      get { return pendingAveragePrice_; }
      set {
        pendingAveragePrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Price1" field.</summary>
    public const int Price1FieldNumber = 22;
    private string price1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Price1 {
      get { return price1_; }
      set {
        price1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Price2" field.</summary>
    public const int Price2FieldNumber = 23;
    private string price2_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Price2 {
      get { return price2_; }
      set {
        price2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RecordID" field.</summary>
    public const int RecordIDFieldNumber = 24;
    /// <summary>
    /// Unsigned 64-bit field under tag 192 (field 24, wire type 0), written as bytes 192 and 1.
    /// Values above Int64.MaxValue still round-trip because it is read and written as UInt64.
    /// </summary>
    private ulong recordID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong RecordID {
      get { return recordID_; }
      set {
        recordID_ = value;
      }
    }

    /// <summary>Field number for the "RecordTime" field.</summary>
    public const int RecordTimeFieldNumber = 25;
    /// <summary>
    /// Times are stored as plain text. No parsing or format check happens in this type, so any
    /// string a sender supplies is kept as is.
    /// </summary>
    private string recordTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RecordTime {
      get { return recordTime_; }
      set {
        recordTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RejectedAveragePrice" field.</summary>
    public const int RejectedAveragePriceFieldNumber = 26;
    private string rejectedAveragePrice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RejectedAveragePrice {
      get { return rejectedAveragePrice_; }
      set {
        rejectedAveragePrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubmitTime" field.</summary>
    public const int SubmitTimeFieldNumber = 27;
    private string submitTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SubmitTime {
      get { return submitTime_; }
      set {
        submitTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SystemOrder" field.</summary>
    public const int SystemOrderFieldNumber = 28;
    private int systemOrder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SystemOrder {
      get { return systemOrder_; }
      set {
        systemOrder_ = value;
      }
    }

    /// <summary>Field number for the "TraderAccount" field.</summary>
    public const int TraderAccountFieldNumber = 29;
    private string traderAccount_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TraderAccount {
      get { return traderAccount_; }
      set {
        traderAccount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 30;
    /// <summary>
    /// Field 30 is the last. Its tag is (30 shifted left by 3) OR 2 = 242, written as bytes 242 and
    /// 1.
    /// </summary>
    private string userId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object that is not a HistoryOrder, becomes null through the as cast
      // and so compares unequal.
      return Equals(other as HistoryOrder);
    }

    /// <summary>
    /// Compares all thirty fields by value and then the unknown-field sets. Two messages that
    /// differ only in fields this type does not know are therefore still unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HistoryOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns at once, without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AmountFilled != other.AmountFilled) return false;
      if (AmountPending != other.AmountPending) return false;
      if (AmountRejected != other.AmountRejected) return false;
      // String fields compare with the string != operator, which is ordinal and case-sensitive.
      if (APIID != other.APIID) return false;
      if (AveragePrice != other.AveragePrice) return false;
      if (BuyOrSell != other.BuyOrSell) return false;
      if (ClientOrderID != other.ClientOrderID) return false;
      if (ContractDate != other.ContractDate) return false;
      if (ContractName != other.ContractName) return false;
      if (ExchangeName != other.ExchangeName) return false;
      if (HedgeFlag != other.HedgeFlag) return false;
      if (IDB != other.IDB) return false;
      if (Lots != other.Lots) return false;
      if (NonExecReason != other.NonExecReason) return false;
      if (OldAPIID != other.OldAPIID) return false;
      if (OldOrderID != other.OldOrderID) return false;
      if (OpenClose != other.OpenClose) return false;
      if (OrderID != other.OrderID) return false;
      if (OrderStatus != other.OrderStatus) return false;
      if (OrderType != other.OrderType) return false;
      if (PendingAveragePrice != other.PendingAveragePrice) return false;
      if (Price1 != other.Price1) return false;
      if (Price2 != other.Price2) return false;
      if (RecordID != other.RecordID) return false;
      if (RecordTime != other.RecordTime) return false;
      if (RejectedAveragePrice != other.RejectedAveragePrice) return false;
      if (SubmitTime != other.SubmitTime) return false;
      if (SystemOrder != other.SystemOrder) return false;
      if (TraderAccount != other.TraderAccount) return false;
      if (UserId != other.UserId) return false;
      // object.Equals returns true when both sets are null and false when only one is null, before
      // it calls UnknownFieldSet's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so a message with all defaults
    /// and no unknown fields hashes to exactly 1. Skipping defaults keeps this consistent with
    /// Equals, because equal messages have the same fields set. The result depends on mutable
    /// properties, so an instance used as a dictionary or set key must not be changed while it is
    /// stored there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AmountFilled != 0) hash ^= AmountFilled.GetHashCode();
      if (AmountPending != 0) hash ^= AmountPending.GetHashCode();
      if (AmountRejected != 0) hash ^= AmountRejected.GetHashCode();
      if (APIID.Length != 0) hash ^= APIID.GetHashCode();
      if (AveragePrice.Length != 0) hash ^= AveragePrice.GetHashCode();
      if (BuyOrSell != 0) hash ^= BuyOrSell.GetHashCode();
      if (ClientOrderID.Length != 0) hash ^= ClientOrderID.GetHashCode();
      if (ContractDate.Length != 0) hash ^= ContractDate.GetHashCode();
      if (ContractName.Length != 0) hash ^= ContractName.GetHashCode();
      if (ExchangeName.Length != 0) hash ^= ExchangeName.GetHashCode();
      if (HedgeFlag != 0) hash ^= HedgeFlag.GetHashCode();
      if (IDB.Length != 0) hash ^= IDB.GetHashCode();
      if (Lots != 0) hash ^= Lots.GetHashCode();
      if (NonExecReason.Length != 0) hash ^= NonExecReason.GetHashCode();
      if (OldAPIID.Length != 0) hash ^= OldAPIID.GetHashCode();
      if (OldOrderID.Length != 0) hash ^= OldOrderID.GetHashCode();
      if (OpenClose != 0) hash ^= OpenClose.GetHashCode();
      if (OrderID.Length != 0) hash ^= OrderID.GetHashCode();
      if (OrderStatus != 0) hash ^= OrderStatus.GetHashCode();
      if (OrderType != 0) hash ^= OrderType.GetHashCode();
      if (PendingAveragePrice.Length != 0) hash ^= PendingAveragePrice.GetHashCode();
      if (Price1.Length != 0) hash ^= Price1.GetHashCode();
      if (Price2.Length != 0) hash ^= Price2.GetHashCode();
      if (RecordID != 0UL) hash ^= RecordID.GetHashCode();
      if (RecordTime.Length != 0) hash ^= RecordTime.GetHashCode();
      if (RejectedAveragePrice.Length != 0) hash ^= RejectedAveragePrice.GetHashCode();
      if (SubmitTime.Length != 0) hash ^= SubmitTime.GetHashCode();
      if (SystemOrder != 0) hash ^= SystemOrder.GetHashCode();
      if (TraderAccount.Length != 0) hash ^= TraderAccount.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      // Unknown fields take part in the hash, just as they take part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString gives the JSON text that the debugger display on the
      // class also shows. It is for logging and inspection; the binary form comes from WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in ascending field-number order, as a fixed tag followed by
    /// the value, and then any unknown fields. Each tag is the varint of the field number shifted
    /// left by 3, OR the wire type. For example, AmountFilled gives 1 shifted by 3, OR 0, which is
    /// 8, and AveragePrice gives 5 shifted by 3, OR 2, which is 42. The byte count must equal
    /// CalculateSize, so the two methods have to change together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AmountFilled != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AmountFilled);
      }
      if (AmountPending != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(AmountPending);
      }
      if (AmountRejected != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AmountRejected);
      }
      if (APIID.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(APIID);
      }
      if (AveragePrice.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(AveragePrice);
      }
      if (BuyOrSell != 0) {
        output.WriteRawTag(48);
        // The enum is cast to int and written as a varint, the same way as an Int32 field.
        output.WriteEnum((int) BuyOrSell);
      }
      if (ClientOrderID.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ClientOrderID);
      }
      if (ContractDate.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ContractDate);
      }
      if (ContractName.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ContractName);
      }
      if (ExchangeName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ExchangeName);
      }
      if (HedgeFlag != 0) {
        output.WriteRawTag(88);
        output.WriteEnum((int) HedgeFlag);
      }
      if (IDB.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(IDB);
      }
      if (Lots != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Lots);
      }
      if (NonExecReason.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(NonExecReason);
      }
      if (OldAPIID.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(OldAPIID);
      }
      if (OldOrderID.Length != 0) {
        // Tags from 128 to 255 encode as two bytes. The low seven bits of 130 are 2; adding the
        // continuation bit 128 gives 130, and 130 shifted right by 7 gives the second byte, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(OldOrderID);
      }
      if (OpenClose != 0) {
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) OpenClose);
      }
      if (OrderID.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(OrderID);
      }
      if (OrderStatus != 0) {
        output.WriteRawTag(152, 1);
        output.WriteEnum((int) OrderStatus);
      }
      if (OrderType != 0) {
        output.WriteRawTag(160, 1);
        output.WriteEnum((int) OrderType);
      }
      if (PendingAveragePrice.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(PendingAveragePrice);
      }
      if (Price1.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(Price1);
      }
      if (Price2.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(Price2);
      }
      if (RecordID != 0UL) {
        // Field 24 with wire type 0 gives 192, which is split the same way into bytes 192 and 1.
        output.WriteRawTag(192, 1);
        output.WriteUInt64(RecordID);
      }
      if (RecordTime.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(RecordTime);
      }
      if (RejectedAveragePrice.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(RejectedAveragePrice);
      }
      if (SubmitTime.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(SubmitTime);
      }
      if (SystemOrder != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(SystemOrder);
      }
      if (TraderAccount.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(TraderAccount);
      }
      if (UserId.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(UserId);
      }
      // Unknown fields always come after the known ones, so their original position among the
      // known fields is not kept on a round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Mirrors WriteTo branch by branch. Each present field adds its tag length (1 byte for fields
    /// 1 to 15, 2 for fields 16 to 30) plus its encoded value. For example, AmountFilled = 300
    /// costs 1 + 2 = 3 bytes, since 300 needs two varint bytes. ContractName = "ABC" costs 1 + (1
    /// length byte + 3) = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AmountFilled != 0) {
        // ComputeInt32Size returns 10 for a negative value, because negative Int32 values are
        // sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AmountFilled);
      }
      if (AmountPending != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AmountPending);
      }
      if (AmountRejected != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AmountRejected);
      }
      if (APIID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(APIID);
      }
      if (AveragePrice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AveragePrice);
      }
      if (BuyOrSell != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BuyOrSell);
      }
      if (ClientOrderID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientOrderID);
      }
      if (ContractDate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractDate);
      }
      if (ContractName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContractName);
      }
      if (ExchangeName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExchangeName);
      }
      if (HedgeFlag != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HedgeFlag);
      }
      if (IDB.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IDB);
      }
      if (Lots != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lots);
      }
      if (NonExecReason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NonExecReason);
      }
      if (OldAPIID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OldAPIID);
      }
      if (OldOrderID.Length != 0) {
        // From field 16 onward the tag costs two bytes, matching the two-byte WriteRawTag calls in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OldOrderID);
      }
      if (OpenClose != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OpenClose);
      }
      if (OrderID.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OrderID);
      }
      if (OrderStatus != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OrderStatus);
      }
      if (OrderType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OrderType);
      }
      if (PendingAveragePrice.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PendingAveragePrice);
      }
      if (Price1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Price1);
      }
      if (Price2.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Price2);
      }
      if (RecordID != 0UL) {
        size += 2 + pb::CodedOutputStream.ComputeUInt64Size(RecordID);
      }
      if (RecordTime.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RecordTime);
      }
      if (RejectedAveragePrice.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RejectedAveragePrice);
      }
      if (SubmitTime.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SubmitTime);
      }
      if (SystemOrder != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SystemOrder);
      }
      if (TraderAccount.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TraderAccount);
      }
      if (UserId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (_unknownFields != null) {
        // Adds exactly the bytes that _unknownFields.WriteTo copies out at the end of WriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance: only non-default fields of other overwrite, so merging
    /// can never clear a field. For example, with this.Lots = 5, other.Lots = 0 leaves Lots at 5,
    /// while other.Lots = 3 sets it to 3. String values pass through the property setters, so the
    /// null check still applies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HistoryOrder other) {
      // A null source does nothing instead of throwing.
      if (other == null) {
        return;
      }
      if (other.AmountFilled != 0) {
        AmountFilled = other.AmountFilled;
      }
      if (other.AmountPending != 0) {
        AmountPending = other.AmountPending;
      }
      if (other.AmountRejected != 0) {
        AmountRejected = other.AmountRejected;
      }
      if (other.APIID.Length != 0) {
        APIID = other.APIID;
      }
      if (other.AveragePrice.Length != 0) {
        AveragePrice = other.AveragePrice;
      }
      if (other.BuyOrSell != 0) {
        BuyOrSell = other.BuyOrSell;
      }
      if (other.ClientOrderID.Length != 0) {
        ClientOrderID = other.ClientOrderID;
      }
      if (other.ContractDate.Length != 0) {
        ContractDate = other.ContractDate;
      }
      if (other.ContractName.Length != 0) {
        ContractName = other.ContractName;
      }
      if (other.ExchangeName.Length != 0) {
        ExchangeName = other.ExchangeName;
      }
      if (other.HedgeFlag != 0) {
        HedgeFlag = other.HedgeFlag;
      }
      if (other.IDB.Length != 0) {
        IDB = other.IDB;
      }
      if (other.Lots != 0) {
        Lots = other.Lots;
      }
      if (other.NonExecReason.Length != 0) {
        NonExecReason = other.NonExecReason;
      }
      if (other.OldAPIID.Length != 0) {
        OldAPIID = other.OldAPIID;
      }
      if (other.OldOrderID.Length != 0) {
        OldOrderID = other.OldOrderID;
      }
      if (other.OpenClose != 0) {
        OpenClose = other.OpenClose;
      }
      if (other.OrderID.Length != 0) {
        OrderID = other.OrderID;
      }
      if (other.OrderStatus != 0) {
        OrderStatus = other.OrderStatus;
      }
      if (other.OrderType != 0) {
        OrderType = other.OrderType;
      }
      if (other.PendingAveragePrice.Length != 0) {
        PendingAveragePrice = other.PendingAveragePrice;
      }
      if (other.Price1.Length != 0) {
        Price1 = other.Price1;
      }
      if (other.Price2.Length != 0) {
        Price2 = other.Price2;
      }
      if (other.RecordID != 0UL) {
        RecordID = other.RecordID;
      }
      if (other.RecordTime.Length != 0) {
        RecordTime = other.RecordTime;
      }
      if (other.RejectedAveragePrice.Length != 0) {
        RejectedAveragePrice = other.RejectedAveragePrice;
      }
      if (other.SubmitTime.Length != 0) {
        SubmitTime = other.SubmitTime;
      }
      if (other.SystemOrder != 0) {
        SystemOrder = other.SystemOrder;
      }
      if (other.TraderAccount.Length != 0) {
        TraderAccount = other.TraderAccount;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      // The helper returns a set holding the fields of both. When this instance had none, that is
      // a new set, so the result must be assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of the input, and assigns each known
    /// field. A field that appears twice keeps its last value. Fields already set on this instance
    /// and absent from the input stay as they were. A known field number that arrives with a
    /// different wire type produces a different tag, so it falls to the default case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unlisted tag is read and stored in _unknownFields, which WriteTo later writes
            // back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            AmountFilled = input.ReadInt32();
            break;
          }
          case 16: {
            AmountPending = input.ReadInt32();
            break;
          }
          case 24: {
            AmountRejected = input.ReadInt32();
            break;
          }
          case 34: {
            APIID = input.ReadString();
            break;
          }
          case 42: {
            AveragePrice = input.ReadString();
            break;
          }
          case 48: {
            // Enums are assigned to the backing field directly with an unchecked cast, so integers
            // outside the named values are kept as they arrive.
            buyOrSell_ = (global::Pelbetor.BackOffice.API.Proto.OrderSides) input.ReadEnum();
            break;
          }
          case 58: {
            ClientOrderID = input.ReadString();
            break;
          }
          case 66: {
            ContractDate = input.ReadString();
            break;
          }
          case 74: {
            ContractName = input.ReadString();
            break;
          }
          case 82: {
            ExchangeName = input.ReadString();
            break;
          }
          case 88: {
            hedgeFlag_ = (global::Pelbetor.BackOffice.API.Proto.PositionType) input.ReadEnum();
            break;
          }
          case 98: {
            IDB = input.ReadString();
            break;
          }
          case 104: {
            Lots = input.ReadInt32();
            break;
          }
          case 114: {
            NonExecReason = input.ReadString();
            break;
          }
          case 122: {
            OldAPIID = input.ReadString();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 130 and 1 written for field 16
          // arrive here as the single value 130.
          case 130: {
            OldOrderID = input.ReadString();
            break;
          }
          case 136: {
            openClose_ = (global::Pelbetor.BackOffice.API.Proto.OrderOpenOrClose) input.ReadEnum();
            break;
          }
          case 146: {
            OrderID = input.ReadString();
            break;
          }
          case 152: {
            orderStatus_ = (global::Pelbetor.BackOffice.API.Proto.OrderStates) input.ReadEnum();
            break;
          }
          case 160: {
            orderType_ = (global::Pelbetor.BackOffice.API.Proto.OrderTypes) input.ReadEnum();
            break;
          }
          case 170: {
            PendingAveragePrice = input.ReadString();
            break;
          }
          case 178: {
            Price1 = input.ReadString();
            break;
          }
          case 186: {
            Price2 = input.ReadString();
            break;
          }
          case 192: {
            // Read as an unsigned 64-bit varint, matching WriteUInt64 in WriteTo.
            RecordID = input.ReadUInt64();
            break;
          }
          case 202: {
            RecordTime = input.ReadString();
            break;
          }
          case 210: {
            RejectedAveragePrice = input.ReadString();
            break;
          }
          case 218: {
            SubmitTime = input.ReadString();
            break;
          }
          case 224: {
            SystemOrder = input.ReadInt32();
            break;
          }
          case 234: {
            TraderAccount = input.ReadString();
            break;
          }
          // The switch has one case per field. Adding a field therefore needs a new case here plus
          // matching branches in WriteTo, CalculateSize, MergeFrom(HistoryOrder), Equals,
          // GetHashCode and the copy constructor.
          case 242: {
            UserId = input.ReadString();
            break;
          }
        }
      }
    }

}

#endregion

}

#endregion Designer generated code
