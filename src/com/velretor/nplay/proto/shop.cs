/*
 * Builds the protocol buffer file descriptor for the shop messages once per process. It exposes
 * that descriptor together with one message descriptor and one field accessor table for each
 * message type, top-level and nested. The static constructor decodes the base64 descriptor bytes
 * and passes them to the library, with the define file's descriptor as the only dependency. The
 * library then calls back the assigner delegate with the built root. The delegate stores the root,
 * looks up each message type by index, wraps it in an accessor table of property names, and
 * returns an extension registry. Warnings for missing XML comments, obsolete members and unneeded
 * CLS-compliance attributes are switched off for the whole file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.velretor.nplay.proto {

  /// <summary>
  /// The attribute marks every member of the class as non-user code, so a debugger set to Just My
  /// Code steps over the static constructor and accessors instead of stopping in them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class shop {
    #region Static variables
    /// <summary>
    /// Descriptor of the message at index 0 of the file's top-level message types. It is null until
    /// the assigner callback runs. Each Descriptor field here pairs with the FieldAccessorTable
    /// field after it, which binds the same message type to its C# class and builder.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ShopMessage__Descriptor;
    /// <summary>
    /// Accessor table for ShopMessage, built from the descriptor above and nine property names
    /// matched by position to that message's fields.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopMessage, global::com.velretor.nplay.proto.ShopMessage.Builder> internal__static_ShopMessage__FieldAccessorTable;
    /// <summary>
    /// Top-level index 1. Like every field in this region, it is internal, so only this assembly
    /// can read or overwrite it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CardPay__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CardPay, global::com.velretor.nplay.proto.CardPay.Builder> internal__static_CardPay__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_InAppPurchaseRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InAppPurchaseRequest, global::com.velretor.nplay.proto.InAppPurchaseRequest.Builder> internal__static_InAppPurchaseRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_InAppPurchaseResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InAppPurchaseResponse, global::com.velretor.nplay.proto.InAppPurchaseResponse.Builder> internal__static_InAppPurchaseResponse__FieldAccessorTable;
    /// <summary>
    /// Top-level index 4. Several other tables name a GeneralItemDetail or ListItem property, but
    /// which message type those fields hold is set in the descriptor bytes, not here.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ShopGeneralItemDetail__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopGeneralItemDetail, global::com.velretor.nplay.proto.ShopGeneralItemDetail.Builder> internal__static_ShopGeneralItemDetail__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ShopInapItemDetail__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopInapItemDetail, global::com.velretor.nplay.proto.ShopInapItemDetail.Builder> internal__static_ShopInapItemDetail__FieldAccessorTable;
    /// <summary>
    /// First nested type of ShopInapItemDetail. Nested descriptors come from their parent's
    /// NestedTypes, not from the file's MessageTypes list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ShopInapItemDetail_ShopInapItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopInapItemDetail.Types.ShopInapItem, global::com.velretor.nplay.proto.ShopInapItemDetail.Types.ShopInapItem.Builder> internal__static_ShopInapItemDetail_ShopInapItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ShopCardItemDetail__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopCardItemDetail, global::com.velretor.nplay.proto.ShopCardItemDetail.Builder> internal__static_ShopCardItemDetail__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ShopCardItemDetail_ShopCardItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopCardItemDetail.Types.ShopCardItem, global::com.velretor.nplay.proto.ShopCardItemDetail.Types.ShopCardItem.Builder> internal__static_ShopCardItemDetail_ShopCardItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ShopSmsItemDetail__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopSmsItemDetail, global::com.velretor.nplay.proto.ShopSmsItemDetail.Builder> internal__static_ShopSmsItemDetail__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ShopSmsItemDetail_ShopSmsItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem, global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem.Builder> internal__static_ShopSmsItemDetail_ShopSmsItem__FieldAccessorTable;
    /// <summary>
    /// Two levels deep: first nested type of ShopSmsItem, which is itself the first nested type of
    /// ShopSmsItemDetail.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ShopSmsItemDetail_ShopSmsItem_ListSmsItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem, global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem.Builder> internal__static_ShopSmsItemDetail_ShopSmsItem_ListSmsItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListPackageResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListPackageResponse, global::com.velretor.nplay.proto.ListPackageResponse.Builder> internal__static_ListPackageResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListPackageResponse_PackageItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListPackageResponse.Types.PackageItem, global::com.velretor.nplay.proto.ListPackageResponse.Types.PackageItem.Builder> internal__static_ListPackageResponse_PackageItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ShopConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopConfig, global::com.velretor.nplay.proto.ShopConfig.Builder> internal__static_ShopConfig__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SpecialDealUserInfoResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealUserInfoResponse, global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Builder> internal__static_SpecialDealUserInfoResponse__FieldAccessorTable;
    /// <summary>
    /// Index 0 among the nested types of SpecialDealUserInfoResponse. The pair below holds index 1.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SpecialDealUserInfoResponse_SpecialDealData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealData, global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealData.Builder> internal__static_SpecialDealUserInfoResponse_SpecialDealData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SpecialDealUserInfoResponse_SpecialDealItem__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealItem, global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealItem.Builder> internal__static_SpecialDealUserInfoResponse_SpecialDealItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BestFriend__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BestFriend, global::com.velretor.nplay.proto.BestFriend.Builder> internal__static_BestFriend__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PackageInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PackageInfo, global::com.velretor.nplay.proto.PackageInfo.Builder> internal__static_PackageInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_GetPackageInfoResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GetPackageInfoResponse, global::com.velretor.nplay.proto.GetPackageInfoResponse.Builder> internal__static_GetPackageInfoResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_VerifyPurchaseRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VerifyPurchaseRequest, global::com.velretor.nplay.proto.VerifyPurchaseRequest.Builder> internal__static_VerifyPurchaseRequest__FieldAccessorTable;
    /// <summary>
    /// Top-level index 15, the highest index the assigner reads, so the descriptor must declare at
    /// least sixteen top-level messages.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_VerifyPurchaseResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VerifyPurchaseResponse, global::com.velretor.nplay.proto.VerifyPurchaseResponse.Builder> internal__static_VerifyPurchaseResponse__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Root file descriptor for the shop messages. Reading it from outside runs the static
    /// constructor first if it has not run yet, so callers get the built descriptor. Inside the
    /// assigner it is read right after being set.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field, written once as the first step of the assigner callback.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// The runtime executes this once, before the first access to any static member of the class,
    /// even when several threads touch the class at the same time. If anything in it throws, every
    /// later access to the class raises TypeInitializationException for the rest of the application
    /// domain's life.
    /// </summary>
    static shop() {
      // Joins the chunks into one base64 string and decodes it into the serialized descriptor for
      // this file. A chunk that is not valid base64 makes FromBase64String throw FormatException
      // here, which surfaces as the static-constructor failure described above.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpzaG9wLnByb3RvGgxkZWZpbmUucHJvdG8i1QMKC1Nob3BNZXNzYWdlEh0K",
            "B2NvbW1hbmQYASABKA4yDC5TaG9wQ29tbWFuZBIcCgptc2dDYXJkUGF5GAIg",
            "ASgLMgguQ2FyZFBheRI2Chdtc2dJbkFwcFB1cmNoYXNlUmVxdWVzdBgDIAEo",
            "CzIVLkluQXBwUHVyY2hhc2VSZXF1ZXN0EjgKGG1zZ0luQXBwUHVyY2hhc2VS",
            "ZXNwb25zZRgEIAEoCzIWLkluQXBwUHVyY2hhc2VSZXNwb25zZRI0ChZtc2dM",
            "aXN0UGFja2FnZVJlc3BvbnNlGAUgASgLMhQuTGlzdFBhY2thZ2VSZXNwb25z",
            "ZRJECh5tc2dTcGVjaWFsRGVhbFVzZXJJbmZvUmVzcG9uc2UYBiABKAsyHC5T",
            "cGVjaWFsRGVhbFVzZXJJbmZvUmVzcG9uc2USMwoSZ2V0TGlzdFBhY2thZ2VS",
            "ZXNwGAcgASgLMhcuR2V0UGFja2FnZUluZm9SZXNwb25zZRIxChF2ZXJpZnlQ",
            "dXJjaGFzZVJlcRgIIAEoCzIWLlZlcmlmeVB1cmNoYXNlUmVxdWVzdBIzChJ2",
            "ZXJpZnlQdXJjaGFzZVJlc3AYCSABKAsyFy5WZXJpZnlQdXJjaGFzZVJlc3Bv",
            "bnNlIj0KB0NhcmRQYXkSEAoIY2FyZENvZGUYASABKAkSEQoJc2VyaWFsTnVt",
            "GAIgASgJEg0KBXRlbGNvGAMgASgJIkIKFEluQXBwUHVyY2hhc2VSZXF1ZXN0",
            "EhMKC3JlY2VpcHREYXRhGAEgASgJEhUKDXRyYW5zYWN0aW9uSWQYAiABKAki",
            "PgoVSW5BcHBQdXJjaGFzZVJlc3BvbnNlEg4KBnN0YXR1cxgBIAEoCBIVCg10",
            "cmFuc2FjdGlvbklkGAIgASgJIqYCChVTaG9wR2VuZXJhbEl0ZW1EZXRhaWwS",
            "KAoNaW1hZ2VQYWNrVHlwZRgBIAEoDjIRLkltYWdlUGFja2FnZVR5cGUSEQoJ",
            "bmNvaW5TYWxlGAIgASgFEhQKDG5jb2luRGVmYXVsdBgDIAEoBRIRCglpc1Nw",
            "ZWNpYWwYBCABKAgSIgoaaXNTcGVjaWFsRGVhbEZvckxlYXZlQm9hcmQYBSAB",
            "KAgSEwoLaXNQcm9tb3Rpb24YBiABKAgSEQoJcHJvbW90aW9uGAcgASgFEg8K",
            "B3RhZ1R5cGUYCCABKAkSEwoLZGVzY3JpcHRpb24YCSABKAkSEgoKb3J0aGVy",
            "SW5mbxgKIAEoCRISCgp0aW1lUmVtYWluGAsgASgDEg0KBW1vbmV5GAwgASgJ",
            "IqIBChJTaG9wSW5hcEl0ZW1EZXRhaWwSNgoMZGV0YWlsUGFja2dlGAEgAygL",
            "MiAuU2hvcEluYXBJdGVtRGV0YWlsLlNob3BJbmFwSXRlbRpUCgxTaG9wSW5h",
            "cEl0ZW0SEQoJcGFja2FnZUlkGAEgASgJEjEKEWdlbmVyYWxJdGVtRGV0YWls",
            "GAIgASgLMhYuU2hvcEdlbmVyYWxJdGVtRGV0YWlsIuEBChJTaG9wQ2FyZEl0",
            "ZW1EZXRhaWwSNwoNZGV0YWlsUGFja2FnZRgBIAMoCzIgLlNob3BDYXJkSXRl",
            "bURldGFpbC5TaG9wQ2FyZEl0ZW0akQEKDFNob3BDYXJkSXRlbRINCgV0aXRs",
            "ZRgBIAEoCRITCgtpc1Byb21vdGlvbhgCIAEoCBIPCgd0YWdUeXBlGAMgASgJ",
            "Eg0KBXRlbGNvGAQgASgJEhMKC2Rlc2NyaXB0aW9uGAUgASgJEigKCGxpc3RJ",
            "dGVtGAYgAygLMhYuU2hvcEdlbmVyYWxJdGVtRGV0YWlsIscCChFTaG9wU21z",
            "SXRlbURldGFpbBI1Cg1kZXRhaWxQYWNrYWdlGAEgAygLMh4uU2hvcFNtc0l0",
            "ZW1EZXRhaWwuU2hvcFNtc0l0ZW0a+gEKC1Nob3BTbXNJdGVtEg0KBXRpdGxl",
            "GAEgASgJEhMKC2lzUHJvbW90aW9uGAIgASgIEg8KB3RhZ1R5cGUYAyABKAkS",
            "EwoLZGVzY3JpcHRpb24YBCABKAkSPAoIbGlzdEl0ZW0YBSADKAsyKi5TaG9w",
            "U21zSXRlbURldGFpbC5TaG9wU21zSXRlbS5MaXN0U21zSXRlbRpjCgtMaXN0",
            "U21zSXRlbRINCgV0ZWxjbxgBIAEoCRISCgpzbXNtZXNzYWdlGAIgASgJEjEK",
            "EWdlbmVyYWxJdGVtRGV0YWlsGAMgASgLMhYuU2hvcEdlbmVyYWxJdGVtRGV0",
            "YWlsIrcCChNMaXN0UGFja2FnZVJlc3BvbnNlEjUKC3BhY2thZ2VMaXN0GAEg",
            "AygLMiAuTGlzdFBhY2thZ2VSZXNwb25zZS5QYWNrYWdlSXRlbRroAQoLUGFj",
            "a2FnZUl0ZW0SEwoLaXNQcm9tb3Rpb24YASABKAgSGwoIcGFja1R5cGUYAiAB",
            "KA4yCS5XaWZlVHlwZRIPCgd0YWdUeXBlGAMgASgJEg0KBXRpdGxlGAQgASgJ",
            "EhMKC2Rlc2NyaXB0aW9uGAUgASgJEiYKCXNob3BJbkFwcBgGIAEoCzITLlNo",
            "b3BJbmFwSXRlbURldGFpbBIlCghzaG9wQ2FyZBgHIAEoCzITLlNob3BDYXJk",
            "SXRlbURldGFpbBIjCgdzaG9wU01TGAggASgLMhIuU2hvcFNtc0l0ZW1EZXRh",
            "aWwiOwoKU2hvcENvbmZpZxINCgV0aXRsZRgBIAEoCRIPCgdtZXNzYWdlGAIg",
            "ASgJEg0KBXBob25lGAMgASgJItUFChtTcGVjaWFsRGVhbFVzZXJJbmZvUmVz",
            "cG9uc2USDwoHdGFiTmFtZRgBIAEoCRIUCgxpc1Nob3dEaWFsb2cYAiABKAgS",
            "FQoNbnVtU2hvd0RpYWxvZxgDIAEoBRIVCg1pc1NwZWNpYWxEZWFsGAQgASgI",
            "EkEKC3NwZWNpYWxEYXRhGAUgASgLMiwuU3BlY2lhbERlYWxVc2VySW5mb1Jl",
            "c3BvbnNlLlNwZWNpYWxEZWFsRGF0YRIgCgtuZXR3b3JrTGlzdBgGIAMoCzIL",
            "LlNob3BDb25maWcaqAEKD1NwZWNpYWxEZWFsRGF0YRJMChZwYWNrYWdlTGlz",
            "dEZvck9ubHlVc2VyGAEgAygLMiwuU3BlY2lhbERlYWxVc2VySW5mb1Jlc3Bv",
            "bnNlLlNwZWNpYWxEZWFsSXRlbRJHChFwYWNrYWdlTGlzdEZvckFsbBgCIAMo",
            "CzIsLlNwZWNpYWxEZWFsVXNlckluZm9SZXNwb25zZS5TcGVjaWFsRGVhbEl0",
            "ZW0a0AIKD1NwZWNpYWxEZWFsSXRlbRIKCgJpZBgBIAEoBRINCgV0aXRsZRgC",
            "IAEoCRIWCg5pY29uUGFja2FnZVVybBgDIAEoCRITCgtkZXNjcmlwdGlvbhgE",
            "IAEoCRITCgtzcGVjaWFsVHlwZRgFIAEoBRITCgtwYXltZW50VHlwZRgGIAEo",
            "BRINCgVtb25leRgHIAEoARITCgtjb2luUmVjZWl2ZRgIIAEoARITCgtib251",
            "c1BlY2VudBgJIAEoCRIUCgx1c2luZ1RpbWVPdXQYCiABKAgSEQoJc3RhcnRU",
            "aW1lGAsgASgDEhIKCnRpbWVSZW1haW4YDCABKAMSDgoGc3RhdHVzGA0gASgI",
            "EhYKDmluQXBwUHJvZHVjdElEGA4gASgJEg0KBXByaWNlGA8gASgJEh4KCXNt",
            "TWVzc2FnZRgQIAMoCzILLlNob3BDb25maWciPwoKQmVzdEZyaWVuZBIMCgRj",
            "b2RlGAEgASgJEhMKC2Rpc3BsYXlOYW1lGAIgASgJEg4KBnByZWZpeBgDIAEo",
            "CSLiAQoLUGFja2FnZUluZm8SEQoJcGFja2FnZUlEGAEgASgJEhMKC3BhY2th",
            "Z2VOYW1lGAIgASgJEg0KBXByaWNlGAMgASgJEhQKDG5jb2luRGVmYXVsdBgE",
            "IAEoCRIRCgluY29pblNhbGUYBSABKAkSDwoHdGFnVHlwZRgGIAEoCRIRCglw",
            "cm9tb3Rpb24YByABKAUSJQoNcHJvbW90aW9uVHlwZRgIIAEoDjIOLlByb21v",
            "dGlvblR5cGUSKAoNaW1hZ2VQYWNrVHlwZRgJIAEoDjIRLkltYWdlUGFja2Fn",
            "ZVR5cGUiyAEKFkdldFBhY2thZ2VJbmZvUmVzcG9uc2USIgoMcGFja2FnZUlu",
            "Zm8xGAEgAygLMgwuUGFja2FnZUluZm8SIgoMcGFja2FnZUluZm8yGAIgAygL",
            "MgwuUGFja2FnZUluZm8SIgoMcGFja2FnZUluZm8zGAMgAygLMgwuUGFja2Fn",
            "ZUluZm8SIAoLYmVzdEZyaWVuZDIYBCADKAsyCy5CZXN0RnJpZW5kEiAKC2Jl",
            "c3RGcmllbmQzGAUgAygLMgsuQmVzdEZyaWVuZCKUAQoVVmVyaWZ5UHVyY2hh",
            "c2VSZXF1ZXN0EhcKBHR5cGUYASABKA4yCS5XaWZlVHlwZRIQCgh1c2VybmFt",
            "ZRgCIAEoCRIRCglwYWNrYWdlSUQYAyABKAkSDAoEY29kZRgEIAEoCRIOCgZz",
            "ZXJpYWwYBSABKAkSHwoKYmVzdEZyaWVuZBgGIAEoCzILLkJlc3RGcmllbmQi",
            "UgoWVmVyaWZ5UHVyY2hhc2VSZXNwb25zZRIRCglpc1N1Y2Nlc3MYASABKAgS",
            "DwoHbmV3R29sZBgCIAEoAxIUCgxlcnJvck1lc3NhZ2UYAyABKAk="));
      // Callback that the library invokes with the built root descriptor. It fills every static
      // field and returns an extension registry. Because the root is complete before the call,
      // each MessageTypes and NestedTypes lookup below sees the full set of declared messages.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come before the lookups that follow. They read through the Descriptor
        // property, which returns this field; without this assignment the first MessageTypes
        // access would throw NullReferenceException.
        descriptor = root;
        // MessageTypes lists the top-level messages in their declaration order within the
        // descriptor bytes, so each index ties one C# class to one declaration. Indices 0 through
        // 15 are each used once. Shifting an index would attach one message's descriptor to
        // another message's class.
        internal__static_ShopMessage__Descriptor = Descriptor.MessageTypes[0];
        // The string array names the C# properties for the message's fields, matched by position:
        // the first field maps to Command and the ninth to VerifyPurchaseResp. Adding, removing or
        // reordering a field in the descriptor needs the same change in this array.
        internal__static_ShopMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopMessage, global::com.velretor.nplay.proto.ShopMessage.Builder>(internal__static_ShopMessage__Descriptor,
                new string[] { "Command", "MsgCardPay", "MsgInAppPurchaseRequest", "MsgInAppPurchaseResponse", "MsgListPackageResponse", "MsgSpecialDealUserInfoResponse", "GetListPackageResp", "VerifyPurchaseReq", "VerifyPurchaseResp", });
        // CardPay's table maps its first field to CardCode, its second to SerialNum and its third
        // to Telco.
        internal__static_CardPay__Descriptor = Descriptor.MessageTypes[1];
        internal__static_CardPay__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CardPay, global::com.velretor.nplay.proto.CardPay.Builder>(internal__static_CardPay__Descriptor,
                new string[] { "CardCode", "SerialNum", "Telco", });
        // InAppPurchaseRequest and InAppPurchaseResponse, at indices 2 and 3, both name
        // TransactionId as their second property. The names are kept per table, so the two entries
        // do not interfere.
        internal__static_InAppPurchaseRequest__Descriptor = Descriptor.MessageTypes[2];
        internal__static_InAppPurchaseRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InAppPurchaseRequest, global::com.velretor.nplay.proto.InAppPurchaseRequest.Builder>(internal__static_InAppPurchaseRequest__Descriptor,
                new string[] { "ReceiptData", "TransactionId", });
        internal__static_InAppPurchaseResponse__Descriptor = Descriptor.MessageTypes[3];
        internal__static_InAppPurchaseResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InAppPurchaseResponse, global::com.velretor.nplay.proto.InAppPurchaseResponse.Builder>(internal__static_InAppPurchaseResponse__Descriptor,
                new string[] { "Status", "TransactionId", });
        // ShopGeneralItemDetail has the longest name list among the top-level messages: twelve
        // names, from ImagePackType at position one to Money at position twelve, with OrtherInfo
        // tenth.
        internal__static_ShopGeneralItemDetail__Descriptor = Descriptor.MessageTypes[4];
        internal__static_ShopGeneralItemDetail__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopGeneralItemDetail, global::com.velretor.nplay.proto.ShopGeneralItemDetail.Builder>(internal__static_ShopGeneralItemDetail__Descriptor,
                new string[] { "ImagePackType", "NcoinSale", "NcoinDefault", "IsSpecial", "IsSpecialDealForLeaveBoard", "IsPromotion", "Promotion", "TagType", "Description", "OrtherInfo", "TimeRemain", "Money", });
        // This parent table lists only DetailPackge. Its nested ShopInapItem gets its own
        // descriptor and table right below and is not counted in this array.
        internal__static_ShopInapItemDetail__Descriptor = Descriptor.MessageTypes[5];
        internal__static_ShopInapItemDetail__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopInapItemDetail, global::com.velretor.nplay.proto.ShopInapItemDetail.Builder>(internal__static_ShopInapItemDetail__Descriptor,
                new string[] { "DetailPackge", });
        // Nested types are reached through the parent descriptor assigned just above. Reordering
        // these blocks so that a child comes before its parent would read a null field.
        internal__static_ShopInapItemDetail_ShopInapItem__Descriptor = internal__static_ShopInapItemDetail__Descriptor.NestedTypes[0];
        internal__static_ShopInapItemDetail_ShopInapItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopInapItemDetail.Types.ShopInapItem, global::com.velretor.nplay.proto.ShopInapItemDetail.Types.ShopInapItem.Builder>(internal__static_ShopInapItemDetail_ShopInapItem__Descriptor,
                new string[] { "PackageId", "GeneralItemDetail", });
        // ShopCardItemDetail, ShopSmsItemDetail and ListPackageResponse follow the same pattern: a
        // one-name parent table, then its first nested type taken from NestedTypes.
        internal__static_ShopCardItemDetail__Descriptor = Descriptor.MessageTypes[6];
        internal__static_ShopCardItemDetail__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopCardItemDetail, global::com.velretor.nplay.proto.ShopCardItemDetail.Builder>(internal__static_ShopCardItemDetail__Descriptor,
                new string[] { "DetailPackage", });
        internal__static_ShopCardItemDetail_ShopCardItem__Descriptor = internal__static_ShopCardItemDetail__Descriptor.NestedTypes[0];
        // ShopCardItem maps six fields, the sixth to ListItem. ShopSmsItem below maps five, also
        // ending with ListItem.
        internal__static_ShopCardItemDetail_ShopCardItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopCardItemDetail.Types.ShopCardItem, global::com.velretor.nplay.proto.ShopCardItemDetail.Types.ShopCardItem.Builder>(internal__static_ShopCardItemDetail_ShopCardItem__Descriptor,
                new string[] { "Title", "IsPromotion", "TagType", "Telco", "Description", "ListItem", });
        internal__static_ShopSmsItemDetail__Descriptor = Descriptor.MessageTypes[7];
        internal__static_ShopSmsItemDetail__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopSmsItemDetail, global::com.velretor.nplay.proto.ShopSmsItemDetail.Builder>(internal__static_ShopSmsItemDetail__Descriptor,
                new string[] { "DetailPackage", });
        internal__static_ShopSmsItemDetail_ShopSmsItem__Descriptor = internal__static_ShopSmsItemDetail__Descriptor.NestedTypes[0];
        internal__static_ShopSmsItemDetail_ShopSmsItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem, global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem.Builder>(internal__static_ShopSmsItemDetail_ShopSmsItem__Descriptor,
                new string[] { "Title", "IsPromotion", "TagType", "Description", "ListItem", });
        // ListSmsItem is taken from ShopSmsItem's descriptor, so both the ShopSmsItemDetail and
        // ShopSmsItem assignments above must run first.
        internal__static_ShopSmsItemDetail_ShopSmsItem_ListSmsItem__Descriptor = internal__static_ShopSmsItemDetail_ShopSmsItem__Descriptor.NestedTypes[0];
        internal__static_ShopSmsItemDetail_ShopSmsItem_ListSmsItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem, global::com.velretor.nplay.proto.ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem.Builder>(internal__static_ShopSmsItemDetail_ShopSmsItem_ListSmsItem__Descriptor,
                new string[] { "Telco", "Smsmessage", "GeneralItemDetail", });
        internal__static_ListPackageResponse__Descriptor = Descriptor.MessageTypes[8];
        internal__static_ListPackageResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListPackageResponse, global::com.velretor.nplay.proto.ListPackageResponse.Builder>(internal__static_ListPackageResponse__Descriptor,
                new string[] { "PackageList", });
        // PackageItem's eight names put IsPromotion first and ShopInApp, ShopCard and ShopSMS in
        // positions six to eight.
        internal__static_ListPackageResponse_PackageItem__Descriptor = internal__static_ListPackageResponse__Descriptor.NestedTypes[0];
        internal__static_ListPackageResponse_PackageItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListPackageResponse.Types.PackageItem, global::com.velretor.nplay.proto.ListPackageResponse.Types.PackageItem.Builder>(internal__static_ListPackageResponse_PackageItem__Descriptor,
                new string[] { "IsPromotion", "PackType", "TagType", "Title", "Description", "ShopInApp", "ShopCard", "ShopSMS", });
        // ShopConfig at index 9 maps Title, Message and Phone in that order.
        internal__static_ShopConfig__Descriptor = Descriptor.MessageTypes[9];
        internal__static_ShopConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ShopConfig, global::com.velretor.nplay.proto.ShopConfig.Builder>(internal__static_ShopConfig__Descriptor,
                new string[] { "Title", "Message", "Phone", });
        // SpecialDealUserInfoResponse maps six fields; the fifth is SpecialData and the sixth is
        // NetworkList.
        internal__static_SpecialDealUserInfoResponse__Descriptor = Descriptor.MessageTypes[10];
        internal__static_SpecialDealUserInfoResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealUserInfoResponse, global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Builder>(internal__static_SpecialDealUserInfoResponse__Descriptor,
                new string[] { "TabName", "IsShowDialog", "NumShowDialog", "IsSpecialDeal", "SpecialData", "NetworkList", });
        // Index 0 of this parent's NestedTypes is SpecialDealData, and index 1 at the next lookup
        // is SpecialDealItem. Swapping the two indices would bind each class to the other's
        // descriptor.
        internal__static_SpecialDealUserInfoResponse_SpecialDealData__Descriptor = internal__static_SpecialDealUserInfoResponse__Descriptor.NestedTypes[0];
        internal__static_SpecialDealUserInfoResponse_SpecialDealData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealData, global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealData.Builder>(internal__static_SpecialDealUserInfoResponse_SpecialDealData__Descriptor,
                new string[] { "PackageListForOnlyUser", "PackageListForAll", });
        internal__static_SpecialDealUserInfoResponse_SpecialDealItem__Descriptor = internal__static_SpecialDealUserInfoResponse__Descriptor.NestedTypes[1];
        // SpecialDealItem's sixteen names form the largest table in the file, mapping the first
        // field to Id and the sixteenth to SmMessage, with BonusPecent ninth.
        internal__static_SpecialDealUserInfoResponse_SpecialDealItem__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealItem, global::com.velretor.nplay.proto.SpecialDealUserInfoResponse.Types.SpecialDealItem.Builder>(internal__static_SpecialDealUserInfoResponse_SpecialDealItem__Descriptor,
                new string[] { "Id", "Title", "IconPackageUrl", "Description", "SpecialType", "PaymentType", "Money", "CoinReceive", "BonusPecent", "UsingTimeOut", "StartTime", "TimeRemain", "Status", "InAppProductID", "Price", "SmMessage", });
        // BestFriend at index 11 maps Code, DisplayName and Prefix. GetPackageInfoResponse and
        // VerifyPurchaseRequest name BestFriend properties of their own further down.
        internal__static_BestFriend__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BestFriend__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BestFriend, global::com.velretor.nplay.proto.BestFriend.Builder>(internal__static_BestFriend__Descriptor,
                new string[] { "Code", "DisplayName", "Prefix", });
        // PackageInfo at index 12 maps nine fields, from PackageID to ImagePackType.
        internal__static_PackageInfo__Descriptor = Descriptor.MessageTypes[12];
        internal__static_PackageInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PackageInfo, global::com.velretor.nplay.proto.PackageInfo.Builder>(internal__static_PackageInfo__Descriptor,
                new string[] { "PackageID", "PackageName", "Price", "NcoinDefault", "NcoinSale", "TagType", "Promotion", "PromotionType", "ImagePackType", });
        // GetPackageInfoResponse maps five fields: PackageInfo1 to PackageInfo3 in positions one
        // to three, then BestFriend2 and BestFriend3.
        internal__static_GetPackageInfoResponse__Descriptor = Descriptor.MessageTypes[13];
        internal__static_GetPackageInfoResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GetPackageInfoResponse, global::com.velretor.nplay.proto.GetPackageInfoResponse.Builder>(internal__static_GetPackageInfoResponse__Descriptor,
                new string[] { "PackageInfo1", "PackageInfo2", "PackageInfo3", "BestFriend2", "BestFriend3", });
        // VerifyPurchaseRequest maps six fields, from Type at position one to BestFriend at
        // position six.
        internal__static_VerifyPurchaseRequest__Descriptor = Descriptor.MessageTypes[14];
        internal__static_VerifyPurchaseRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VerifyPurchaseRequest, global::com.velretor.nplay.proto.VerifyPurchaseRequest.Builder>(internal__static_VerifyPurchaseRequest__Descriptor,
                new string[] { "Type", "Username", "PackageID", "Code", "Serial", "BestFriend", });
        // VerifyPurchaseResponse, the last lookup, maps IsSuccess, NewGold and ErrorMessage.
        internal__static_VerifyPurchaseResponse__Descriptor = Descriptor.MessageTypes[15];
        internal__static_VerifyPurchaseResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VerifyPurchaseResponse, global::com.velretor.nplay.proto.VerifyPurchaseResponse.Builder>(internal__static_VerifyPurchaseResponse__Descriptor,
                new string[] { "IsSuccess", "NewGold", "ErrorMessage", });
        // A fresh registry is filled here and handed back to the library as the callback's result.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Adds this file's own extensions. That method's body is empty, so this call leaves the
        // registry unchanged.
        RegisterAllExtensions(registry);
        // Adds the extensions of the define file, the one dependency passed below, so the returned
        // registry covers both files.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        // The library receives this registry once every static field above has been set.
        return registry;
      };
      // Parses the decoded bytes, links them against the dependency descriptors in the array, then
      // invokes the assigner. Reading define.Descriptor here first runs that class's static
      // constructor if it has not run yet, so the dependency is complete before this file is
      // linked to it.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Callers pass a registry here to receive this file's extensions. The body adds nothing, and
    /// the assigner calls it before registering the define file's extensions.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
