#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ProtoMessageWrapper : pb::IMessage<ProtoMessageWrapper>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<ProtoMessageWrapper> _parser = new pb::MessageParser<ProtoMessageWrapper>(() => new ProtoMessageWrapper());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ProtoMessageWrapper> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Pelbetor.BackOffice.API.Proto.ProtoMessageWrapperReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ProtoMessageWrapper() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ProtoMessageWrapper(ProtoMessageWrapper other) : this() {
      switch (other.PacketCase) {
        case PacketOneofCase.AccountBalance:
          AccountBalance = other.AccountBalance.Clone();
          break;
        case PacketOneofCase.Accounts:
          Accounts = other.Accounts.Clone();
          break;
        case PacketOneofCase.Commodities:
          Commodities = other.Commodities.Clone();
          break;
        case PacketOneofCase.Contracts:
          Contracts = other.Contracts.Clone();
          break;
        case PacketOneofCase.ErrorMessage:
          ErrorMessage = other.ErrorMessage.Clone();
          break;
        case PacketOneofCase.ExchangeRates:
          ExchangeRates = other.ExchangeRates.Clone();
          break;
        case PacketOneofCase.HistoryFills:
          HistoryFills = other.HistoryFills.Clone();
          break;
        case PacketOneofCase.HistoryOrders:
          HistoryOrders = other.HistoryOrders.Clone();
          break;
        case PacketOneofCase.HistoryPositions:
          HistoryPositions = other.HistoryPositions.Clone();
          break;
        case PacketOneofCase.HistoryUserAccounts:
          HistoryUserAccounts = other.HistoryUserAccounts.Clone();
          break;
        case PacketOneofCase.Login:
          Login = other.Login.Clone();
          break;
        case PacketOneofCase.LogonStatus:
          LogonStatus = other.LogonStatus.Clone();
          break;
        case PacketOneofCase.OutstandingFills:
          OutstandingFills = other.OutstandingFills.Clone();
          break;
        case PacketOneofCase.UserCommodities:
          UserCommodities = other.UserCommodities.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ProtoMessageWrapper Clone() {
      return new ProtoMessageWrapper(this);
    }

    /// <summary>Field number for the "accountBalance" field.</summary>
    public const int AccountBalanceFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.AccountBalance AccountBalance {
      get { return packetCase_ == PacketOneofCase.AccountBalance ? (global::Pelbetor.BackOffice.API.Proto.AccountBalance) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.AccountBalance;
      }
    }

    /// <summary>Field number for the "accounts" field.</summary>
    public const int AccountsFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.Accounts Accounts {
      get { return packetCase_ == PacketOneofCase.Accounts ? (global::Pelbetor.BackOffice.API.Proto.Accounts) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.Accounts;
      }
    }

    /// <summary>Field number for the "commodities" field.</summary>
    public const int CommoditiesFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.Commodities Commodities {
      get { return packetCase_ == PacketOneofCase.Commodities ? (global::Pelbetor.BackOffice.API.Proto.Commodities) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.Commodities;
      }
    }

    /// <summary>Field number for the "contracts" field.</summary>
    public const int ContractsFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.Contracts Contracts {
      get { return packetCase_ == PacketOneofCase.Contracts ? (global::Pelbetor.BackOffice.API.Proto.Contracts) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.Contracts;
      }
    }

    /// <summary>Field number for the "errorMessage" field.</summary>
    public const int ErrorMessageFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.ErrorMessage ErrorMessage {
      get { return packetCase_ == PacketOneofCase.ErrorMessage ? (global::Pelbetor.BackOffice.API.Proto.ErrorMessage) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.ErrorMessage;
      }
    }

    /// <summary>Field number for the "exchangeRates" field.</summary>
    public const int ExchangeRatesFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.ExchangeRates ExchangeRates {
      get { return packetCase_ == PacketOneofCase.ExchangeRates ? (global::Pelbetor.BackOffice.API.Proto.ExchangeRates) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.ExchangeRates;
      }
    }

    /// <summary>Field number for the "historyFills" field.</summary>
    public const int HistoryFillsFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.HistoryFills HistoryFills {
      get { return packetCase_ == PacketOneofCase.HistoryFills ? (global::Pelbetor.BackOffice.API.Proto.HistoryFills) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.HistoryFills;
      }
    }

    /// <summary>Field number for the "historyOrders" field.</summary>
    public const int HistoryOrdersFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.HistoryOrders HistoryOrders {
      get { return packetCase_ == PacketOneofCase.HistoryOrders ? (global::Pelbetor.BackOffice.API.Proto.HistoryOrders) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.HistoryOrders;
      }
    }

    /// <summary>Field number for the "historyPositions" field.</summary>
    public const int HistoryPositionsFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.HistoryPositions HistoryPositions {
      get { return packetCase_ == PacketOneofCase.HistoryPositions ? (global::Pelbetor.BackOffice.API.Proto.HistoryPositions) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.HistoryPositions;
      }
    }

    /// <summary>Field number for the "historyUserAccounts" field.</summary>
    public const int HistoryUserAccountsFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts HistoryUserAccounts {
      get { return packetCase_ == PacketOneofCase.HistoryUserAccounts ? (global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.HistoryUserAccounts;
      }
    }

    /// <summary>Field number for the "login" field.</summary>
    public const int LoginFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.Login Login {
      get { return packetCase_ == PacketOneofCase.Login ? (global::Pelbetor.BackOffice.API.Proto.Login) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.Login;
      }
    }

    /// <summary>Field number for the "logonStatus" field.</summary>
    public const int LogonStatusFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.LogonStatus LogonStatus {
      get { return packetCase_ == PacketOneofCase.LogonStatus ? (global::Pelbetor.BackOffice.API.Proto.LogonStatus) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.LogonStatus;
      }
    }

    /// <summary>Field number for the "outstandingFills" field.</summary>
    public const int OutstandingFillsFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.OutstandingFills OutstandingFills {
      get { return packetCase_ == PacketOneofCase.OutstandingFills ? (global::Pelbetor.BackOffice.API.Proto.OutstandingFills) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.OutstandingFills;
      }
    }

    /// <summary>Field number for the "userCommodities" field.</summary>
    public const int UserCommoditiesFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pelbetor.BackOffice.API.Proto.UserCommodities UserCommodities {
      get { return packetCase_ == PacketOneofCase.UserCommodities ? (global::Pelbetor.BackOffice.API.Proto.UserCommodities) packet_ : null; }
      set {
        packet_ = value;
        packetCase_ = value == null ? PacketOneofCase.None : PacketOneofCase.UserCommodities;
      }
    }

    private object packet_;
    /// <summary>Enum of possible cases for the "Packet" oneof.</summary>
    public enum PacketOneofCase {
      None = 0,
      AccountBalance = 1,
      Accounts = 2,
      Commodities = 3,
      Contracts = 4,
      ErrorMessage = 5,
      ExchangeRates = 6,
      HistoryFills = 7,
      HistoryOrders = 8,
      HistoryPositions = 9,
      HistoryUserAccounts = 10,
      Login = 11,
      LogonStatus = 12,
      OutstandingFills = 13,
      UserCommodities = 14,
    }
    private PacketOneofCase packetCase_ = PacketOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PacketOneofCase PacketCase {
      get { return packetCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPacket() {
      packetCase_ = PacketOneofCase.None;
      packet_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ProtoMessageWrapper);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ProtoMessageWrapper other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(AccountBalance, other.AccountBalance)) return false;
      if (!object.Equals(Accounts, other.Accounts)) return false;
      if (!object.Equals(Commodities, other.Commodities)) return false;
      if (!object.Equals(Contracts, other.Contracts)) return false;
      if (!object.Equals(ErrorMessage, other.ErrorMessage)) return false;
      if (!object.Equals(ExchangeRates, other.ExchangeRates)) return false;
      if (!object.Equals(HistoryFills, other.HistoryFills)) return false;
      if (!object.Equals(HistoryOrders, other.HistoryOrders)) return false;
      if (!object.Equals(HistoryPositions, other.HistoryPositions)) return false;
      if (!object.Equals(HistoryUserAccounts, other.HistoryUserAccounts)) return false;
      if (!object.Equals(Login, other.Login)) return false;
      if (!object.Equals(LogonStatus, other.LogonStatus)) return false;
      if (!object.Equals(OutstandingFills, other.OutstandingFills)) return false;
      if (!object.Equals(UserCommodities, other.UserCommodities)) return false;
      if (PacketCase != other.PacketCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (packetCase_ == PacketOneofCase.AccountBalance) hash ^= AccountBalance.GetHashCode();
      if (packetCase_ == PacketOneofCase.Accounts) hash ^= Accounts.GetHashCode();
      if (packetCase_ == PacketOneofCase.Commodities) hash ^= Commodities.GetHashCode();
      if (packetCase_ == PacketOneofCase.Contracts) hash ^= Contracts.GetHashCode();
      if (packetCase_ == PacketOneofCase.ErrorMessage) hash ^= ErrorMessage.GetHashCode();
      if (packetCase_ == PacketOneofCase.ExchangeRates) hash ^= ExchangeRates.GetHashCode();
      if (packetCase_ == PacketOneofCase.HistoryFills) hash ^= HistoryFills.GetHashCode();
      if (packetCase_ == PacketOneofCase.HistoryOrders) hash ^= HistoryOrders.GetHashCode();
      if (packetCase_ == PacketOneofCase.HistoryPositions) hash ^= HistoryPositions.GetHashCode();
      if (packetCase_ == PacketOneofCase.HistoryUserAccounts) hash ^= HistoryUserAccounts.GetHashCode();
      if (packetCase_ == PacketOneofCase.Login) hash ^= Login.GetHashCode();
      if (packetCase_ == PacketOneofCase.LogonStatus) hash ^= LogonStatus.GetHashCode();
      if (packetCase_ == PacketOneofCase.OutstandingFills) hash ^= OutstandingFills.GetHashCode();
      if (packetCase_ == PacketOneofCase.UserCommodities) hash ^= UserCommodities.GetHashCode();
      hash ^= (int) packetCase_;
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
      if (packetCase_ == PacketOneofCase.AccountBalance) {
        output.WriteRawTag(10);
        output.WriteMessage(AccountBalance);
      }
      if (packetCase_ == PacketOneofCase.Accounts) {
        output.WriteRawTag(18);
        output.WriteMessage(Accounts);
      }
      if (packetCase_ == PacketOneofCase.Commodities) {
        output.WriteRawTag(26);
        output.WriteMessage(Commodities);
      }
      if (packetCase_ == PacketOneofCase.Contracts) {
        output.WriteRawTag(34);
        output.WriteMessage(Contracts);
      }
      if (packetCase_ == PacketOneofCase.ErrorMessage) {
        output.WriteRawTag(42);
        output.WriteMessage(ErrorMessage);
      }
      if (packetCase_ == PacketOneofCase.ExchangeRates) {
        output.WriteRawTag(50);
        output.WriteMessage(ExchangeRates);
      }
      if (packetCase_ == PacketOneofCase.HistoryFills) {
        output.WriteRawTag(58);
        output.WriteMessage(HistoryFills);
      }
      if (packetCase_ == PacketOneofCase.HistoryOrders) {
        output.WriteRawTag(66);
        output.WriteMessage(HistoryOrders);
      }
      if (packetCase_ == PacketOneofCase.HistoryPositions) {
        output.WriteRawTag(74);
        output.WriteMessage(HistoryPositions);
      }
      if (packetCase_ == PacketOneofCase.HistoryUserAccounts) {
        output.WriteRawTag(82);
        output.WriteMessage(HistoryUserAccounts);
      }
      if (packetCase_ == PacketOneofCase.Login) {
        output.WriteRawTag(90);
        output.WriteMessage(Login);
      }
      if (packetCase_ == PacketOneofCase.LogonStatus) {
        output.WriteRawTag(98);
        output.WriteMessage(LogonStatus);
      }
      if (packetCase_ == PacketOneofCase.OutstandingFills) {
        output.WriteRawTag(106);
        output.WriteMessage(OutstandingFills);
      }
      if (packetCase_ == PacketOneofCase.UserCommodities) {
        output.WriteRawTag(114);
        output.WriteMessage(UserCommodities);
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
      if (packetCase_ == PacketOneofCase.AccountBalance) {
        output.WriteRawTag(10);
        output.WriteMessage(AccountBalance);
      }
      if (packetCase_ == PacketOneofCase.Accounts) {
        output.WriteRawTag(18);
        output.WriteMessage(Accounts);
      }
      if (packetCase_ == PacketOneofCase.Commodities) {
        output.WriteRawTag(26);
        output.WriteMessage(Commodities);
      }
      if (packetCase_ == PacketOneofCase.Contracts) {
        output.WriteRawTag(34);
        output.WriteMessage(Contracts);
      }
      if (packetCase_ == PacketOneofCase.ErrorMessage) {
        output.WriteRawTag(42);
        output.WriteMessage(ErrorMessage);
      }
      if (packetCase_ == PacketOneofCase.ExchangeRates) {
        output.WriteRawTag(50);
        output.WriteMessage(ExchangeRates);
      }
      if (packetCase_ == PacketOneofCase.HistoryFills) {
        output.WriteRawTag(58);
        output.WriteMessage(HistoryFills);
      }
      if (packetCase_ == PacketOneofCase.HistoryOrders) {
        output.WriteRawTag(66);
        output.WriteMessage(HistoryOrders);
      }
      if (packetCase_ == PacketOneofCase.HistoryPositions) {
        output.WriteRawTag(74);
        output.WriteMessage(HistoryPositions);
      }
      if (packetCase_ == PacketOneofCase.HistoryUserAccounts) {
        output.WriteRawTag(82);
        output.WriteMessage(HistoryUserAccounts);
      }
      if (packetCase_ == PacketOneofCase.Login) {
        output.WriteRawTag(90);
        output.WriteMessage(Login);
      }
      if (packetCase_ == PacketOneofCase.LogonStatus) {
        output.WriteRawTag(98);
        output.WriteMessage(LogonStatus);
      }
      if (packetCase_ == PacketOneofCase.OutstandingFills) {
        output.WriteRawTag(106);
        output.WriteMessage(OutstandingFills);
      }
      if (packetCase_ == PacketOneofCase.UserCommodities) {
        output.WriteRawTag(114);
        output.WriteMessage(UserCommodities);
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
      if (packetCase_ == PacketOneofCase.AccountBalance) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AccountBalance);
      }
      if (packetCase_ == PacketOneofCase.Accounts) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Accounts);
      }
      if (packetCase_ == PacketOneofCase.Commodities) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Commodities);
      }
      if (packetCase_ == PacketOneofCase.Contracts) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Contracts);
      }
      if (packetCase_ == PacketOneofCase.ErrorMessage) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorMessage);
      }
      if (packetCase_ == PacketOneofCase.ExchangeRates) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExchangeRates);
      }
      if (packetCase_ == PacketOneofCase.HistoryFills) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoryFills);
      }
      if (packetCase_ == PacketOneofCase.HistoryOrders) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoryOrders);
      }
      if (packetCase_ == PacketOneofCase.HistoryPositions) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoryPositions);
      }
      if (packetCase_ == PacketOneofCase.HistoryUserAccounts) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoryUserAccounts);
      }
      if (packetCase_ == PacketOneofCase.Login) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Login);
      }
      if (packetCase_ == PacketOneofCase.LogonStatus) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LogonStatus);
      }
      if (packetCase_ == PacketOneofCase.OutstandingFills) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OutstandingFills);
      }
      if (packetCase_ == PacketOneofCase.UserCommodities) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserCommodities);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ProtoMessageWrapper other) {
      if (other == null) {
        return;
      }
      switch (other.PacketCase) {
        case PacketOneofCase.AccountBalance:
          if (AccountBalance == null) {
            AccountBalance = new global::Pelbetor.BackOffice.API.Proto.AccountBalance();
          }
          AccountBalance.MergeFrom(other.AccountBalance);
          break;
        case PacketOneofCase.Accounts:
          if (Accounts == null) {
            Accounts = new global::Pelbetor.BackOffice.API.Proto.Accounts();
          }
          Accounts.MergeFrom(other.Accounts);
          break;
        case PacketOneofCase.Commodities:
          if (Commodities == null) {
            Commodities = new global::Pelbetor.BackOffice.API.Proto.Commodities();
          }
          Commodities.MergeFrom(other.Commodities);
          break;
        case PacketOneofCase.Contracts:
          if (Contracts == null) {
            Contracts = new global::Pelbetor.BackOffice.API.Proto.Contracts();
          }
          Contracts.MergeFrom(other.Contracts);
          break;
        case PacketOneofCase.ErrorMessage:
          if (ErrorMessage == null) {
            ErrorMessage = new global::Pelbetor.BackOffice.API.Proto.ErrorMessage();
          }
          ErrorMessage.MergeFrom(other.ErrorMessage);
          break;
        case PacketOneofCase.ExchangeRates:
          if (ExchangeRates == null) {
            ExchangeRates = new global::Pelbetor.BackOffice.API.Proto.ExchangeRates();
          }
          ExchangeRates.MergeFrom(other.ExchangeRates);
          break;
        case PacketOneofCase.HistoryFills:
          if (HistoryFills == null) {
            HistoryFills = new global::Pelbetor.BackOffice.API.Proto.HistoryFills();
          }
          HistoryFills.MergeFrom(other.HistoryFills);
          break;
        case PacketOneofCase.HistoryOrders:
          if (HistoryOrders == null) {
            HistoryOrders = new global::Pelbetor.BackOffice.API.Proto.HistoryOrders();
          }
          HistoryOrders.MergeFrom(other.HistoryOrders);
          break;
        case PacketOneofCase.HistoryPositions:
          if (HistoryPositions == null) {
            HistoryPositions = new global::Pelbetor.BackOffice.API.Proto.HistoryPositions();
          }
          HistoryPositions.MergeFrom(other.HistoryPositions);
          break;
        case PacketOneofCase.HistoryUserAccounts:
          if (HistoryUserAccounts == null) {
            HistoryUserAccounts = new global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts();
          }
          HistoryUserAccounts.MergeFrom(other.HistoryUserAccounts);
          break;
        case PacketOneofCase.Login:
          if (Login == null) {
            Login = new global::Pelbetor.BackOffice.API.Proto.Login();
          }
          Login.MergeFrom(other.Login);
          break;
        case PacketOneofCase.LogonStatus:
          if (LogonStatus == null) {
            LogonStatus = new global::Pelbetor.BackOffice.API.Proto.LogonStatus();
          }
          LogonStatus.MergeFrom(other.LogonStatus);
          break;
        case PacketOneofCase.OutstandingFills:
          if (OutstandingFills == null) {
            OutstandingFills = new global::Pelbetor.BackOffice.API.Proto.OutstandingFills();
          }
          OutstandingFills.MergeFrom(other.OutstandingFills);
          break;
        case PacketOneofCase.UserCommodities:
          if (UserCommodities == null) {
            UserCommodities = new global::Pelbetor.BackOffice.API.Proto.UserCommodities();
          }
          UserCommodities.MergeFrom(other.UserCommodities);
          break;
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
            global::Pelbetor.BackOffice.API.Proto.AccountBalance subBuilder = new global::Pelbetor.BackOffice.API.Proto.AccountBalance();
            if (packetCase_ == PacketOneofCase.AccountBalance) {
              subBuilder.MergeFrom(AccountBalance);
            }
            input.ReadMessage(subBuilder);
            AccountBalance = subBuilder;
            break;
          }
          case 18: {
            global::Pelbetor.BackOffice.API.Proto.Accounts subBuilder = new global::Pelbetor.BackOffice.API.Proto.Accounts();
            if (packetCase_ == PacketOneofCase.Accounts) {
              subBuilder.MergeFrom(Accounts);
            }
            input.ReadMessage(subBuilder);
            Accounts = subBuilder;
            break;
          }
          case 26: {
            global::Pelbetor.BackOffice.API.Proto.Commodities subBuilder = new global::Pelbetor.BackOffice.API.Proto.Commodities();
            if (packetCase_ == PacketOneofCase.Commodities) {
              subBuilder.MergeFrom(Commodities);
            }
            input.ReadMessage(subBuilder);
            Commodities = subBuilder;
            break;
          }
          case 34: {
            global::Pelbetor.BackOffice.API.Proto.Contracts subBuilder = new global::Pelbetor.BackOffice.API.Proto.Contracts();
            if (packetCase_ == PacketOneofCase.Contracts) {
              subBuilder.MergeFrom(Contracts);
            }
            input.ReadMessage(subBuilder);
            Contracts = subBuilder;
            break;
          }
          case 42: {
            global::Pelbetor.BackOffice.API.Proto.ErrorMessage subBuilder = new global::Pelbetor.BackOffice.API.Proto.ErrorMessage();
            if (packetCase_ == PacketOneofCase.ErrorMessage) {
              subBuilder.MergeFrom(ErrorMessage);
            }
            input.ReadMessage(subBuilder);
            ErrorMessage = subBuilder;
            break;
          }
          case 50: {
            global::Pelbetor.BackOffice.API.Proto.ExchangeRates subBuilder = new global::Pelbetor.BackOffice.API.Proto.ExchangeRates();
            if (packetCase_ == PacketOneofCase.ExchangeRates) {
              subBuilder.MergeFrom(ExchangeRates);
            }
            input.ReadMessage(subBuilder);
            ExchangeRates = subBuilder;
            break;
          }
          case 58: {
            global::Pelbetor.BackOffice.API.Proto.HistoryFills subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryFills();
            if (packetCase_ == PacketOneofCase.HistoryFills) {
              subBuilder.MergeFrom(HistoryFills);
            }
            input.ReadMessage(subBuilder);
            HistoryFills = subBuilder;
            break;
          }
          case 66: {
            global::Pelbetor.BackOffice.API.Proto.HistoryOrders subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryOrders();
            if (packetCase_ == PacketOneofCase.HistoryOrders) {
              subBuilder.MergeFrom(HistoryOrders);
            }
            input.ReadMessage(subBuilder);
            HistoryOrders = subBuilder;
            break;
          }
          case 74: {
            global::Pelbetor.BackOffice.API.Proto.HistoryPositions subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryPositions();
            if (packetCase_ == PacketOneofCase.HistoryPositions) {
              subBuilder.MergeFrom(HistoryPositions);
            }
            input.ReadMessage(subBuilder);
            HistoryPositions = subBuilder;
            break;
          }
          case 82: {
            global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts();
            if (packetCase_ == PacketOneofCase.HistoryUserAccounts) {
              subBuilder.MergeFrom(HistoryUserAccounts);
            }
            input.ReadMessage(subBuilder);
            HistoryUserAccounts = subBuilder;
            break;
          }
          case 90: {
            global::Pelbetor.BackOffice.API.Proto.Login subBuilder = new global::Pelbetor.BackOffice.API.Proto.Login();
            if (packetCase_ == PacketOneofCase.Login) {
              subBuilder.MergeFrom(Login);
            }
            input.ReadMessage(subBuilder);
            Login = subBuilder;
            break;
          }
          case 98: {
            global::Pelbetor.BackOffice.API.Proto.LogonStatus subBuilder = new global::Pelbetor.BackOffice.API.Proto.LogonStatus();
            if (packetCase_ == PacketOneofCase.LogonStatus) {
              subBuilder.MergeFrom(LogonStatus);
            }
            input.ReadMessage(subBuilder);
            LogonStatus = subBuilder;
            break;
          }
          case 106: {
            global::Pelbetor.BackOffice.API.Proto.OutstandingFills subBuilder = new global::Pelbetor.BackOffice.API.Proto.OutstandingFills();
            if (packetCase_ == PacketOneofCase.OutstandingFills) {
              subBuilder.MergeFrom(OutstandingFills);
            }
            input.ReadMessage(subBuilder);
            OutstandingFills = subBuilder;
            break;
          }
          case 114: {
            global::Pelbetor.BackOffice.API.Proto.UserCommodities subBuilder = new global::Pelbetor.BackOffice.API.Proto.UserCommodities();
            if (packetCase_ == PacketOneofCase.UserCommodities) {
              subBuilder.MergeFrom(UserCommodities);
            }
            input.ReadMessage(subBuilder);
            UserCommodities = subBuilder;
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
            global::Pelbetor.BackOffice.API.Proto.AccountBalance subBuilder = new global::Pelbetor.BackOffice.API.Proto.AccountBalance();
            if (packetCase_ == PacketOneofCase.AccountBalance) {
              subBuilder.MergeFrom(AccountBalance);
            }
            input.ReadMessage(subBuilder);
            AccountBalance = subBuilder;
            break;
          }
          case 18: {
            global::Pelbetor.BackOffice.API.Proto.Accounts subBuilder = new global::Pelbetor.BackOffice.API.Proto.Accounts();
            if (packetCase_ == PacketOneofCase.Accounts) {
              subBuilder.MergeFrom(Accounts);
            }
            input.ReadMessage(subBuilder);
            Accounts = subBuilder;
            break;
          }
          case 26: {
            global::Pelbetor.BackOffice.API.Proto.Commodities subBuilder = new global::Pelbetor.BackOffice.API.Proto.Commodities();
            if (packetCase_ == PacketOneofCase.Commodities) {
              subBuilder.MergeFrom(Commodities);
            }
            input.ReadMessage(subBuilder);
            Commodities = subBuilder;
            break;
          }
          case 34: {
            global::Pelbetor.BackOffice.API.Proto.Contracts subBuilder = new global::Pelbetor.BackOffice.API.Proto.Contracts();
            if (packetCase_ == PacketOneofCase.Contracts) {
              subBuilder.MergeFrom(Contracts);
            }
            input.ReadMessage(subBuilder);
            Contracts = subBuilder;
            break;
          }
          case 42: {
            global::Pelbetor.BackOffice.API.Proto.ErrorMessage subBuilder = new global::Pelbetor.BackOffice.API.Proto.ErrorMessage();
            if (packetCase_ == PacketOneofCase.ErrorMessage) {
              subBuilder.MergeFrom(ErrorMessage);
            }
            input.ReadMessage(subBuilder);
            ErrorMessage = subBuilder;
            break;
          }
          case 50: {
            global::Pelbetor.BackOffice.API.Proto.ExchangeRates subBuilder = new global::Pelbetor.BackOffice.API.Proto.ExchangeRates();
            if (packetCase_ == PacketOneofCase.ExchangeRates) {
              subBuilder.MergeFrom(ExchangeRates);
            }
            input.ReadMessage(subBuilder);
            ExchangeRates = subBuilder;
            break;
          }
          case 58: {
            global::Pelbetor.BackOffice.API.Proto.HistoryFills subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryFills();
            if (packetCase_ == PacketOneofCase.HistoryFills) {
              subBuilder.MergeFrom(HistoryFills);
            }
            input.ReadMessage(subBuilder);
            HistoryFills = subBuilder;
            break;
          }
          case 66: {
            global::Pelbetor.BackOffice.API.Proto.HistoryOrders subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryOrders();
            if (packetCase_ == PacketOneofCase.HistoryOrders) {
              subBuilder.MergeFrom(HistoryOrders);
            }
            input.ReadMessage(subBuilder);
            HistoryOrders = subBuilder;
            break;
          }
          case 74: {
            global::Pelbetor.BackOffice.API.Proto.HistoryPositions subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryPositions();
            if (packetCase_ == PacketOneofCase.HistoryPositions) {
              subBuilder.MergeFrom(HistoryPositions);
            }
            input.ReadMessage(subBuilder);
            HistoryPositions = subBuilder;
            break;
          }
          case 82: {
            global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts subBuilder = new global::Pelbetor.BackOffice.API.Proto.HistoryUserAccounts();
            if (packetCase_ == PacketOneofCase.HistoryUserAccounts) {
              subBuilder.MergeFrom(HistoryUserAccounts);
            }
            input.ReadMessage(subBuilder);
            HistoryUserAccounts = subBuilder;
            break;
          }
          case 90: {
            global::Pelbetor.BackOffice.API.Proto.Login subBuilder = new global::Pelbetor.BackOffice.API.Proto.Login();
            if (packetCase_ == PacketOneofCase.Login) {
              subBuilder.MergeFrom(Login);
            }
            input.ReadMessage(subBuilder);
            Login = subBuilder;
            break;
          }
          case 98: {
            global::Pelbetor.BackOffice.API.Proto.LogonStatus subBuilder = new global::Pelbetor.BackOffice.API.Proto.LogonStatus();
            if (packetCase_ == PacketOneofCase.LogonStatus) {
              subBuilder.MergeFrom(LogonStatus);
            }
            input.ReadMessage(subBuilder);
            LogonStatus = subBuilder;
            break;
          }
          case 106: {
            global::Pelbetor.BackOffice.API.Proto.OutstandingFills subBuilder = new global::Pelbetor.BackOffice.API.Proto.OutstandingFills();
            if (packetCase_ == PacketOneofCase.OutstandingFills) {
              subBuilder.MergeFrom(OutstandingFills);
            }
            input.ReadMessage(subBuilder);
            OutstandingFills = subBuilder;
            break;
          }
          case 114: {
            global::Pelbetor.BackOffice.API.Proto.UserCommodities subBuilder = new global::Pelbetor.BackOffice.API.Proto.UserCommodities();
            if (packetCase_ == PacketOneofCase.UserCommodities) {
              subBuilder.MergeFrom(UserCommodities);
            }
            input.ReadMessage(subBuilder);
            UserCommodities = subBuilder;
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
