#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  /// <summary>Holder for reflection information generated from ProtoMessageWrapper.proto</summary>
  public static class ProtoMessageWrapperReflection {

    #region Descriptor
    /// <summary>File descriptor for ProtoMessageWrapper.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // No lazy check is needed here because the static constructor has finished before this
      // getter can run; if that constructor threw, each access raises TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor shown below and never changed after type
    /// initialization.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading each dependency's Descriptor property runs that class's static constructor first, so
    /// every imported file descriptor is built before this one.
    /// </summary>
    static ProtoMessageWrapperReflection() {
      // The fragments are joined in order and then decoded into the serialized descriptor bytes; a
      // malformed string makes FromBase64String throw FormatException, which fails type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlQcm90b01lc3NhZ2VXcmFwcGVyLnByb3RvEhxTb2Z0eXVtLkJhY2tPZmZp",
            "Y2UuQVBJLlByb3RvGhRBY2NvdW50QmFsYW5jZS5wcm90bxoOQWNjb3VudHMu",
            "cHJvdG8aEUNvbW1vZGl0aWVzLnByb3RvGg9Db250cmFjdHMucHJvdG8aEkVy",
            "cm9yTWVzc2FnZS5wcm90bxoTRXhjaGFuZ2VSYXRlcy5wcm90bxoSSGlzdG9y",
            "eUZpbGxzLnByb3RvGhNIaXN0b3J5T3JkZXJzLnByb3RvGhZIaXN0b3J5UG9z",
            "aXRpb25zLnByb3RvGhlIaXN0b3J5VXNlckFjY291bnRzLnByb3RvGgtMb2dp",
            "bi5wcm90bxoRTG9nb25TdGF0dXMucHJvdG8aFk91dHN0YW5kaW5nRmlsbHMu",
            "cHJvdG8aFVVzZXJDb21tb2RpdGllcy5wcm90byLjBwoTUHJvdG9NZXNzYWdl",
            "V3JhcHBlchJGCg5hY2NvdW50QmFsYW5jZRgBIAEoCzIsLlNvZnR5dW0uQmFj",
            "a09mZmljZS5BUEkuUHJvdG8uQWNjb3VudEJhbGFuY2VIABI6CghhY2NvdW50",
            "cxgCIAEoCzImLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uQWNjb3Vu",
            "dHNIABJACgtjb21tb2RpdGllcxgDIAEoCzIpLlNvZnR5dW0uQmFja09mZmlj",
            "ZS5BUEkuUHJvdG8uQ29tbW9kaXRpZXNIABI8Cgljb250cmFjdHMYBCABKAsy",
            "Jy5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkNvbnRyYWN0c0gAEkIK",
            "DGVycm9yTWVzc2FnZRgFIAEoCzIqLlNvZnR5dW0uQmFja09mZmljZS5BUEku",
            "UHJvdG8uRXJyb3JNZXNzYWdlSAASRAoNZXhjaGFuZ2VSYXRlcxgGIAEoCzIr",
            "LlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uRXhjaGFuZ2VSYXRlc0gA",
            "EkIKDGhpc3RvcnlGaWxscxgHIAEoCzIqLlNvZnR5dW0uQmFja09mZmljZS5B",
            "UEkuUHJvdG8uSGlzdG9yeUZpbGxzSAASRAoNaGlzdG9yeU9yZGVycxgIIAEo",
            "CzIrLlNvZnR5dW0uQmFja09mZmljZS5BUEkuUHJvdG8uSGlzdG9yeU9yZGVy",
            "c0gAEkoKEGhpc3RvcnlQb3NpdGlvbnMYCSABKAsyLi5Tb2Z0eXVtLkJhY2tP",
            "ZmZpY2UuQVBJLlByb3RvLkhpc3RvcnlQb3NpdGlvbnNIABJQChNoaXN0b3J5",
            "VXNlckFjY291bnRzGAogASgLMjEuU29mdHl1bS5CYWNrT2ZmaWNlLkFQSS5Q",
            "cm90by5IaXN0b3J5VXNlckFjY291bnRzSAASNAoFbG9naW4YCyABKAsyIy5T",
            "b2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkxvZ2luSAASQAoLbG9nb25T",
            "dGF0dXMYDCABKAsyKS5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkxv",
            "Z29uU3RhdHVzSAASSgoQb3V0c3RhbmRpbmdGaWxscxgNIAEoCzIuLlNvZnR5",
            "dW0uQmFja09mZmljZS5BUEkuUHJvdG8uT3V0c3RhbmRpbmdGaWxsc0gAEkgK",
            "D3VzZXJDb21tb2RpdGllcxgOIAEoCzItLlNvZnR5dW0uQmFja09mZmljZS5B",
            "UEkuUHJvdG8uVXNlckNvbW1vZGl0aWVzSABCCAoGUGFja2V0YgZwcm90bzM="));
      // The dependency array must cover every file the serialized descriptor imports, or resolving
      // its message field types fails. The outer null means no file-level enums are registered.
      // The property names are matched to the message's fields by position, so their order has to
      // follow the field order in the descriptor. The three trailing nulls register no nested
      // enums, extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.AccountBalanceReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.AccountsReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.CommoditiesReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.ContractsReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.ErrorMessageReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.ExchangeRatesReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.HistoryFillsReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.HistoryOrdersReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.HistoryPositionsReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.HistoryUserAccountsReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.LoginReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.LogonStatusReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.OutstandingFillsReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.UserCommoditiesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.ProtoMessageWrapper), global::Pelbetor.BackOffice.API.Proto.ProtoMessageWrapper.Parser, new[]{ "AccountBalance", "Accounts", "Commodities", "Contracts", "ErrorMessage", "ExchangeRates", "HistoryFills", "HistoryOrders", "HistoryPositions", "HistoryUserAccounts", "Login", "LogonStatus", "OutstandingFills", "UserCommodities" }, new[]{ "Packet" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
