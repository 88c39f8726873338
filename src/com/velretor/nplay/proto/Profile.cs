/*
 * Builds the runtime protobuf file descriptor for the profile messages and keeps one message
 * descriptor and one field accessor table for each of the 24 message types it names, 14 top-level
 * and 10 nested. The static constructor decodes an embedded Base64 blob into bytes and hands them
 * to the protobuf library with the two dependency descriptors. The library then calls the assigner
 * delegate, which fills every static field by position in the message and nested-type lists. Last,
 * the assigner returns an extension registry. Because all of this runs in the static constructor,
 * the fields are set before any static member of the class is read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region Messages
  /// <summary>
  /// The debugger attribute marks the class as non-user code, so the debugger steps over its static
  /// constructor and accessors by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class profile {
    #region Static variables
    /// <summary>
    /// Each message type has a pair of fields, a descriptor and an accessor table. They start null
    /// and are set once, inside the assigner delegate in the static constructor. They are internal
    /// so other types in the same assembly can read them, and C# runs the static constructor before
    /// that first read.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ProfileMessage__Descriptor;
    /// <summary>
    /// The accessor table pairs the ProfileMessage descriptor with property names on the message
    /// and builder types, so fields can be read and set by descriptor instead of by name in code.
    /// </summary>
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileMessage, global::com.velretor.nplay.proto.ProfileMessage.Builder> internal__static_ProfileMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ProfileRequest__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileRequest, global::com.velretor.nplay.proto.ProfileRequest.Builder> internal__static_ProfileRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ProfileResponse__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileResponse, global::com.velretor.nplay.proto.ProfileResponse.Builder> internal__static_ProfileResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ProfileInfo__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileInfo, global::com.velretor.nplay.proto.ProfileInfo.Builder> internal__static_ProfileInfo__FieldAccessorTable;
    /// <summary>
    /// Nested types get their own descriptor and table. Their descriptors come from the parent's
    /// NestedTypes list, not from the file's MessageTypes list, so the parent descriptor has to be
    /// set first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ProfileInfo_LinkItem__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileInfo.Types.LinkItem, global::com.velretor.nplay.proto.ProfileInfo.Types.LinkItem.Builder> internal__static_ProfileInfo_LinkItem__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TopRichResponse__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopRichResponse, global::com.velretor.nplay.proto.TopRichResponse.Builder> internal__static_TopRichResponse__FieldAccessorTable;
    /// <summary>
    /// RichPlayer is reached through TopRichResponse's NestedTypes at index 0, and its table lists
    /// six properties.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TopRichResponse_RichPlayer__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopRichResponse.Types.RichPlayer, global::com.velretor.nplay.proto.TopRichResponse.Types.RichPlayer.Builder> internal__static_TopRichResponse_RichPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TopStrongRequest__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongRequest, global::com.velretor.nplay.proto.TopStrongRequest.Builder> internal__static_TopStrongRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TopStrongResponse__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse, global::com.velretor.nplay.proto.TopStrongResponse.Builder> internal__static_TopStrongResponse__FieldAccessorTable;
    /// <summary>
    /// StrongPlayer has a nested BestHand of its own, stored in the next pair of fields, separate
    /// from the BestHand nested directly in TopStrongResponse.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TopStrongResponse_StrongPlayer__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer, global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer.Builder> internal__static_TopStrongResponse_StrongPlayer__FieldAccessorTable;
    /// <summary>
    /// There are two distinct BestHand types, one under StrongPlayer and one under
    /// TopStrongResponse. Each has its own descriptor and table, even though both expose the single
    /// property CardId.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TopStrongResponse_StrongPlayer_BestHand__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer.Types.BestHand, global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer.Types.BestHand.Builder> internal__static_TopStrongResponse_StrongPlayer_BestHand__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TopStrongResponse_BestHand__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse.Types.BestHand, global::com.velretor.nplay.proto.TopStrongResponse.Types.BestHand.Builder> internal__static_TopStrongResponse_BestHand__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UpdateDisplayName__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateDisplayName, global::com.velretor.nplay.proto.UpdateDisplayName.Builder> internal__static_UpdateDisplayName__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_AchievementGameResponse__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AchievementGameResponse, global::com.velretor.nplay.proto.AchievementGameResponse.Builder> internal__static_AchievementGameResponse__FieldAccessorTable;
    /// <summary>
    /// AchievementGame is nested in AchievementGameResponse and holds a third BestHand type, stored
    /// in the pair that follows.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_AchievementGameResponse_AchievementGame__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame, global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame.Builder> internal__static_AchievementGameResponse_AchievementGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_AchievementGameResponse_AchievementGame_BestHand__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame.Types.BestHand, global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame.Types.BestHand.Builder> internal__static_AchievementGameResponse_AchievementGame_BestHand__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SendMoneyRequest__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SendMoneyRequest, global::com.velretor.nplay.proto.SendMoneyRequest.Builder> internal__static_SendMoneyRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SyncProfileFaceBook__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SyncProfileFaceBook, global::com.velretor.nplay.proto.SyncProfileFaceBook.Builder> internal__static_SyncProfileFaceBook__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UpdateAvatar__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateAvatar, global::com.velretor.nplay.proto.UpdateAvatar.Builder> internal__static_UpdateAvatar__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_AvatarFreeResponse__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AvatarFreeResponse, global::com.velretor.nplay.proto.AvatarFreeResponse.Builder> internal__static_AvatarFreeResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_AvatarFreeResponse_ListAvatarFree__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AvatarFreeResponse.Types.ListAvatarFree, global::com.velretor.nplay.proto.AvatarFreeResponse.Types.ListAvatarFree.Builder> internal__static_AvatarFreeResponse_ListAvatarFree__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_VIPInfoResponse__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VIPInfoResponse, global::com.velretor.nplay.proto.VIPInfoResponse.Builder> internal__static_VIPInfoResponse__FieldAccessorTable;
    /// <summary>
    /// VIPInfoResponse has two nested types, VIPInfo and VIPRuleInfo, at NestedTypes indices 0 and
    /// 1.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_VIPInfoResponse_VIPInfo__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPInfo, global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPInfo.Builder> internal__static_VIPInfoResponse_VIPInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_VIPInfoResponse_VIPRuleInfo__Descriptor;
    internal static global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPRuleInfo, global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPRuleInfo.Builder> internal__static_VIPInfoResponse_VIPRuleInfo__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor first, so it returns the fully built
    /// file descriptor and not null. The same holds even when this is the first member of the class
    /// to be touched.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This field is set from the root argument of the assigner delegate. The public Descriptor
    /// property only exposes it.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The order of steps matters. The bytes are decoded first. Then the dependency descriptors are
    /// read, which runs their own static initialization. Then the library builds this file and
    /// calls the assigner. If any step throws, the type initializer fails, and the class stays
    /// unusable for the rest of the application domain.
    /// </summary>
    static profile() {
      // The concatenated pieces form one Base64 string. Convert.FromBase64String turns it into the
      // serialized descriptor bytes and throws FormatException if the text is not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1wcm9maWxlLnByb3RvGiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29wdGlv",
            "bnMucHJvdG8aDGRlZmluZS5wcm90byL8BAoOUHJvZmlsZU1lc3NhZ2USIAoH",
            "Y29tbWFuZBgBIAIoDjIPLlByb2ZpbGVDb21tYW5kEioKEW1zZ1Byb2ZpbGVS",
            "ZXF1ZXN0GAIgASgLMg8uUHJvZmlsZVJlcXVlc3QSLAoSbXNnUmVzcG9uc2VQ",
            "cm9maWxlGAMgASgLMhAuUHJvZmlsZVJlc3BvbnNlEiwKEm1zZ1RvcFJpY2hS",
            "ZXNwb25zZRgEIAEoCzIQLlRvcFJpY2hSZXNwb25zZRIuChNtc2dUb3BTdHJv",
            "bmdSZXF1ZXN0GAUgASgLMhEuVG9wU3Ryb25nUmVxdWVzdBIwChRtc2dUb3BT",
            "dHJvbmdSZXNwb25zZRgGIAEoCzISLlRvcFN0cm9uZ1Jlc3BvbnNlEjAKFG1z",
            "Z1VwZGF0ZURpc3BsYXlOYW1lGAcgASgLMhIuVXBkYXRlRGlzcGxheU5hbWUS",
            "PAoabXNnQWNoaWV2ZW1lbnRHYW1lUmVzcG9uc2UYCCABKAsyGC5BY2hpZXZl",
            "bWVudEdhbWVSZXNwb25zZRIuChNtc2dTZW5kTW9uZXlSZXF1ZXN0GAkgASgL",
            "MhEuU2VuZE1vbmV5UmVxdWVzdBI0ChZtc2dTeW5jUHJvZmlsZUZhY2VCb29r",
            "GAogASgLMhQuU3luY1Byb2ZpbGVGYWNlQm9vaxImCg9tc2dVcGRhdGVBdmF0",
            "YXIYCyABKAsyDS5VcGRhdGVBdmF0YXISMgoVbXNnQXZhdGFyRnJlZVJlc3Bv",
            "bnNlGAwgASgLMhMuQXZhdGFyRnJlZVJlc3BvbnNlEiwKEm1zZ1ZJUEluZm9S",
            "ZXNwb25zZRgNIAEoCzIQLlZJUEluZm9SZXNwb25zZSJFCg5Qcm9maWxlUmVx",
            "dWVzdBIQCgh1c2VybmFtZRgBIAEoCRIOCgZ1c2VySWQYAiABKAkSEQoJaXNQ",
            "bGF5aW5nGAMgASgIIrQFCg9Qcm9maWxlUmVzcG9uc2USDgoGdXNlcklEGAEg",
            "AigFEhAKCHVzZXJuYW1lGAIgAigJEhQKDGRpc3BsYXlfbmFtZRgDIAEoCRIO",
            "CgZhdmF0YXIYBCACKAkSFQoNeWVhcl9vZl9iaXJ0aBgFIAEoBRIRCgl1c2Vy",
            "TW9uZXkYBiABKAMSDgoGZ2VuZGVyGAcgASgIEg0KBWxldmVsGAggASgFEhUK",
            "DXBlcmNlbnRfbGV2ZWwYCSABKAUSFAoMY291bnRfZnJpZW5kGAogASgFEhEK",
            "CWlzUGxheWluZxgLIAEoCBI7CgxsaW5rX2ZhbnBhZ2UYDCABKAk6JWh0dHBz",
            "Oi8vd3d3LmZhY2Vib29rLmNvbS9ucGxheWZhbnBhZ2USMwoJbGlua19oZWxw",
            "GA0gASgJOiBodHRwOi8vbnBsYXkubW9iaS9odW9uZy1kYW4uaHRtbBI1Cgps",
            "aW5rX3NoYXJlGA4gASgJOiFodHRwOi8vbnBsYXkubW9iaS9zaGFyZS5odG1s",
            "P3U9JXMSMgoKbGlua19ldmVudBgPIAEoCToeaHR0cDovL25wbGF5Lm1vYmkv",
            "c3Uta2llbi5odG1sEhUKC2xpbmtfcmF0aW5nGBAgASgJOgASFQoNbGlzdElj",
            "b25Bd2FyZBgRIAMoCRIcCg5pc0hpZGVHaWZ0Q29kZRgSIAEoCDoEdHJ1ZRId",
            "Cg9pc0hpZGVTZW5kTW9uZXkYEyABKAg6BHRydWUSHwoRaXNIaWRlQnV0dG9u",
            "RXZlbnQYFCABKAg6BHRydWUSEgoKbG9naW5fdHlwZRgVIAEoCRIjChVpc0hp",
            "ZGVCdXR0b25GcmVlTmNvaW4YFiABKAg6BHRydWUSCwoDVklQGBcgASgFEiEK",
            "C3Byb2ZpbGVJbmZvGBggASgLMgwuUHJvZmlsZUluZm8inQEKC1Byb2ZpbGVJ",
            "bmZvEhMKC2RhdGVDcmVhdGVkGAEgASgJEhMKC2NvdW50RnJpZW5kGAIgASgJ",
            "EgwKBHJhbmsYAyABKAkSIwoEbGluaxgEIAMoCzIVLlByb2ZpbGVJbmZvLkxp",
            "bmtJdGVtGjEKCExpbmtJdGVtEiUKC2xpbmtQcm9maWxlGAEgASgOMhAuRW51",
            "bUxpbmtQcm9maWxlItkBCg9Ub3BSaWNoUmVzcG9uc2USMwoObGlzdFJpY2hQ",
            "bGF5ZXIYASADKAsyGy5Ub3BSaWNoUmVzcG9uc2UuUmljaFBsYXllchIPCgdt",
            "eU1vbmV5GAIgASgDEg4KBm15UmFuaxgDIAEoBRpwCgpSaWNoUGxheWVyEg4K",
            "BnVzZXJJZBgBIAIoBRISCgphdmF0YXJQYXRoGAIgAigJEhAKCHVzZXJOYW1l",
            "GAMgAigJEhEKCXVzZXJNb25leRgEIAIoAxIMCgRyYW5rGAUgAigFEgsKA1ZJ",
            "UBgGIAEoBSIiChBUb3BTdHJvbmdSZXF1ZXN0Eg4KBmdhbWVJZBgBIAIoBSKV",
            "BAoRVG9wU3Ryb25nUmVzcG9uc2USOQoQbGlzdFN0cm9uZ1BsYXllchgBIAMo",
            "CzIfLlRvcFN0cm9uZ1Jlc3BvbnNlLlN0cm9uZ1BsYXllchIOCgZteVJhbmsY",
            "AiABKAUSCwoDd2luGAMgASgFEgwKBGxvc2UYBCABKAUSDAoEZHJhdxgFIAEo",
            "BRIOCgZnaXZldXAYBiABKAUSDQoFbGV2ZWwYByABKAUSDwoHd2luUmF0ZRgI",
            "IAEoCRItCghiZXN0SGFuZBgJIAMoCzIbLlRvcFN0cm9uZ1Jlc3BvbnNlLkJl",
            "c3RIYW5kGpACCgxTdHJvbmdQbGF5ZXISDgoGdXNlcklkGAEgAigFEhIKCmF2",
            "YXRhclBhdGgYAiACKAkSEAoIdXNlck5hbWUYAyACKAkSDAoEcmFuaxgEIAIo",
            "BRILCgN3aW4YBSACKAUSDAoEbG9zZRgGIAIoBRIMCgRkcmF3GAcgAigFEg4K",
            "BmdpdmV1cBgIIAIoBRINCgVsZXZlbBgJIAIoBRILCgNWSVAYCiABKAUSDwoH",
            "d2luUmF0ZRgLIAEoCRI6CghiZXN0SGFuZBgMIAMoCzIoLlRvcFN0cm9uZ1Jl",
            "c3BvbnNlLlN0cm9uZ1BsYXllci5CZXN0SGFuZBoaCghCZXN0SGFuZBIOCgZj",
            "YXJkSWQYASABKAUaGgoIQmVzdEhhbmQSDgoGY2FyZElkGAEgASgFInMKEVVw",
            "ZGF0ZURpc3BsYXlOYW1lEg4KBnVzZXJJZBgBIAIoBRITCgtkaXNwbGF5TmFt",
            "ZRgCIAIoCRIRCglpc1N1Y2Nlc3MYAyABKAgSEAoIZXJyb3JNc2cYBCABKAkS",
            "FAoMbHN0QXZhaWxOYW1lGAUgAygJIo4DChdBY2hpZXZlbWVudEdhbWVSZXNw",
            "b25zZRJFChNsaXN0QWNoaWV2ZW1lbnRHYW1lGAEgAygLMiguQWNoaWV2ZW1l",
            "bnRHYW1lUmVzcG9uc2UuQWNoaWV2ZW1lbnRHYW1lGqsCCg9BY2hpZXZlbWVu",
            "dEdhbWUSDgoGZ2FtZUlkGAEgAigFEhAKCGdhbWVOYW1lGAIgAigJEgsKA3dp",
            "bhgDIAIoBRIMCgRsb3NlGAQgAigFEgwKBGRyYXcYBSACKAUSDgoGZ2l2ZXVw",
            "GAYgAigFEg0KBWxldmVsGAcgAigFEhMKC2NyZWF0ZWREYXRlGAggASgJEhMK",
            "C2hlaWdodE1vbmV5GAkgASgDEkMKCGJlc3RIYW5kGAogAygLMjEuQWNoaWV2",
            "ZW1lbnRHYW1lUmVzcG9uc2UuQWNoaWV2ZW1lbnRHYW1lLkJlc3RIYW5kEgwK",
            "BHJhbmsYCyABKAUSFQoNcGVyY2VudF9sZXZlbBgMIAEoBRoaCghCZXN0SGFu",
            "ZBIOCgZjYXJkSWQYASABKAUiOgoQU2VuZE1vbmV5UmVxdWVzdBIXCg91c2Vy",
            "TmFtZVJlY2lldmUYASACKAkSDQoFbW9uZXkYAiACKAMiPQoTU3luY1Byb2Zp",
            "bGVGYWNlQm9vaxISCgpsb2dpbl90eXBlGAEgASgJEhIKCmF2YXRhclBhdGgY",
            "AiABKAkiHgoMVXBkYXRlQXZhdGFyEg4KBmF2YXRhchgCIAEoCSJ2ChJBdmF0",
            "YXJGcmVlUmVzcG9uc2USOgoObGlzdEF2YXRhckZyZWUYASADKAsyIi5BdmF0",
            "YXJGcmVlUmVzcG9uc2UuTGlzdEF2YXRhckZyZWUaJAoOTGlzdEF2YXRhckZy",
            "ZWUSEgoKbGlua0F2YXRhchgBIAEoCSLdAwoPVklQSW5mb1Jlc3BvbnNlEgsK",
            "A1ZJUBgBIAEoBRINCgVwb2ludBgCIAEoBRIQCghtYXhQb2ludBgDIAEoBRIR",
            "CgluZXh0UG9pbnQYBCABKAUSEgoKdG90YWxQb2ludBgFIAEoBRIRCglpc0V4",
            "cGlyZWQYBiABKAgSFAoMdmlwU3RhcnREYXRlGAcgASgJEhYKDnZpcEV4cGly",
            "ZWREYXRlGAggASgJEi0KC2xpc3RWSVBJbmZvGAkgAygLMhguVklQSW5mb1Jl",
            "c3BvbnNlLlZJUEluZm8SNQoPbGlzdFZJUFJ1bGVJbmZvGAogAygLMhwuVklQ",
            "SW5mb1Jlc3BvbnNlLlZJUFJ1bGVJbmZvGnsKB1ZJUEluZm8SDQoFdGl0bGUY",
            "ASABKAkSDwoHaXNJbWFnZRgCIAEoCBITCgt2YWx1ZU5vcm1hbBgDIAEoCRIT",
            "Cgt2YWx1ZUNvcHBlchgEIAEoCRITCgt2YWx1ZVNpbHZlchgFIAEoCRIRCgl2",
            "YWx1ZUdvbGQYBiABKAkaUQoLVklQUnVsZUluZm8SCwoDVklQGAEgASgFEg0K",
            "BXBvaW50GAIgASgFEhEKCXByb21vdGlvbhgDIAEoBRITCgtkZXNjcmlwdGlv",
            "bhgEIAEoCSrbAQoOUHJvZmlsZUNvbW1hbmQSEwoPUFJPRklMRV9SRVFVRVNU",
            "EAESFAoQUFJPRklMRV9SRVNQT05TRRACEgwKCFRPUF9SSUNIEAMSDgoKVE9Q",
            "X1NUUk9ORxAEEhcKE1VQREFURV9ESVNQTEFZX05BTUUQBRIUChBBQ0hJRVZF",
            "TUVOVF9HQU1FEAYSDQoJU0VORE1PTkVZEAcSEAoMU1lOQ0ZBQ0VCT09LEAgS",
            "EQoNVVBEQVRFX0FWQVRBUhAJEg8KC0FWQVRBUl9GUkVFEAoSDAoIVklQX0lO",
            "Rk8QC0JUChp2bi5uY3QubmN0Y2FyZGdhbWUubWVzc2FnZUIVUHJvZmlsZU1l",
            "c3NhZ2VGYWN0b3J5wj4eChNjb20ubmN0Lm5wbGF5LnByb3RvEgdwcm9maWxl"));
      // The library calls this delegate once the file descriptor is built. It must store the root
      // before anything reads Descriptor, because every line below indexes into
      // Descriptor.MessageTypes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment comes first because the Descriptor property used on the next lines just
        // returns this field.
        descriptor = root;
        // Top-level messages are taken by index in declaration order: index 0 is ProfileMessage,
        // and so on up to index 13, VIPInfoResponse. If messages are inserted or reordered in the
        // descriptor data, these indices must change with them, or each field gets the wrong
        // descriptor.
        internal__static_ProfileMessage__Descriptor = Descriptor.MessageTypes[0];
        // The library matches the property names to the descriptor's fields by position, so the
        // count and order of names must agree with the message's field list. Here Command comes
        // first, followed by twelve Msg properties.
        internal__static_ProfileMessage__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileMessage, global::com.velretor.nplay.proto.ProfileMessage.Builder>(internal__static_ProfileMessage__Descriptor,
                new string[] { "Command", "MsgProfileRequest", "MsgResponseProfile", "MsgTopRichResponse", "MsgTopStrongRequest", "MsgTopStrongResponse", "MsgUpdateDisplayName", "MsgAchievementGameResponse", "MsgSendMoneyRequest", "MsgSyncProfileFaceBook", "MsgUpdateAvatar", "MsgAvatarFreeResponse", "MsgVIPInfoResponse", });
        // ProfileRequest sits at MessageTypes index 1, and its table maps three properties:
        // Username, UserId and IsPlaying.
        internal__static_ProfileRequest__Descriptor = Descriptor.MessageTypes[1];
        internal__static_ProfileRequest__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileRequest, global::com.velretor.nplay.proto.ProfileRequest.Builder>(internal__static_ProfileRequest__Descriptor,
                new string[] { "Username", "UserId", "IsPlaying", });
        internal__static_ProfileResponse__Descriptor = Descriptor.MessageTypes[2];
        // ProfileResponse's table lists 24 names, from UserID to ProfileInfo. Dropping or
        // reordering one would bind a property to the wrong field.
        internal__static_ProfileResponse__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileResponse, global::com.velretor.nplay.proto.ProfileResponse.Builder>(internal__static_ProfileResponse__Descriptor,
                new string[] { "UserID", "Username", "DisplayName", "Avatar", "YearOfBirth", "UserMoney", "Gender", "Level", "PercentLevel", "CountFriend", "IsPlaying", "LinkFanpage", "LinkHelp", "LinkShare", "LinkEvent", "LinkRating", "ListIconAward", "IsHideGiftCode", "IsHideSendMoney", "IsHideButtonEvent", "LoginType", "IsHideButtonFreeNcoin", "VIP", "ProfileInfo", });
        internal__static_ProfileInfo__Descriptor = Descriptor.MessageTypes[3];
        internal__static_ProfileInfo__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileInfo, global::com.velretor.nplay.proto.ProfileInfo.Builder>(internal__static_ProfileInfo__Descriptor,
                new string[] { "DateCreated", "CountFriend", "Rank", "Link", });
        // LinkItem is index 0 among ProfileInfo's nested types. ProfileInfo's own descriptor was
        // assigned just above, which this lookup depends on.
        internal__static_ProfileInfo_LinkItem__Descriptor = internal__static_ProfileInfo__Descriptor.NestedTypes[0];
        internal__static_ProfileInfo_LinkItem__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ProfileInfo.Types.LinkItem, global::com.velretor.nplay.proto.ProfileInfo.Types.LinkItem.Builder>(internal__static_ProfileInfo_LinkItem__Descriptor,
                new string[] { "LinkProfile", });
        internal__static_TopRichResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_TopRichResponse__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopRichResponse, global::com.velretor.nplay.proto.TopRichResponse.Builder>(internal__static_TopRichResponse__Descriptor,
                new string[] { "ListRichPlayer", "MyMoney", "MyRank", });
        // The nested lookup reads TopRichResponse's descriptor, so this line has to stay after the
        // assignment at MessageTypes index 4.
        internal__static_TopRichResponse_RichPlayer__Descriptor = internal__static_TopRichResponse__Descriptor.NestedTypes[0];
        internal__static_TopRichResponse_RichPlayer__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopRichResponse.Types.RichPlayer, global::com.velretor.nplay.proto.TopRichResponse.Types.RichPlayer.Builder>(internal__static_TopRichResponse_RichPlayer__Descriptor,
                new string[] { "UserId", "AvatarPath", "UserName", "UserMoney", "Rank", "VIP", });
        internal__static_TopStrongRequest__Descriptor = Descriptor.MessageTypes[5];
        internal__static_TopStrongRequest__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongRequest, global::com.velretor.nplay.proto.TopStrongRequest.Builder>(internal__static_TopStrongRequest__Descriptor,
                new string[] { "GameId", });
        // TopStrongResponse's table ends with BestHand, which names the repeated nested BestHand
        // field. The message also has a ListStrongPlayer field for StrongPlayer entries.
        internal__static_TopStrongResponse__Descriptor = Descriptor.MessageTypes[6];
        internal__static_TopStrongResponse__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse, global::com.velretor.nplay.proto.TopStrongResponse.Builder>(internal__static_TopStrongResponse__Descriptor,
                new string[] { "ListStrongPlayer", "MyRank", "Win", "Lose", "Draw", "Giveup", "Level", "WinRate", "BestHand", });
        // StrongPlayer is index 0 among TopStrongResponse's nested types. It lists twelve
        // properties, ending in its own BestHand.
        internal__static_TopStrongResponse_StrongPlayer__Descriptor = internal__static_TopStrongResponse__Descriptor.NestedTypes[0];
        internal__static_TopStrongResponse_StrongPlayer__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer, global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer.Builder>(internal__static_TopStrongResponse_StrongPlayer__Descriptor,
                new string[] { "UserId", "AvatarPath", "UserName", "Rank", "Win", "Lose", "Draw", "Giveup", "Level", "VIP", "WinRate", "BestHand", });
        // This lookup goes two levels deep. It starts from the StrongPlayer descriptor assigned
        // just above, then takes that type's first nested type.
        internal__static_TopStrongResponse_StrongPlayer_BestHand__Descriptor = internal__static_TopStrongResponse_StrongPlayer__Descriptor.NestedTypes[0];
        internal__static_TopStrongResponse_StrongPlayer_BestHand__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer.Types.BestHand, global::com.velretor.nplay.proto.TopStrongResponse.Types.StrongPlayer.Types.BestHand.Builder>(internal__static_TopStrongResponse_StrongPlayer_BestHand__Descriptor,
                new string[] { "CardId", });
        // Index 1 of TopStrongResponse's nested types is the second BestHand, distinct from the
        // one inside StrongPlayer.
        internal__static_TopStrongResponse_BestHand__Descriptor = internal__static_TopStrongResponse__Descriptor.NestedTypes[1];
        internal__static_TopStrongResponse_BestHand__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TopStrongResponse.Types.BestHand, global::com.velretor.nplay.proto.TopStrongResponse.Types.BestHand.Builder>(internal__static_TopStrongResponse_BestHand__Descriptor,
                new string[] { "CardId", });
        // UpdateDisplayName is at index 7. Its table includes IsSuccess, ErrorMsg and LstAvailName
        // next to UserId and DisplayName.
        internal__static_UpdateDisplayName__Descriptor = Descriptor.MessageTypes[7];
        internal__static_UpdateDisplayName__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateDisplayName, global::com.velretor.nplay.proto.UpdateDisplayName.Builder>(internal__static_UpdateDisplayName__Descriptor,
                new string[] { "UserId", "DisplayName", "IsSuccess", "ErrorMsg", "LstAvailName", });
        internal__static_AchievementGameResponse__Descriptor = Descriptor.MessageTypes[8];
        internal__static_AchievementGameResponse__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AchievementGameResponse, global::com.velretor.nplay.proto.AchievementGameResponse.Builder>(internal__static_AchievementGameResponse__Descriptor,
                new string[] { "ListAchievementGame", });
        // AchievementGame is the only nested type of AchievementGameResponse. Its BestHand is in
        // turn the first nested type of AchievementGame, assigned two statements later.
        internal__static_AchievementGameResponse_AchievementGame__Descriptor = internal__static_AchievementGameResponse__Descriptor.NestedTypes[0];
        internal__static_AchievementGameResponse_AchievementGame__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame, global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame.Builder>(internal__static_AchievementGameResponse_AchievementGame__Descriptor,
                new string[] { "GameId", "GameName", "Win", "Lose", "Draw", "Giveup", "Level", "CreatedDate", "HeightMoney", "BestHand", "Rank", "PercentLevel", });
        internal__static_AchievementGameResponse_AchievementGame_BestHand__Descriptor = internal__static_AchievementGameResponse_AchievementGame__Descriptor.NestedTypes[0];
        internal__static_AchievementGameResponse_AchievementGame_BestHand__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame.Types.BestHand, global::com.velretor.nplay.proto.AchievementGameResponse.Types.AchievementGame.Types.BestHand.Builder>(internal__static_AchievementGameResponse_AchievementGame_BestHand__Descriptor,
                new string[] { "CardId", });
        // SendMoneyRequest, SyncProfileFaceBook and UpdateAvatar, at indices 9 to 11, have no
        // nested types, so each gets only a top-level pair.
        internal__static_SendMoneyRequest__Descriptor = Descriptor.MessageTypes[9];
        internal__static_SendMoneyRequest__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SendMoneyRequest, global::com.velretor.nplay.proto.SendMoneyRequest.Builder>(internal__static_SendMoneyRequest__Descriptor,
                new string[] { "UserNameRecieve", "Money", });
        internal__static_SyncProfileFaceBook__Descriptor = Descriptor.MessageTypes[10];
        internal__static_SyncProfileFaceBook__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SyncProfileFaceBook, global::com.velretor.nplay.proto.SyncProfileFaceBook.Builder>(internal__static_SyncProfileFaceBook__Descriptor,
                new string[] { "LoginType", "AvatarPath", });
        internal__static_UpdateAvatar__Descriptor = Descriptor.MessageTypes[11];
        internal__static_UpdateAvatar__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateAvatar, global::com.velretor.nplay.proto.UpdateAvatar.Builder>(internal__static_UpdateAvatar__Descriptor,
                new string[] { "Avatar", });
        internal__static_AvatarFreeResponse__Descriptor = Descriptor.MessageTypes[12];
        internal__static_AvatarFreeResponse__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AvatarFreeResponse, global::com.velretor.nplay.proto.AvatarFreeResponse.Builder>(internal__static_AvatarFreeResponse__Descriptor,
                new string[] { "ListAvatarFree", });
        // ListAvatarFree is a nested message type with one property, LinkAvatar, not a plain list
        // field.
        internal__static_AvatarFreeResponse_ListAvatarFree__Descriptor = internal__static_AvatarFreeResponse__Descriptor.NestedTypes[0];
        internal__static_AvatarFreeResponse_ListAvatarFree__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AvatarFreeResponse.Types.ListAvatarFree, global::com.velretor.nplay.proto.AvatarFreeResponse.Types.ListAvatarFree.Builder>(internal__static_AvatarFreeResponse_ListAvatarFree__Descriptor,
                new string[] { "LinkAvatar", });
        // VIPInfoResponse is the last top-level type, at index 13. Its table has ten properties,
        // and the last two name the repeated nested VIPInfo and VIPRuleInfo fields.
        internal__static_VIPInfoResponse__Descriptor = Descriptor.MessageTypes[13];
        internal__static_VIPInfoResponse__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VIPInfoResponse, global::com.velretor.nplay.proto.VIPInfoResponse.Builder>(internal__static_VIPInfoResponse__Descriptor,
                new string[] { "VIP", "Point", "MaxPoint", "NextPoint", "TotalPoint", "IsExpired", "VipStartDate", "VipExpiredDate", "ListVIPInfo", "ListVIPRuleInfo", });
        internal__static_VIPInfoResponse_VIPInfo__Descriptor = internal__static_VIPInfoResponse__Descriptor.NestedTypes[0];
        internal__static_VIPInfoResponse_VIPInfo__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPInfo, global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPInfo.Builder>(internal__static_VIPInfoResponse_VIPInfo__Descriptor,
                new string[] { "Title", "IsImage", "ValueNormal", "ValueCopper", "ValueSilver", "ValueGold", });
        // VIPRuleInfo is index 1 among VIPInfoResponse's nested types, after VIPInfo at index 0.
        internal__static_VIPInfoResponse_VIPRuleInfo__Descriptor = internal__static_VIPInfoResponse__Descriptor.NestedTypes[1];
        internal__static_VIPInfoResponse_VIPRuleInfo__FieldAccessorTable =
            new global::Google.ProtocolBuffers.FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPRuleInfo, global::com.velretor.nplay.proto.VIPInfoResponse.Types.VIPRuleInfo.Builder>(internal__static_VIPInfoResponse_VIPRuleInfo__Descriptor,
                new string[] { "VIP", "Point", "Promotion", "Description", });
        // The delegate returns a registry holding every extension this file may refer to. The
        // library can then use it to read extension values in the descriptor's options.
        global::Google.ProtocolBuffers.ExtensionRegistry registry = global::Google.ProtocolBuffers.ExtensionRegistry.CreateInstance();
        // This file's own registration adds nothing, because RegisterAllExtensions below has an
        // empty body. It is still called, in the same way as the dependencies' registrations.
        RegisterAllExtensions(registry);
        // The CSharpOptions extensions and the define file's extensions are registered because
        // both files are passed in as dependencies below.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array gives the descriptors of the files this one imports. Reading their
      // Descriptor properties here builds them before this file is resolved against them.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Has an empty body, so calling it leaves the registry unchanged. Callers can still treat this
    /// file's extensions the same way as those of files that declare some.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
