/*
 * Builds the protobuf file descriptor for AccountBalance.proto once, when the type is first used,
 * and exposes it through Descriptor. The static constructor decodes an embedded base64 block of
 * serialized descriptor bytes and links it to the descriptors of the two files it depends on. It
 * then binds the result to the generated AccountBalance class, its parser, the property names of
 * its fields and its two nested enum types.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Pelbetor.BackOffice.API.Proto {

  /// <summary>Holder for reflection information generated from AccountBalance.proto</summary>
  public static partial class AccountBalanceReflection {

    #region Descriptor
    /// <summary>File descriptor for AccountBalance.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter's first use, so the value returned
      // is never the unassigned null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this at most once per application domain and blocks other threads until it
    /// finishes, so Descriptor needs no locking.
    /// </summary>
    static AccountBalanceReflection() {
      // The concatenated chunks form a single base64 text. The decoded bytes must stay consistent
      // with the generated AccountBalance class and with the names and types passed to
      // FromGeneratedCode below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRBY2NvdW50QmFsYW5jZS5wcm90bxIcU29mdHl1bS5CYWNrT2ZmaWNlLkFQ",
            "SS5Qcm90bxoRQ29tbW9uVHlwZXMucHJvdG8aFFVzZXJQZXJtaXNzaW9uLnBy",
            "b3RvIvgICg5BY2NvdW50QmFsYW5jZRJACgNBY3QYASABKA4yMy5Tb2Z0eXVt",
            "LkJhY2tPZmZpY2UuQVBJLlByb3RvLkFjY291bnRCYWxhbmNlLkFjdGlvbhIP",
            "CgdCYWxhbmNlGAIgASgBEgwKBENhc2gYAyABKAESEAoIQ3VycmVuY3kYBCAB",
            "KAkSEAoIQ3V0TGV2ZWwYBSABKAESFgoORW5hYmxlQ3V0TGV2ZWwYBiABKAUS",
            "DwoHRW5hYmxlZBgHIAEoBRIdChVFbmFibGVNYXJnaW5DYWxsTGV2ZWwYCCAB",
            "KAUSGQoRRW5hYmxlTWFyZ2luTGltaXQYCSABKAUSDgoGRXF1aXR5GAogASgB",
            "ElYKDUVxdWl0eUNoYW5nZXMYCyADKAsyPy5Tb2Z0eXVtLkJhY2tPZmZpY2Uu",
            "QVBJLlByb3RvLkFjY291bnRCYWxhbmNlLkVxdWl0eUNoYW5nZXNFbnRyeRIP",
            "CgdGaW5hbmNlGAwgASgBEhkKEUhvbGRFeHRlcm5hbEZpbGxzGA0gASgFEgsK",
            "A0lEQhgOIAEoCRIVCg1MaW5rZWRBY2NvdW50GA8gASgJEhEKCUxpbmtlZEFQ",
            "SRgQIAEoCRIXCg9NYXJnaW5DYWxsTGV2ZWwYESABKAESEwoLTWFyZ2luTGlt",
            "aXQYEiABKAESDwoHUmVtYXJrcxgTIAEoCRI6CgZTdGF0dXMYFCABKA4yKi5T",
            "b2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkNsaWVudFN0YXRlcxIQCghT",
            "dGxHcm91cBgVIAEoCRI8CgFUGBYgASgOMjEuU29mdHl1bS5CYWNrT2ZmaWNl",
            "LkFQSS5Qcm90by5BY2NvdW50QmFsYW5jZS5UeXBlEhMKC1RvdGFsTWFyZ2lu",
            "GBcgASgBEhUKDVRyYWRlckFjY291bnQYGCABKAkSPgoIVXNlclBhY2sYGSAB",
            "KAsyLC5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLlVzZXJQZXJtaXNz",
            "aW9uEkwKCEVxdWl0aWVzGBogAygLMjouU29mdHl1bS5CYWNrT2ZmaWNlLkFQ",
            "SS5Qcm90by5BY2NvdW50QmFsYW5jZS5FcXVpdGllc0VudHJ5EkoKB01hcmdp",
            "bnMYGyADKAsyOS5Tb2Z0eXVtLkJhY2tPZmZpY2UuQVBJLlByb3RvLkFjY291",
            "bnRCYWxhbmNlLk1hcmdpbnNFbnRyeRo0ChJFcXVpdHlDaGFuZ2VzRW50cnkS",
            "CwoDa2V5GAEgASgJEg0KBXZhbHVlGAIgASgBOgI4ARovCg1FcXVpdGllc0Vu",
            "dHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoAToCOAEaLgoMTWFyZ2lu",
            "c0VudHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoAToCOAEiKgoGQWN0",
            "aW9uEggKBExPQUQQABIKCgZVUERBVEUQARIKCgZDUkVBVEUQAiIfCgRUeXBl",
            "EgsKB0FDQ09VTlQQABIKCgZSRU1BUksQAWIGcHJvdG8z"));
      // Reading the two dependency Descriptor properties first triggers their own static
      // constructors. The name array is matched in order to the message's fields, and the two
      // types are its nested enums. The three null entries stand for nested message types that
      // have no generated class info here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Pelbetor.BackOffice.API.Proto.CommonTypesReflection.Descriptor, global::Pelbetor.BackOffice.API.Proto.UserPermissionReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Pelbetor.BackOffice.API.Proto.AccountBalance), global::Pelbetor.BackOffice.API.Proto.AccountBalance.Parser, new[]{ "Act", "Balance", "Cash", "Currency", "CutLevel", "EnableCutLevel", "Enabled", "EnableMarginCallLevel", "EnableMarginLimit", "Equity", "EquityChanges", "Finance", "HoldExternalFills", "IDB", "LinkedAccount", "LinkedAPI", "MarginCallLevel", "MarginLimit", "Remarks", "Status", "StlGroup", "T", "TotalMargin", "TraderAccount", "UserPack", "Equities", "Margins" }, null, new[]{ typeof(global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Action), typeof(global::Pelbetor.BackOffice.API.Proto.AccountBalance.Types.Type) }, new pbr::GeneratedClrTypeInfo[] { null, null, null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
