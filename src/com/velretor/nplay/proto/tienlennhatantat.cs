//protobuff
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region tienlennhatantat
  /// <summary>
  /// Holds the descriptor for this proto file and a descriptor plus field accessor table for each
  /// of its message types. The attribute makes the debugger step over this code. Every static field
  /// here is filled once, by the static constructor below, before any member of the class can be
  /// used.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class tienlennhatantat {
    #region Static variables
    /// <summary>
    /// Each pair of fields that follows holds a message type's descriptor and its accessor table.
    /// Both are assigned only inside the assigner delegate, so reading them from other code first
    /// runs the static constructor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatSkipTurn__Descriptor;
    /// <summary>
    /// The accessor table links each descriptor field to the property of the same name on the
    /// message and its builder, which lets the library get and set fields by reflection.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatSkipTurn, global::TienLenNhatAnTatSkipTurn.Builder> internal__static_TienLenNhatAnTatSkipTurn__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatGamePlaying__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatGamePlaying, global::TienLenNhatAnTatGamePlaying.Builder> internal__static_TienLenNhatAnTatGamePlaying__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatMoveCard__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatMoveCard, global::TienLenNhatAnTatMoveCard.Builder> internal__static_TienLenNhatAnTatMoveCard__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatStartGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatStartGame, global::TienLenNhatAnTatStartGame.Builder> internal__static_TienLenNhatAnTatStartGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatPlayer, global::TienLenNhatAnTatPlayer.Builder> internal__static_TienLenNhatAnTatPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatForceFinish__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatForceFinish, global::TienLenNhatAnTatForceFinish.Builder> internal__static_TienLenNhatAnTatForceFinish__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatShowCard__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatShowCard, global::TienLenNhatAnTatShowCard.Builder> internal__static_TienLenNhatAnTatShowCard__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatResult, global::TienLenNhatAnTatResult.Builder> internal__static_TienLenNhatAnTatResult__FieldAccessorTable;
    /// <summary>
    /// Player is nested inside TienLenNhatAnTatResult, so its descriptor is looked up under that
    /// message rather than among the file's top-level types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatResult_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatResult.Types.Player, global::TienLenNhatAnTatResult.Types.Player.Builder> internal__static_TienLenNhatAnTatResult_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatStopGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatStopGame, global::TienLenNhatAnTatStopGame.Builder> internal__static_TienLenNhatAnTatStopGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatPunish__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatPunish, global::TienLenNhatAnTatPunish.Builder> internal__static_TienLenNhatAnTatPunish__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TienLenNhatAnTatMessage__Descriptor;
    /// <summary>
    /// Unlike the other message types, which are referenced through global::, this one lives in the
    /// com.velretor.nplay.proto namespace.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatMessage, global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.Builder> internal__static_TienLenNhatAnTatMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Because the class has an explicit static constructor, reading this property first runs that
    /// constructor. After it has finished, the property returns the built file descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Decodes the embedded descriptor bytes and builds the file descriptor against its two
    /// dependencies. It then fills the static fields through the assigner callback. If anything
    /// here throws, the type initializer fails and later uses of this class fail with it.
    /// </summary>
    static tienlennhatantat() {
      // The string pieces are joined and then Base64-decoded into serialized descriptor bytes.
      // Malformed Base64 would throw a FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat("ChZ0aWVubGVubmhhdGFudGF0LnByb3RvGiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29w",
            "dGlvbnMucHJvdG8aDGRlZmluZS5wcm90byJYChhUaWVuTGVuTmhhdEFuVGF0U2tp",
            "cFR1cm4SFQoNY3VycmVudFVzZXJJZBgBIAIoBRISCgpuZXh0VXNlcklkGAIgAigF",
            "EhEKCWlzRW5kVHVybhgDIAIoCCKFAQobVGllbkxlbk5oYXRBblRhdEdhbWVQbGF5",
            "aW5nEhIKCnRpbWVSZW1haW4YASACKAUSEQoJdGltZUxpbWl0GAIgAigFEhQKDHBs",
            "YXllck1vdmVJZBgDIAIoBRISCgpsaXN0Q2FyZElkGAQgAygFEhUKDWN1cnJlbnRV",
            "c2VySWQYBSACKAUiWwoYVGllbkxlbk5oYXRBblRhdE1vdmVDYXJkEhIKCmxpc3RD",
            "YXJkSWQYASADKAUSFAoMcGxheWVyTW92ZUlkGAIgASgFEhUKDWN1cnJlbnRVc2Vy",
            "SWQYAyABKAUiWQoZVGllbkxlbk5oYXRBblRhdFN0YXJ0R2FtZRIRCgl0aW1lTGlt",
            "aXQYASABKAUSFQoNY3VycmVudFVzZXJJZBgCIAEoBRISCgpsaXN0Q2FyZElkGAMg",
            "AygFIj4KFlRpZW5MZW5OaGF0QW5UYXRQbGF5ZXISEAoIcGxheWVySWQYASACKAUS",
            "EgoKbGlzdENhcmRJZBgCIAMoBSJhChtUaWVuTGVuTmhhdEFuVGF0Rm9yY2VGaW5p",
            "c2gSFQoNY3VycmVudFVzZXJJZBgBIAIoBRIrCgpsaXN0UGxheWVyGAIgAygLMhcu",
            "VGllbkxlbk5oYXRBblRhdFBsYXllciJHChhUaWVuTGVuTmhhdEFuVGF0U2hvd0Nh",
            "cmQSKwoKbGlzdFBsYXllchgBIAMoCzIXLlRpZW5MZW5OaGF0QW5UYXRQbGF5ZXIi",
            "yQEKFlRpZW5MZW5OaGF0QW5UYXRSZXN1bHQSLgoGcGxheWVyGAEgAygKMh4uVGll",
            "bkxlbk5oYXRBblRhdFJlc3VsdC5QbGF5ZXIafwoGUGxheWVyEg4KBnVzZXJJZBgC",
            "IAEoBRIPCgdyYW5rV2luGAMgASgFEgsKA2V4cBgEIAEoBRINCgVsZXZlbBgFIAEo",
            "BRISCgpsaXN0Q2FyZElkGAYgAygFEiQKCnJhbmtQbGF5ZXIYByABKA4yEC5FbnVt",
            "VXNlclJhbmtXaW4iQwoYVGllbkxlbk5oYXRBblRhdFN0b3BHYW1lEicKBnBsYXll",
            "chgBIAEoCzIXLlRpZW5MZW5OaGF0QW5UYXRQbGF5ZXIiZAoWVGllbkxlbk5oYXRB",
            "blRhdFB1bmlzaBIVCg1jdXJyZW50VXNlcklkGAEgASgFEhQKDHBsYXllck1vdmVJ",
            "ZBgCIAEoBRIMCgR0eXBlGAMgASgFEg8KB2NvbnRlbnQYBCABKAki8wMKF1RpZW5M",
            "ZW5OaGF0QW5UYXRNZXNzYWdlEjIKD3RpZW5MZW5Ta2lwVHVybhgBIAEoCzIZLlRp",
            "ZW5MZW5OaGF0QW5UYXRTa2lwVHVybhI4ChJ0aWVuTGVuR2FtZVBsYXlpbmcYAiAB",
            "KAsyHC5UaWVuTGVuTmhhdEFuVGF0R2FtZVBsYXlpbmcSMgoPdGllbkxlbk1vdmVD",
            "YXJkGAMgASgLMhkuVGllbkxlbk5oYXRBblRhdE1vdmVDYXJkEjQKEHRpZW5MZW5T",
            "dGFydEdhbWUYBCABKAsyGi5UaWVuTGVuTmhhdEFuVGF0U3RhcnRHYW1lEjgKEnRp",
            "ZW5MZW5Gb3JjZUZpbmlzaBgFIAEoCzIcLlRpZW5MZW5OaGF0QW5UYXRGb3JjZUZp",
            "bmlzaBIyCg90aWVuTGVuU2hvd0NhcmQYBiABKAsyGS5UaWVuTGVuTmhhdEFuVGF0",
            "U2hvd0NhcmQSLgoNdGllbkxlblJlc3VsdBgHIAEoCzIXLlRpZW5MZW5OaGF0QW5U",
            "YXRSZXN1bHQSMgoPdGllbkxlblN0b3BHYW1lGAggASgLMhkuVGllbkxlbk5oYXRB",
            "blRhdFN0b3BHYW1lEi4KDXRpZW5MZW5QdW5pc2gYCSABKAsyFy5UaWVuTGVuTmhh",
            "dEFuVGF0UHVuaXNoQmYKGnZuLm5jdC5uY3RjYXJkZ2FtZS5tZXNzYWdlQh5UaWVu",
            "TGVuTmhhdEFuVGF0TWVzc2FnZUZhY3RvcnnCPicKE2NvbS5uY3QubnBsYXkucHJv",
            "dG8SEHRpZW5sZW5uaGF0YW50YXQ="));
      // The library calls this delegate once the file descriptor is built. The root is stored
      // first because every later line reads it back through the Descriptor property.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // MessageTypes indexes follow the order in which the messages appear in the descriptor
        // bytes, from 0 to 10. Reordering these assignments without matching that order would pair
        // a class with the wrong descriptor.
        internal__static_TienLenNhatAnTatSkipTurn__Descriptor = Descriptor.MessageTypes[0];
        // The property names in this array line up, in order, with the message's fields in the
        // descriptor. Here the three names map to the message's first, second and third fields.
        internal__static_TienLenNhatAnTatSkipTurn__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatSkipTurn, global::TienLenNhatAnTatSkipTurn.Builder>(internal__static_TienLenNhatAnTatSkipTurn__Descriptor,
                new string[] { "CurrentUserId", "NextUserId", "IsEndTurn", });
        // The second top-level message type has five fields. Its names must follow the same order
        // as its fields in the descriptor.
        internal__static_TienLenNhatAnTatGamePlaying__Descriptor = Descriptor.MessageTypes[1];
        internal__static_TienLenNhatAnTatGamePlaying__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatGamePlaying, global::TienLenNhatAnTatGamePlaying.Builder>(internal__static_TienLenNhatAnTatGamePlaying__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "PlayerMoveId", "ListCardId", "CurrentUserId", });
        internal__static_TienLenNhatAnTatMoveCard__Descriptor = Descriptor.MessageTypes[2];
        internal__static_TienLenNhatAnTatMoveCard__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatMoveCard, global::TienLenNhatAnTatMoveCard.Builder>(internal__static_TienLenNhatAnTatMoveCard__Descriptor,
                new string[] { "ListCardId", "PlayerMoveId", "CurrentUserId", });
        internal__static_TienLenNhatAnTatStartGame__Descriptor = Descriptor.MessageTypes[3];
        internal__static_TienLenNhatAnTatStartGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatStartGame, global::TienLenNhatAnTatStartGame.Builder>(internal__static_TienLenNhatAnTatStartGame__Descriptor,
                new string[] { "TimeLimit", "CurrentUserId", "ListCardId", });
        // TienLenNhatAnTatPlayer is also the element type of the ListPlayer fields of ForceFinish
        // and ShowCard, and the type of StopGame's Player field.
        internal__static_TienLenNhatAnTatPlayer__Descriptor = Descriptor.MessageTypes[4];
        internal__static_TienLenNhatAnTatPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatPlayer, global::TienLenNhatAnTatPlayer.Builder>(internal__static_TienLenNhatAnTatPlayer__Descriptor,
                new string[] { "PlayerId", "ListCardId", });
        internal__static_TienLenNhatAnTatForceFinish__Descriptor = Descriptor.MessageTypes[5];
        internal__static_TienLenNhatAnTatForceFinish__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatForceFinish, global::TienLenNhatAnTatForceFinish.Builder>(internal__static_TienLenNhatAnTatForceFinish__Descriptor,
                new string[] { "CurrentUserId", "ListPlayer", });
        internal__static_TienLenNhatAnTatShowCard__Descriptor = Descriptor.MessageTypes[6];
        internal__static_TienLenNhatAnTatShowCard__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatShowCard, global::TienLenNhatAnTatShowCard.Builder>(internal__static_TienLenNhatAnTatShowCard__Descriptor,
                new string[] { "ListPlayer", });
        // The Result message has a single accessor, Player, which holds the nested Player messages
        // described next.
        internal__static_TienLenNhatAnTatResult__Descriptor = Descriptor.MessageTypes[7];
        internal__static_TienLenNhatAnTatResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatResult, global::TienLenNhatAnTatResult.Builder>(internal__static_TienLenNhatAnTatResult__Descriptor,
                new string[] { "Player", });
        // NestedTypes[0] is read from the Result descriptor, not from the file's top-level list.
        // That is why the next top-level index, 8, goes to StopGame.
        internal__static_TienLenNhatAnTatResult_Player__Descriptor = internal__static_TienLenNhatAnTatResult__Descriptor.NestedTypes[0];
        // Six property names are listed here for the nested Player's six fields, in field order.
        internal__static_TienLenNhatAnTatResult_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatResult.Types.Player, global::TienLenNhatAnTatResult.Types.Player.Builder>(internal__static_TienLenNhatAnTatResult_Player__Descriptor,
                new string[] { "UserId", "RankWin", "Exp", "Level", "ListCardId", "RankPlayer", });
        internal__static_TienLenNhatAnTatStopGame__Descriptor = Descriptor.MessageTypes[8];
        internal__static_TienLenNhatAnTatStopGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatStopGame, global::TienLenNhatAnTatStopGame.Builder>(internal__static_TienLenNhatAnTatStopGame__Descriptor,
                new string[] { "Player", });
        internal__static_TienLenNhatAnTatPunish__Descriptor = Descriptor.MessageTypes[9];
        internal__static_TienLenNhatAnTatPunish__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::TienLenNhatAnTatPunish, global::TienLenNhatAnTatPunish.Builder>(internal__static_TienLenNhatAnTatPunish__Descriptor,
                new string[] { "CurrentUserId", "PlayerMoveId", "Type", "Content", });
        // Index 10 is the last top-level type. Together with the nested Player, that makes twelve
        // descriptors, which matches the twelve descriptor and accessor-table pairs declared
        // above.
        internal__static_TienLenNhatAnTatMessage__Descriptor = Descriptor.MessageTypes[10];
        // The wrapper message has nine properties, one for each of the other top-level message
        // types except Player. Their names use the shorter TienLen prefix rather than the message
        // type names.
        internal__static_TienLenNhatAnTatMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenNhatAnTatMessage, global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.Builder>(internal__static_TienLenNhatAnTatMessage__Descriptor,
                new string[] { "TienLenSkipTurn", "TienLenGamePlaying", "TienLenMoveCard", "TienLenStartGame", "TienLenForceFinish", "TienLenShowCard", "TienLenResult", "TienLenStopGame", "TienLenPunish", });
        // The assigner returns an extension registry, which the library uses to resolve extensions
        // in the descriptor's options.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // This file's own RegisterAllExtensions adds nothing, so the registry's entries come from
        // the two calls that follow.
        RegisterAllExtensions(registry);
        // Registers the C# options extensions, which this file's options rely on.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // The array of dependencies must match the dependency order recorded in the descriptor
      // bytes. Reading each dependency's Descriptor property runs its static constructor first, so
      // both are built before this file.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }

    /// <summary>
    /// Has an empty body, so calling it leaves the registry unchanged; the static constructor above
    /// calls it.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  #endregion
}
