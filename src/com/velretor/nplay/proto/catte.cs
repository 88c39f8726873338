/*
 * Builds the protocol buffer descriptor for the catte messages and keeps it in static fields,
 * together with one reflection accessor table per message type. The static constructor joins an
 * embedded Base64 text, decodes it to bytes and passes them to the library's builder, along with
 * the descriptors of the two files this schema depends on. The builder calls back into an assigner
 * delegate. That delegate stores the root descriptor, picks each message descriptor out by index,
 * pairs it with its property names in an accessor table, and returns an extension registry. None
 * of the static fields is set until that callback has run, and the callback runs only once because
 * it sits in the static constructor.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
#region Designer generated code
namespace com.velretor.nplay.proto {
  /// <summary>
  /// Marks every member as non-user code, so a debugger set to show only user code steps over this
  /// class instead of into it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class catte {
    #region Extension registration
    /// <summary>
    /// The body is empty, so this adds nothing to the registry. The assigner still calls it, which
    /// means the registry it returns holds whatever this file contributes (nothing) plus the
    /// extensions of both dependencies.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each message type gets two fields. The first is its MessageDescriptor. The second is a
    /// FieldAccessorTable that links the descriptor's fields to the named properties of the message
    /// class and its builder. Every one of these fields stays null until the assigner fills it.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CatteJoinRoomSuccess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteJoinRoomSuccess, global::CatteJoinRoomSuccess.Builder> internal__static_CatteJoinRoomSuccess__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the Player type nested inside CatteJoinRoomSuccess. It is read from the
    /// parent's NestedTypes rather than from the file's top-level MessageTypes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CatteJoinRoomSuccess_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteJoinRoomSuccess.Types.Player, global::CatteJoinRoomSuccess.Types.Player.Builder> internal__static_CatteJoinRoomSuccess_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteNextTurn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteNextTurn, global::CatteNextTurn.Builder> internal__static_CatteNextTurn__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteStartGameMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteStartGameMessage, global::CatteStartGameMessage.Builder> internal__static_CatteStartGameMessage__FieldAccessorTable;
    /// <summary>
    /// Also a nested Player type, but a separate one belonging to CatteStartGameMessage; it has its
    /// own descriptor and its own table.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CatteStartGameMessage_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteStartGameMessage.Types.Player, global::CatteStartGameMessage.Types.Player.Builder> internal__static_CatteStartGameMessage_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteMoveCardInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteMoveCardInfo, global::CatteMoveCardInfo.Builder> internal__static_CatteMoveCardInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteMoveMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteMoveMessage, global::CatteMoveMessage.Builder> internal__static_CatteMoveMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteShowCardMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteShowCardMessage, global::CatteShowCardMessage.Builder> internal__static_CatteShowCardMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteEatCardMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteEatCardMessage, global::CatteEatCardMessage.Builder> internal__static_CatteEatCardMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CattePlayerInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CattePlayerInfo, global::CattePlayerInfo.Builder> internal__static_CattePlayerInfo__FieldAccessorTable;
    /// <summary>
    /// Nested ListCard type of CattePlayerInfo, again taken from the parent's NestedTypes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CattePlayerInfo_ListCard__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CattePlayerInfo.Types.ListCard, global::CattePlayerInfo.Types.ListCard.Builder> internal__static_CattePlayerInfo_ListCard__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteGamePlayingMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteGamePlayingMessage, global::CatteGamePlayingMessage.Builder> internal__static_CatteGamePlayingMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteStatusMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteStatusMessage, global::CatteStatusMessage.Builder> internal__static_CatteStatusMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteResultPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteResultPlayer, global::CatteResultPlayer.Builder> internal__static_CatteResultPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteResultMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteResultMessage, global::CatteResultMessage.Builder> internal__static_CatteResultMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteStopGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteStopGame, global::CatteStopGame.Builder> internal__static_CatteStopGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteForceFinishPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteForceFinishPlayer, global::CatteForceFinishPlayer.Builder> internal__static_CatteForceFinishPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CatteForceFinish__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::CatteForceFinish, global::CatteForceFinish.Builder> internal__static_CatteForceFinish__FieldAccessorTable;
    /// <summary>
    /// CatteMessage is the one type in this file referred to by its namespace; every other message
    /// class is referenced from the global namespace.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CatteMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CatteMessage, global::com.velretor.nplay.proto.CatteMessage.Builder> internal__static_CatteMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Outside callers always see this value already assigned, because touching any static member
    /// runs the static constructor first. Inside the assigner the constructor is still running, so
    /// this getter returns whatever the backing field holds at that moment.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the assigner, as its first step.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// C# runs this once, before the first use of any static member. If decoding or building
    /// throws, the type is left unusable: every later access raises a TypeInitializationException
    /// instead of retrying.
    /// </summary>
    static catte() {
      // string.Concat joins the pieces into one Base64 text before decoding, so a piece need not
      // end on a four-character boundary on its own. Text that is not valid Base64 makes
      // FromBase64String throw a FormatException. The resulting bytes are the serialized file
      // descriptor that InternalBuildGeneratedFileFrom parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtjYXR0ZS5wcm90bxokZ29vZ2xlL3Byb3RvYnVmL2NzaGFycF9vcHRpb25z",
            "LnByb3RvGgxkZWZpbmUucHJvdG8ibQoUQ2F0dGVKb2luUm9vbVN1Y2Nlc3MSLAoG",
            "cGxheWVyGAEgAygKMhwuQ2F0dGVKb2luUm9vbVN1Y2Nlc3MuUGxheWVyGicKBlBs",
            "YXllchIOCgZ1c2VySWQYAiACKAUSDQoFbW9uZXkYAyACKAUiYQoNQ2F0dGVOZXh0",
            "VHVybhIVCg1jdXJyZW50VXNlcklkGAEgASgFEhIKCm5leHRVc2VySWQYAiABKAUS",
            "EQoJaXNFbmRUdXJuGAMgASgIEhIKCmlzU2hvd0NhcmQYBCABKAgisQEKFUNhdHRl",
            "U3RhcnRHYW1lTWVzc2FnZRIVCg1jdXJyZW50VXNlcklkGAEgASgFEhEKCXRpbWVM",
            "aW1pdBgCIAEoBRItCgZwbGF5ZXIYAyADKAoyHS5DYXR0ZVN0YXJ0R2FtZU1lc3Nh",
            "Z2UuUGxheWVyGj8KBlBsYXllchIOCgZ1c2VySWQYASABKAUSEQoJaXNQbGF5aW5n",
            "GAIgASgIEhIKCmxpc3RDYXJkSWQYAyADKAUiTgoRQ2F0dGVNb3ZlQ2FyZEluZm8S",
            "FQoNY3VycmVudFVzZXJJZBgBIAEoBRISCgpuZXh0VXNlcklkGAIgASgFEg4KBmNh",
            "cmRJZBgDIAEoBSI4ChBDYXR0ZU1vdmVNZXNzYWdlEiQKCG1vdmVJbmZvGAEgASgL",
            "MhIuQ2F0dGVNb3ZlQ2FyZEluZm8iPAoUQ2F0dGVTaG93Q2FyZE1lc3NhZ2USJAoI",
            "bW92ZUluZm8YASABKAsyEi5DYXR0ZU1vdmVDYXJkSW5mbyJTChNDYXR0ZUVhdENh",
            "cmRNZXNzYWdlEhUKDWN1cnJlbnRVc2VySWQYASABKAUSEgoKbGFzdFVzZXJJZBgC",
            "IAEoBRIRCgljYXJkRGlzSWQYAyABKAUi7QEKD0NhdHRlUGxheWVySW5mbxIOCgZ1",
            "c2VySWQYASABKAUSEAoIdXNlck5hbWUYAiABKAkSIAoGc3RhdHVzGAMgASgOMhAu",
            "RW51bUNhdHRlU3RhdHVzEisKCGxpc3RjYXJkGAQgAygKMhkuQ2F0dGVQbGF5ZXJJ",
            "bmZvLkxpc3RDYXJkEhYKDmxhc3RNb3ZlQ2FyZElkGAUgASgFEhIKCmxpc3RDYXJk",
            "SWQYBiADKAUSEQoJaXNQbGF5aW5nGAcgASgIGioKCExpc3RDYXJkEg4KBmNhcmRJ",
            "ZBgBIAEoBRIOCgZzdGF0dXMYAiABKAUifQoXQ2F0dGVHYW1lUGxheWluZ01lc3Nh",
            "Z2USEQoJbGltaXRUaW1lGAEgASgFEhIKCnJlbWFpblRpbWUYAiABKAUSFQoNY3Vy",
            "cmVudFVzZXJJZBgDIAIoBRIkCgpsaXN0UGxheWVyGAQgAygLMhAuQ2F0dGVQbGF5",
            "ZXJJbmZvIkYKEkNhdHRlU3RhdHVzTWVzc2FnZRIOCgZ1c2VySWQYASABKAUSIAoG",
            "c3RhdHVkGAIgASgOMhAuRW51bUNhdHRlU3RhdHVzIrABChFDYXR0ZVJlc3VsdFBs",
            "YXllchIOCgZ1c2VySWQYASABKAUSDQoFbW9uZXkYAiABKAMSEgoKdG90YWxNb25l",
            "eRgDIAEoAxITCgtyZXN1bHRDYXJkcxgEIAEoBRIRCglsYXN0Q2FyZHMYBSABKAUS",
            "CwoDZXhwGAYgASgFEg0KBWxldmVsGAcgASgFEiQKCnJhbmtQbGF5ZXIYCCABKA4y",
            "EC5FbnVtVXNlclJhbmtXaW4iUAoSQ2F0dGVSZXN1bHRNZXNzYWdlEhAKCHdpbm5l",
            "cklkGAEgASgFEigKDHJlc3VsdFBsYXllchgCIAMoCzISLkNhdHRlUmVzdWx0UGxh",
            "eWVyIjUKDUNhdHRlU3RvcEdhbWUSJAoKbGlzdFBsYXllchgEIAMoCzIQLkNhdHRl",
            "UGxheWVySW5mbyKhAQoWQ2F0dGVGb3JjZUZpbmlzaFBsYXllchIOCgZ1c2VySWQY",
            "ASABKAUSDQoFbW9uZXkYAiABKAMSEgoKdG90YWxNb25leRgDIAEoAxILCgNleHAY",
            "BCABKAUSDQoFbGV2ZWwYBSABKAUSJAoKcmFua1BsYXllchgGIAEoDjIQLkVudW1V",
            "c2VyUmFua1dpbhISCgpsaXN0Q2FyZElkGAcgAygFIlgKEENhdHRlRm9yY2VGaW5p",
            "c2gSEAoId2lubmVySWQYASACKAUSMgoRZm9yY2VGaW5pc2hQbGF5ZXIYAiADKAsy",
            "Fy5DYXR0ZUZvcmNlRmluaXNoUGxheWVyIsMECgxDYXR0ZU1lc3NhZ2USHgoHY29t",
            "bWFuZBgBIAEoDjINLkNhdHRlQ29tbWFuZBI1ChVjYXR0ZVN0YXJ0R2FtZU1lc3Nh",
            "Z2UYAiABKAsyFi5DYXR0ZVN0YXJ0R2FtZU1lc3NhZ2USKwoQY2F0dGVNb3ZlTWVz",
            "c2FnZRgDIAEoCzIRLkNhdHRlTW92ZU1lc3NhZ2USNQoTY2F0dGVQbGF5aW5nTWVz",
            "c2FnZRgEIAEoCzIYLkNhdHRlR2FtZVBsYXlpbmdNZXNzYWdlEi8KEmNhdHRlUmVz",
            "dWx0TWVzc2FnZRgFIAEoCzITLkNhdHRlUmVzdWx0TWVzc2FnZRIzChRjYXR0ZVNo",
            "b3dDYXJkTWVzc2FnZRgGIAEoCzIVLkNhdHRlU2hvd0NhcmRNZXNzYWdlEi8KEmNh",
            "dHRlU3RhdHVzTWVzc2FnZRgHIAEoCzITLkNhdHRlU3RhdHVzTWVzc2FnZRIxChNj",
            "YXR0ZUVhdENhcmRNZXNzYWdlGAggASgLMhQuQ2F0dGVFYXRDYXJkTWVzc2FnZRIz",
            "ChRjYXR0ZUpvaW5Sb29tU3VjY2VzcxgJIAEoCzIVLkNhdHRlSm9pblJvb21TdWNj",
            "ZXNzEiUKDWNhdHRlTmV4dFR1cm4YCiABKAsyDi5DYXR0ZU5leHRUdXJuEiUKDWNh",
            "dHRlU3RvcEdhbWUYCyABKAsyDi5DYXR0ZVN0b3BHYW1lEisKEGNhdHRlRm9yY2VG",
            "aW5pc2gYDCABKAsyES5DYXR0ZUZvcmNlRmluaXNoKpMBCgxDYXR0ZUNvbW1hbmQS",
            "EQoNQ0FUVEVfRElTQ0FSRBABEhIKDkNBVFRFX0VBVF9DQVJEEAISDgoKQ0FUVEVf",
            "TU9WRRADEhMKD0NBVFRFX1NIT1dfQ0FSRBAEEhAKDENBVFRFX1JFU1VMVBAFEhAK",
            "DENBVFRFX1NUQVRVUxAGEhMKD0NBVFRFX05FWFRfVFVSThAHKnUKD0VudW1DYXR0",
            "ZVN0YXR1cxIRCg1TVEFUVVNfTk9STUFMEAESEgoOU1RBVFVTX0RJU0NBUkQQAhIT",
            "Cg9TVEFUVVNfR1VDX1RVTkcQAxISCg5TVEFUVVNfSE9UX0JBSRAEEhIKDlNUQVRV",
            "U19ERU5fQkFJEAVCUAoadm4ubmN0Lm5jdGNhcmRnYW1lLm1lc3NhZ2VCE0NhdHRl",
            "TWVzc2FnZUZhY3RvcnnCPhwKE2NvbS5uY3QubnBsYXkucHJvdG8SBWNhdHRl"));
      // The builder invokes this callback with the root FileDescriptor it built. The callback
      // fills every static field and returns the ExtensionRegistry that goes with this file.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment has to come first. The lines that follow read the Descriptor property,
        // which returns this field; were the field still null, Descriptor.MessageTypes would throw
        // a NullReferenceException.
        descriptor = root;
        // The indexes 0 to 15 follow the order in which message types appear in the descriptor
        // bytes, with CatteMessage last at 15. An index out of step would attach another type's
        // descriptor to this class.
        internal__static_CatteJoinRoomSuccess__Descriptor = Descriptor.MessageTypes[0];
        // The property names are matched by position to the descriptor's fields, so the array
        // needs one name per field, in field order. CatteJoinRoomSuccess has one field, so its
        // array holds the single name Player.
        internal__static_CatteJoinRoomSuccess__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteJoinRoomSuccess, global::CatteJoinRoomSuccess.Builder>(internal__static_CatteJoinRoomSuccess__Descriptor,
              new string[] { "Player", });
        // Reads the nested type from the parent descriptor assigned two lines above, so it must
        // run after that assignment.
        internal__static_CatteJoinRoomSuccess_Player__Descriptor = internal__static_CatteJoinRoomSuccess__Descriptor.NestedTypes[0];
        internal__static_CatteJoinRoomSuccess_Player__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteJoinRoomSuccess.Types.Player, global::CatteJoinRoomSuccess.Types.Player.Builder>(internal__static_CatteJoinRoomSuccess_Player__Descriptor,
              new string[] { "UserId", "Money", });
        internal__static_CatteNextTurn__Descriptor = Descriptor.MessageTypes[1];
        internal__static_CatteNextTurn__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteNextTurn, global::CatteNextTurn.Builder>(internal__static_CatteNextTurn__Descriptor,
              new string[] { "CurrentUserId", "NextUserId", "IsEndTurn", "IsShowCard", });
        // Three names, so three fields: the repeated Player entries sit in third place, after
        // CurrentUserId and TimeLimit.
        internal__static_CatteStartGameMessage__Descriptor = Descriptor.MessageTypes[2];
        internal__static_CatteStartGameMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteStartGameMessage, global::CatteStartGameMessage.Builder>(internal__static_CatteStartGameMessage__Descriptor,
              new string[] { "CurrentUserId", "TimeLimit", "Player", });
        // NestedTypes[0] here indexes the list belonging to CatteStartGameMessage, which is
        // separate from the list under CatteJoinRoomSuccess, even though both nested types are
        // named Player.
        internal__static_CatteStartGameMessage_Player__Descriptor = internal__static_CatteStartGameMessage__Descriptor.NestedTypes[0];
        internal__static_CatteStartGameMessage_Player__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteStartGameMessage.Types.Player, global::CatteStartGameMessage.Types.Player.Builder>(internal__static_CatteStartGameMessage_Player__Descriptor,
              new string[] { "UserId", "IsPlaying", "ListCardId", });
        internal__static_CatteMoveCardInfo__Descriptor = Descriptor.MessageTypes[3];
        internal__static_CatteMoveCardInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteMoveCardInfo, global::CatteMoveCardInfo.Builder>(internal__static_CatteMoveCardInfo__Descriptor,
              new string[] { "CurrentUserId", "NextUserId", "CardId", });
        // CatteMoveMessage here and CatteShowCardMessage next each carry one field, MoveInfo,
        // listed as the only name in each table.
        internal__static_CatteMoveMessage__Descriptor = Descriptor.MessageTypes[4];
        internal__static_CatteMoveMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteMoveMessage, global::CatteMoveMessage.Builder>(internal__static_CatteMoveMessage__Descriptor,
              new string[] { "MoveInfo", });
        internal__static_CatteShowCardMessage__Descriptor = Descriptor.MessageTypes[5];
        internal__static_CatteShowCardMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteShowCardMessage, global::CatteShowCardMessage.Builder>(internal__static_CatteShowCardMessage__Descriptor,
              new string[] { "MoveInfo", });
        internal__static_CatteEatCardMessage__Descriptor = Descriptor.MessageTypes[6];
        internal__static_CatteEatCardMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteEatCardMessage, global::CatteEatCardMessage.Builder>(internal__static_CatteEatCardMessage__Descriptor,
              new string[] { "CurrentUserId", "LastUserId", "CardDisId", });
        // Seven names for seven fields. The ListCard entry (a nested message) and the ListCardId
        // entry are separate fields with separate properties.
        internal__static_CattePlayerInfo__Descriptor = Descriptor.MessageTypes[7];
        internal__static_CattePlayerInfo__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CattePlayerInfo, global::CattePlayerInfo.Builder>(internal__static_CattePlayerInfo__Descriptor,
              new string[] { "UserId", "UserName", "Status", "ListCard", "LastMoveCardId", "ListCardId", "IsPlaying", });
        // ListCard is the first and only nested type read from CattePlayerInfo, with the two
        // fields CardId and Status.
        internal__static_CattePlayerInfo_ListCard__Descriptor = internal__static_CattePlayerInfo__Descriptor.NestedTypes[0];
        internal__static_CattePlayerInfo_ListCard__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CattePlayerInfo.Types.ListCard, global::CattePlayerInfo.Types.ListCard.Builder>(internal__static_CattePlayerInfo_ListCard__Descriptor,
              new string[] { "CardId", "Status", });
        internal__static_CatteGamePlayingMessage__Descriptor = Descriptor.MessageTypes[8];
        internal__static_CatteGamePlayingMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteGamePlayingMessage, global::CatteGamePlayingMessage.Builder>(internal__static_CatteGamePlayingMessage__Descriptor,
              new string[] { "LimitTime", "RemainTime", "CurrentUserId", "ListPlayer", });
        // The second name, Statud, is used exactly as written, since each entry must match a
        // property name on the message class.
        internal__static_CatteStatusMessage__Descriptor = Descriptor.MessageTypes[9];
        internal__static_CatteStatusMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteStatusMessage, global::CatteStatusMessage.Builder>(internal__static_CatteStatusMessage__Descriptor,
              new string[] { "UserId", "Statud", });
        // Eight names, one for each field, matched by position just like the shorter tables.
        internal__static_CatteResultPlayer__Descriptor = Descriptor.MessageTypes[10];
        internal__static_CatteResultPlayer__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteResultPlayer, global::CatteResultPlayer.Builder>(internal__static_CatteResultPlayer__Descriptor,
              new string[] { "UserId", "Money", "TotalMoney", "ResultCards", "LastCards", "Exp", "Level", "RankPlayer", });
        internal__static_CatteResultMessage__Descriptor = Descriptor.MessageTypes[11];
        internal__static_CatteResultMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteResultMessage, global::CatteResultMessage.Builder>(internal__static_CatteResultMessage__Descriptor,
              new string[] { "WinnerId", "ResultPlayer", });
        internal__static_CatteStopGame__Descriptor = Descriptor.MessageTypes[12];
        internal__static_CatteStopGame__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteStopGame, global::CatteStopGame.Builder>(internal__static_CatteStopGame__Descriptor,
              new string[] { "ListPlayer", });
        // Holds seven fields and ends with ListCardId, unlike CatteResultPlayer, which ends with
        // RankPlayer.
        internal__static_CatteForceFinishPlayer__Descriptor = Descriptor.MessageTypes[13];
        internal__static_CatteForceFinishPlayer__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteForceFinishPlayer, global::CatteForceFinishPlayer.Builder>(internal__static_CatteForceFinishPlayer__Descriptor,
              new string[] { "UserId", "Money", "TotalMoney", "Exp", "Level", "RankPlayer", "ListCardId", });
        internal__static_CatteForceFinish__Descriptor = Descriptor.MessageTypes[14];
        internal__static_CatteForceFinish__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::CatteForceFinish, global::CatteForceFinish.Builder>(internal__static_CatteForceFinish__Descriptor,
              new string[] { "WinnerId", "ForceFinishPlayer", });
        // Index 15 is the last top-level type.
        internal__static_CatteMessage__Descriptor = Descriptor.MessageTypes[15];
        // Twelve names: Command first, then eleven fields that each hold one of the other
        // messages, in the same order as the descriptor fields. Changing this order would link a
        // property to the wrong field.
        internal__static_CatteMessage__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CatteMessage, global::com.velretor.nplay.proto.CatteMessage.Builder>(internal__static_CatteMessage__Descriptor,
              new string[] { "Command", "CatteStartGameMessage", "CatteMoveMessage", "CattePlayingMessage", "CatteResultMessage", "CatteShowCardMessage", "CatteStatusMessage", "CatteEatCardMessage", "CatteJoinRoomSuccess", "CatteNextTurn", "CatteStopGame", "CatteForceFinish", });
        // A fresh registry is filled from this file and from both dependencies. Any extension
        // declared there, such as custom options, is then recognised wherever this registry is
        // used.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency descriptors are read through their static Descriptor properties, which runs
      // those classes' static constructors before this file is built. The assigner above runs
      // during this call, so every static field is set by the time the constructor returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
            global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}
#endregion Designer generated code
