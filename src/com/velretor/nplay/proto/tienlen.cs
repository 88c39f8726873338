/*
 * Builds, once per process, the protocol buffer file descriptor for the TienLen message types, and
 * exposes a descriptor and a reflection accessor table for each of them. The static constructor
 * decodes an embedded Base64 blob into bytes and passes them, together with two dependency
 * descriptors, to the protocol buffers library. The library then calls back into an assigner
 * delegate, which stores the root descriptor and pairs each message descriptor, by position, with
 * an accessor table built from C# property names. The internal static fields are the only shared
 * state. They stay null until that callback has run and are not reassigned afterwards.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.velretor.nplay.proto {

  /// <summary>
  /// The attribute tells the debugger to treat this class as non-user code, so stepping skips over
  /// it. The class is static because it holds only process-wide descriptor state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class tienlen {
    #region Static variables
    /// <summary>
    /// Each descriptor and table pair below belongs to one message type. Because the class declares
    /// an explicit static constructor, the first access to any of these fields runs that
    /// constructor, so callers never see them before the assigner has filled them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TienLenSkipTurn__Descriptor;
    /// <summary>
    /// The generic arguments tie the table to a message class and its Builder, so the accessors it
    /// creates can read from messages and write through builders of exactly that type.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenSkipTurn, global::com.velretor.nplay.proto.TienLenSkipTurn.Builder> internal__static_TienLenSkipTurn__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenGamePlaying__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenGamePlaying, global::com.velretor.nplay.proto.TienLenGamePlaying.Builder> internal__static_TienLenGamePlaying__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenMoveCard__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMoveCard, global::com.velretor.nplay.proto.TienLenMoveCard.Builder> internal__static_TienLenMoveCard__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenStartGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenStartGame, global::com.velretor.nplay.proto.TienLenStartGame.Builder> internal__static_TienLenStartGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenPlayer, global::com.velretor.nplay.proto.TienLenPlayer.Builder> internal__static_TienLenPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenForceFinish__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenForceFinish, global::com.velretor.nplay.proto.TienLenForceFinish.Builder> internal__static_TienLenForceFinish__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenResult, global::com.velretor.nplay.proto.TienLenResult.Builder> internal__static_TienLenResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenStopGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenStopGame, global::com.velretor.nplay.proto.TienLenStopGame.Builder> internal__static_TienLenStopGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenPunish__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenPunish, global::com.velretor.nplay.proto.TienLenPunish.Builder> internal__static_TienLenPunish__FieldAccessorTable;
    /// <summary>
    /// Pair for the TienLenMessage container, whose table lists eight sub-message properties rather
    /// than scalar fields.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TienLenMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMessage, global::com.velretor.nplay.proto.TienLenMessage.Builder> internal__static_TienLenMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenDemLaPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaPlayer, global::com.velretor.nplay.proto.TienLenDemLaPlayer.Builder> internal__static_TienLenDemLaPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenDemLaForceFinish__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaForceFinish, global::com.velretor.nplay.proto.TienLenDemLaForceFinish.Builder> internal__static_TienLenDemLaForceFinish__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenDemLaResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaResult, global::com.velretor.nplay.proto.TienLenDemLaResult.Builder> internal__static_TienLenDemLaResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenDemLaStopGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaStopGame, global::com.velretor.nplay.proto.TienLenDemLaStopGame.Builder> internal__static_TienLenDemLaStopGame__FieldAccessorTable;
    /// <summary>
    /// Pair for the DemLa container, which has the same eight-slot shape as TienLenMessage but
    /// points three of the slots at DemLa-specific types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TienLenDemLaMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaMessage, global::com.velretor.nplay.proto.TienLenDemLaMessage.Builder> internal__static_TienLenDemLaMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatDemLaPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaPlayer, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaPlayer.Builder> internal__static_TienLenNhatAnTatDemLaPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatDemLaForceFinish__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish.Builder> internal__static_TienLenNhatAnTatDemLaForceFinish__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatDemLaResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.Builder> internal__static_TienLenNhatAnTatDemLaResult__FieldAccessorTable;
    /// <summary>
    /// This pair is for a type nested inside TienLenNhatAnTatDemLaResult, so its descriptor comes
    /// from that message's nested types and not from the file's top-level list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatDemLaResult_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.Types.Player, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.Types.Player.Builder> internal__static_TienLenNhatAnTatDemLaResult_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatDemLaStopGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame.Builder> internal__static_TienLenNhatAnTatDemLaStopGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatDemLaMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.Builder> internal__static_TienLenNhatAnTatDemLaMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor on first use. The assigner itself
    /// reads the property, which is why the backing field must be set before anything else in that
    /// delegate.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is written only inside the assigner, with the root
    /// descriptor the library passes in.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor once and lets no other thread use the class until it
    /// finishes. If anything in it throws, such as a malformed Base64 string or a failure while
    /// building the descriptor, the runtime wraps the exception in a TypeInitializationException,
    /// and every later use of the class throws as well.
    /// </summary>
    static tienlen() {
      // The concatenated pieces form one Base64 string, which is decoded into the serialized file
      // descriptor. The declaration order of messages and fields inside those bytes is what the
      // MessageTypes indices and property-name arrays below must match. Editing any character
      // changes that layout, and Convert.FromBase64String throws a FormatException on invalid
      // input.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg10aWVubGVuLnByb3RvGiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29wdGlv",
            "bnMucHJvdG8aDGRlZmluZS5wcm90byJPCg9UaWVuTGVuU2tpcFR1cm4SFQoN",
            "Y3VycmVudFVzZXJJZBgBIAEoBRISCgpuZXh0VXNlcklkGAIgASgFEhEKCWlz",
            "RW5kVHVybhgDIAEoCCJ8ChJUaWVuTGVuR2FtZVBsYXlpbmcSEgoKdGltZVJl",
            "bWFpbhgBIAEoBRIRCgl0aW1lTGltaXQYAiABKAUSFAoMcGxheWVyTW92ZUlk",
            "GAMgASgFEhIKCmxpc3RDYXJkSWQYBCADKAUSFQoNY3VycmVudFVzZXJJZBgF",
            "IAEoBSJSCg9UaWVuTGVuTW92ZUNhcmQSEgoKbGlzdENhcmRJZBgBIAMoBRIU",
            "CgxwbGF5ZXJNb3ZlSWQYAiABKAUSFQoNY3VycmVudFVzZXJJZBgDIAEoBSJQ",
            "ChBUaWVuTGVuU3RhcnRHYW1lEhEKCXRpbWVMaW1pdBgBIAEoBRIVCg1jdXJy",
            "ZW50VXNlcklkGAIgASgFEhIKCmxpc3RDYXJkSWQYAyADKAUiNQoNVGllbkxl",
            "blBsYXllchIQCghwbGF5ZXJJZBgBIAEoBRISCgpsaXN0Q2FyZElkGAIgAygF",
            "Ik8KElRpZW5MZW5Gb3JjZUZpbmlzaBIVCg1jdXJyZW50VXNlcklkGAEgASgF",
            "EiIKCmxpc3RQbGF5ZXIYAiADKAsyDi5UaWVuTGVuUGxheWVyImkKDVRpZW5M",
            "ZW5SZXN1bHQSDgoGdXNlcklkGAEgASgFEiQKCnJhbmtQbGF5ZXIYAiABKA4y",
            "EC5FbnVtVXNlclJhbmtXaW4SIgoKbGlzdFBsYXllchgDIAMoCzIOLlRpZW5M",
            "ZW5QbGF5ZXIiMQoPVGllbkxlblN0b3BHYW1lEh4KBnBsYXllchgBIAEoCzIO",
            "LlRpZW5MZW5QbGF5ZXIiSgoNVGllbkxlblB1bmlzaBIVCg1jdXJyZW50VXNl",
            "cklkGAEgASgFEhQKDHBsYXllck1vdmVJZBgCIAEoBRIMCgR0eXBlGAMgASgF",
            "Iu4CCg5UaWVuTGVuTWVzc2FnZRIpCg90aWVuTGVuU2tpcFR1cm4YASABKAsy",
            "EC5UaWVuTGVuU2tpcFR1cm4SLwoSdGllbkxlbkdhbWVQbGF5aW5nGAIgASgL",
            "MhMuVGllbkxlbkdhbWVQbGF5aW5nEikKD3RpZW5MZW5Nb3ZlQ2FyZBgDIAEo",
            "CzIQLlRpZW5MZW5Nb3ZlQ2FyZBIrChB0aWVuTGVuU3RhcnRHYW1lGAQgASgL",
            "MhEuVGllbkxlblN0YXJ0R2FtZRIvChJ0aWVuTGVuRm9yY2VGaW5pc2gYBSAB",
            "KAsyEy5UaWVuTGVuRm9yY2VGaW5pc2gSJQoNdGllbkxlblJlc3VsdBgGIAEo",
            "CzIOLlRpZW5MZW5SZXN1bHQSKQoPdGllbkxlblN0b3BHYW1lGAcgASgLMhAu",
            "VGllbkxlblN0b3BHYW1lEiUKDXRpZW5MZW5QdW5pc2gYCCABKAsyDi5UaWVu",
            "TGVuUHVuaXNoIlsKElRpZW5MZW5EZW1MYVBsYXllchIQCghwbGF5ZXJJZBgB",
            "IAEoBRIRCgljb3VudENhcmQYAiABKAUSDAoEZGVzYxgDIAEoCRISCgpsaXN0",
            "Q2FyZElkGAQgAygFIlkKF1RpZW5MZW5EZW1MYUZvcmNlRmluaXNoEhUKDWN1",
            "cnJlbnRVc2VySWQYASABKAUSJwoKbGlzdFBsYXllchgCIAMoCzITLlRpZW5M",
            "ZW5EZW1MYVBsYXllciJzChJUaWVuTGVuRGVtTGFSZXN1bHQSDgoGdXNlcklk",
            "GAEgASgFEiQKCnJhbmtQbGF5ZXIYAiABKA4yEC5FbnVtVXNlclJhbmtXaW4S",
            "JwoKbGlzdFBsYXllchgDIAMoCzITLlRpZW5MZW5EZW1MYVBsYXllciI7ChRU",
            "aWVuTGVuRGVtTGFTdG9wR2FtZRIjCgZwbGF5ZXIYASABKAsyEy5UaWVuTGVu",
            "RGVtTGFQbGF5ZXIikQMKE1RpZW5MZW5EZW1MYU1lc3NhZ2USKQoPdGllbkxl",
            "blNraXBUdXJuGAEgASgLMhAuVGllbkxlblNraXBUdXJuEi8KEnRpZW5MZW5H",
            "YW1lUGxheWluZxgCIAEoCzITLlRpZW5MZW5HYW1lUGxheWluZxIpCg90aWVu",
            "TGVuTW92ZUNhcmQYAyABKAsyEC5UaWVuTGVuTW92ZUNhcmQSKwoQdGllbkxl",
            "blN0YXJ0R2FtZRgEIAEoCzIRLlRpZW5MZW5TdGFydEdhbWUSOQoXdGllbkxl",
            "bkRlbUxhRm9yY2VGaW5pc2gYBSABKAsyGC5UaWVuTGVuRGVtTGFGb3JjZUZp",
            "bmlzaBIvChJ0aWVuTGVuRGVtTGFSZXN1bHQYBiABKAsyEy5UaWVuTGVuRGVt",
            "TGFSZXN1bHQSMwoUdGllbkxlbkRlbUxhU3RvcEdhbWUYByABKAsyFS5UaWVu",
            "TGVuRGVtTGFTdG9wR2FtZRIlCg10aWVuTGVuUHVuaXNoGAggASgLMg4uVGll",
            "bkxlblB1bmlzaCJkChtUaWVuTGVuTmhhdEFuVGF0RGVtTGFQbGF5ZXISEAoI",
            "cGxheWVySWQYASABKAUSEQoJY291bnRDYXJkGAIgASgFEgwKBGRlc2MYAyAB",
            "KAkSEgoKbGlzdENhcmRJZBgEIAMoBSJrCiBUaWVuTGVuTmhhdEFuVGF0RGVt",
            "TGFGb3JjZUZpbmlzaBIVCg1jdXJyZW50VXNlcklkGAEgASgFEjAKCmxpc3RQ",
            "bGF5ZXIYAiADKAsyHC5UaWVuTGVuTmhhdEFuVGF0RGVtTGFQbGF5ZXIixwEK",
            "G1RpZW5MZW5OaGF0QW5UYXREZW1MYVJlc3VsdBIzCgZwbGF5ZXIYASADKAsy",
            "Iy5UaWVuTGVuTmhhdEFuVGF0RGVtTGFSZXN1bHQuUGxheWVyGnMKBlBsYXll",
            "chIOCgZ1c2VySWQYASABKAUSJAoKcmFua1BsYXllchgCIAEoDjIQLkVudW1V",
            "c2VyUmFua1dpbhIRCgljb3VudENhcmQYAyABKAUSDAoEZGVzYxgEIAEoCRIS",
            "CgpsaXN0Q2FyZElkGAUgAygFIk0KHVRpZW5MZW5OaGF0QW5UYXREZW1MYVN0",
            "b3BHYW1lEiwKBnBsYXllchgBIAEoCzIcLlRpZW5MZW5OaGF0QW5UYXREZW1M",
            "YVBsYXllciLQAwocVGllbkxlbk5oYXRBblRhdERlbUxhTWVzc2FnZRIpCg90",
            "aWVuTGVuU2tpcFR1cm4YASABKAsyEC5UaWVuTGVuU2tpcFR1cm4SLwoSdGll",
            "bkxlbkdhbWVQbGF5aW5nGAIgASgLMhMuVGllbkxlbkdhbWVQbGF5aW5nEikK",
            "D3RpZW5MZW5Nb3ZlQ2FyZBgDIAEoCzIQLlRpZW5MZW5Nb3ZlQ2FyZBIrChB0",
            "aWVuTGVuU3RhcnRHYW1lGAQgASgLMhEuVGllbkxlblN0YXJ0R2FtZRJLCiB0",
            "aWVuTGVuTmhhdEFuVGF0RGVtTGFGb3JjZUZpbmlzaBgFIAEoCzIhLlRpZW5M",
            "ZW5OaGF0QW5UYXREZW1MYUZvcmNlRmluaXNoEkEKG3RpZW5MZW5OaGF0QW5U",
            "YXREZW1MYVJlc3VsdBgGIAEoCzIcLlRpZW5MZW5OaGF0QW5UYXREZW1MYVJl",
            "c3VsdBJFCh10aWVuTGVuTmhhdEFuVGF0RGVtTGFTdG9wR2FtZRgHIAEoCzIe",
            "LlRpZW5MZW5OaGF0QW5UYXREZW1MYVN0b3BHYW1lEiUKDXRpZW5MZW5QdW5p",
            "c2gYCCABKAsyDi5UaWVuTGVuUHVuaXNo"));
      // The library calls this delegate after it has built the FileDescriptor from the bytes and
      // linked it to its dependencies. The delegate binds every static field, then returns an
      // extension registry that the library can use when it interprets options in the descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must run first, because every following line reaches the message list through the
        // Descriptor property, which reads this field.
        descriptor = root;
        // Index 0 is the first message declared in the serialized file, so this descriptor belongs
        // to TienLenSkipTurn only as long as the bytes keep that order.
        internal__static_TienLenSkipTurn__Descriptor = Descriptor.MessageTypes[0];
        // The property names pair up, in order, with the descriptor's fields. For example, the
        // first field is bound to CurrentUserId and the third to IsEndTurn, so reordering this
        // array without the bytes would attach accessors to the wrong properties.
        internal__static_TienLenSkipTurn__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenSkipTurn, global::com.velretor.nplay.proto.TienLenSkipTurn.Builder>(internal__static_TienLenSkipTurn__Descriptor,
                new string[] { "CurrentUserId", "NextUserId", "IsEndTurn", });
        // Index 1. Its table names five properties, one of which, ListCardId, also appears in the
        // MoveCard, StartGame and player tables.
        internal__static_TienLenGamePlaying__Descriptor = Descriptor.MessageTypes[1];
        internal__static_TienLenGamePlaying__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenGamePlaying, global::com.velretor.nplay.proto.TienLenGamePlaying.Builder>(internal__static_TienLenGamePlaying__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "PlayerMoveId", "ListCardId", "CurrentUserId", });
        internal__static_TienLenMoveCard__Descriptor = Descriptor.MessageTypes[2];
        internal__static_TienLenMoveCard__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMoveCard, global::com.velretor.nplay.proto.TienLenMoveCard.Builder>(internal__static_TienLenMoveCard__Descriptor,
                new string[] { "ListCardId", "PlayerMoveId", "CurrentUserId", });
        internal__static_TienLenStartGame__Descriptor = Descriptor.MessageTypes[3];
        internal__static_TienLenStartGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenStartGame, global::com.velretor.nplay.proto.TienLenStartGame.Builder>(internal__static_TienLenStartGame__Descriptor,
                new string[] { "TimeLimit", "CurrentUserId", "ListCardId", });
        // TienLenPlayer carries only PlayerId and ListCardId. The ForceFinish and Result tables
        // name a ListPlayer property, and the StopGame table names a Player property.
        internal__static_TienLenPlayer__Descriptor = Descriptor.MessageTypes[4];
        internal__static_TienLenPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenPlayer, global::com.velretor.nplay.proto.TienLenPlayer.Builder>(internal__static_TienLenPlayer__Descriptor,
                new string[] { "PlayerId", "ListCardId", });
        internal__static_TienLenForceFinish__Descriptor = Descriptor.MessageTypes[5];
        internal__static_TienLenForceFinish__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenForceFinish, global::com.velretor.nplay.proto.TienLenForceFinish.Builder>(internal__static_TienLenForceFinish__Descriptor,
                new string[] { "CurrentUserId", "ListPlayer", });
        // Result adds UserId and RankPlayer ahead of ListPlayer. The DemLa variant at index 12
        // repeats exactly these three names.
        internal__static_TienLenResult__Descriptor = Descriptor.MessageTypes[6];
        internal__static_TienLenResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenResult, global::com.velretor.nplay.proto.TienLenResult.Builder>(internal__static_TienLenResult__Descriptor,
                new string[] { "UserId", "RankPlayer", "ListPlayer", });
        internal__static_TienLenStopGame__Descriptor = Descriptor.MessageTypes[7];
        internal__static_TienLenStopGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenStopGame, global::com.velretor.nplay.proto.TienLenStopGame.Builder>(internal__static_TienLenStopGame__Descriptor,
                new string[] { "Player", });
        // Index 8. Punish is the last of the nine leaf messages that precede the first container
        // at index 9.
        internal__static_TienLenPunish__Descriptor = Descriptor.MessageTypes[8];
        internal__static_TienLenPunish__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenPunish, global::com.velretor.nplay.proto.TienLenPunish.Builder>(internal__static_TienLenPunish__Descriptor,
                new string[] { "CurrentUserId", "PlayerMoveId", "Type", });
        // The container's table names eight properties, one for each message kind it can carry:
        // SkipTurn, GamePlaying, MoveCard, StartGame, ForceFinish, Result, StopGame and Punish.
        internal__static_TienLenMessage__Descriptor = Descriptor.MessageTypes[9];
        internal__static_TienLenMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMessage, global::com.velretor.nplay.proto.TienLenMessage.Builder>(internal__static_TienLenMessage__Descriptor,
                new string[] { "TienLenSkipTurn", "TienLenGamePlaying", "TienLenMoveCard", "TienLenStartGame", "TienLenForceFinish", "TienLenResult", "TienLenStopGame", "TienLenPunish", });
        // Compared with TienLenPlayer, the DemLa player table adds CountCard and Desc between
        // PlayerId and ListCardId, so the positions of those four fields differ from the two-field
        // version.
        internal__static_TienLenDemLaPlayer__Descriptor = Descriptor.MessageTypes[10];
        internal__static_TienLenDemLaPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaPlayer, global::com.velretor.nplay.proto.TienLenDemLaPlayer.Builder>(internal__static_TienLenDemLaPlayer__Descriptor,
                new string[] { "PlayerId", "CountCard", "Desc", "ListCardId", });
        // Same two property names as TienLenForceFinish, but bound to the DemLa message class and
        // its index 11 descriptor.
        internal__static_TienLenDemLaForceFinish__Descriptor = Descriptor.MessageTypes[11];
        internal__static_TienLenDemLaForceFinish__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaForceFinish, global::com.velretor.nplay.proto.TienLenDemLaForceFinish.Builder>(internal__static_TienLenDemLaForceFinish__Descriptor,
                new string[] { "CurrentUserId", "ListPlayer", });
        internal__static_TienLenDemLaResult__Descriptor = Descriptor.MessageTypes[12];
        internal__static_TienLenDemLaResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaResult, global::com.velretor.nplay.proto.TienLenDemLaResult.Builder>(internal__static_TienLenDemLaResult__Descriptor,
                new string[] { "UserId", "RankPlayer", "ListPlayer", });
        internal__static_TienLenDemLaStopGame__Descriptor = Descriptor.MessageTypes[13];
        internal__static_TienLenDemLaStopGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaStopGame, global::com.velretor.nplay.proto.TienLenDemLaStopGame.Builder>(internal__static_TienLenDemLaStopGame__Descriptor,
                new string[] { "Player", });
        // The DemLa container reuses SkipTurn, GamePlaying, MoveCard, StartGame and Punish from
        // the base set, and replaces ForceFinish, Result and StopGame with their DemLa forms in
        // the same slot order.
        internal__static_TienLenDemLaMessage__Descriptor = Descriptor.MessageTypes[14];
        internal__static_TienLenDemLaMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenDemLaMessage, global::com.velretor.nplay.proto.TienLenDemLaMessage.Builder>(internal__static_TienLenDemLaMessage__Descriptor,
                new string[] { "TienLenSkipTurn", "TienLenGamePlaying", "TienLenMoveCard", "TienLenStartGame", "TienLenDemLaForceFinish", "TienLenDemLaResult", "TienLenDemLaStopGame", "TienLenPunish", });
        // Index 15. This table has the same four property names in the same order as the DemLa
        // player at index 10, but applies to its own message class.
        internal__static_TienLenNhatAnTatDemLaPlayer__Descriptor = Descriptor.MessageTypes[15];
        internal__static_TienLenNhatAnTatDemLaPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaPlayer, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaPlayer.Builder>(internal__static_TienLenNhatAnTatDemLaPlayer__Descriptor,
                new string[] { "PlayerId", "CountCard", "Desc", "ListCardId", });
        internal__static_TienLenNhatAnTatDemLaForceFinish__Descriptor = Descriptor.MessageTypes[16];
        internal__static_TienLenNhatAnTatDemLaForceFinish__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish.Builder>(internal__static_TienLenNhatAnTatDemLaForceFinish__Descriptor,
                new string[] { "CurrentUserId", "ListPlayer", });
        // Index 17. Unlike the other Result types, this table names only Player, and its fields
        // sit on the nested type bound next.
        internal__static_TienLenNhatAnTatDemLaResult__Descriptor = Descriptor.MessageTypes[17];
        internal__static_TienLenNhatAnTatDemLaResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.Builder>(internal__static_TienLenNhatAnTatDemLaResult__Descriptor,
                new string[] { "Player", });
        // Taken from NestedTypes[0] of the descriptor assigned just above, so it must follow that
        // assignment. Nested types are not counted in MessageTypes, which is why the next
        // top-level index continues at 18.
        internal__static_TienLenNhatAnTatDemLaResult_Player__Descriptor = internal__static_TienLenNhatAnTatDemLaResult__Descriptor.NestedTypes[0];
        // The nested Player table combines the Result fields UserId and RankPlayer with the player
        // fields CountCard, Desc and ListCardId, five names in all.
        internal__static_TienLenNhatAnTatDemLaResult_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.Types.Player, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.Types.Player.Builder>(internal__static_TienLenNhatAnTatDemLaResult_Player__Descriptor,
                new string[] { "UserId", "RankPlayer", "CountCard", "Desc", "ListCardId", });
        internal__static_TienLenNhatAnTatDemLaStopGame__Descriptor = Descriptor.MessageTypes[18];
        internal__static_TienLenNhatAnTatDemLaStopGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame.Builder>(internal__static_TienLenNhatAnTatDemLaStopGame__Descriptor,
                new string[] { "Player", });
        // Index 19 is the last, giving 20 top-level types plus one nested type. A new message
        // would need another pair of fields and an index that matches its position in the bytes.
        internal__static_TienLenNhatAnTatDemLaMessage__Descriptor = Descriptor.MessageTypes[19];
        internal__static_TienLenNhatAnTatDemLaMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage, global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.Builder>(internal__static_TienLenNhatAnTatDemLaMessage__Descriptor,
                new string[] { "TienLenSkipTurn", "TienLenGamePlaying", "TienLenMoveCard", "TienLenStartGame", "TienLenNhatAnTatDemLaForceFinish", "TienLenNhatAnTatDemLaResult", "TienLenNhatAnTatDemLaStopGame", "TienLenPunish", });
        // A fresh registry is built inside the callback, so it is created only after the file
        // descriptor exists.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Adds this file's own extensions; that method has an empty body, so the registry's
        // contents come from the two calls that follow.
        RegisterAllExtensions(registry);
        // Registers the extensions of the CSharpOptions dependency so its custom options can be
        // recognised.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Registers the extensions of the define dependency, the other file this descriptor is
        // built against.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array is built by reading each dependency's Descriptor property, which runs
      // those static constructors first. Both are therefore complete before the library links this
      // file's type references to them and then invokes the assigner.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// The body is empty, so a registry passed here gains no entries. The method is still called
    /// from the assigner alongside the dependencies' registration calls.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
