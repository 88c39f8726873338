#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.velretor.nplay.proto {
  /// <summary>
  /// Marks the class as non-user code, so a debugger set to Just My Code steps over its members
  /// instead of stopping inside them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class lieng {
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor-table pair stays null until the assigner runs inside the static
    /// constructor. The pairs are declared in the same order as the MessageTypes indexes the
    /// assigner uses, 0 through 14, with the nested Player pair placed right after its parent.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_LiengPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengPlayer, LiengPlayer.Builder> internal__static_LiengPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengStartGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengStartGame, LiengStartGame.Builder> internal__static_LiengStartGame__FieldAccessorTable;
    /// <summary>
    /// Player is read from LiengStartGame's NestedTypes rather than from the file's MessageTypes,
    /// so it takes no top-level index; LiengMoveMessage below still uses index 2.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_LiengStartGame_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LiengStartGame.Types.Player, global::com.velretor.nplay.proto.LiengStartGame.Types.Player.Builder> internal__static_LiengStartGame_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengMoveMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengMoveMessage, LiengMoveMessage.Builder> internal__static_LiengMoveMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengJoinRoomSuccess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengJoinRoomSuccess, LiengJoinRoomSuccess.Builder> internal__static_LiengJoinRoomSuccess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengStopGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengStopGameResponse, LiengStopGameResponse.Builder> internal__static_LiengStopGameResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengNextTurn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengNextTurn, LiengNextTurn.Builder> internal__static_LiengNextTurn__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengGamePlaying__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengGamePlaying, LiengGamePlaying.Builder> internal__static_LiengGamePlaying__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengGameReconnect__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengGameReconnect, LiengGameReconnect.Builder> internal__static_LiengGameReconnect__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengHand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengHand, LiengHand.Builder> internal__static_LiengHand__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ResultLiengPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<ResultLiengPlayer, ResultLiengPlayer.Builder> internal__static_ResultLiengPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengResult, LiengResult.Builder> internal__static_LiengResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengAction__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengAction, LiengAction.Builder> internal__static_LiengAction__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengPotInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengPotInfo, LiengPotInfo.Builder> internal__static_LiengPotInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengShowUpdateMoney__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengShowUpdateMoney, LiengShowUpdateMoney.Builder> internal__static_LiengShowUpdateMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LiengMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<LiengMessage, LiengMessage.Builder> internal__static_LiengMessage__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Adds nothing to the registry, since no extensions are declared here. The assigner still
    /// calls it, so every file's registration step runs the same way.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first, so callers get the root that the
    /// assigner stored in the private field.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// C# runs this once, before the first use of any static member of lieng. The accessor tables
    /// used by the message classes therefore exist before anything can read them.
    /// </summary>
    static lieng() {
      // The base64 text is split into concatenated pieces only to keep each source line short.
      // Once decoded, the bytes are the serialized descriptor that the library parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtsaWVuZy5wcm90bxokZ29vZ2xlL3Byb3RvYnVmL2NzaGFycF9vcHRpb25z",
            "LnByb3RvGgxkZWZpbmUucHJvdG8idwoLTGllbmdQbGF5ZXISDgoGdXNlcklk",
            "GAEgASgFEhAKCHVzZXJOYW1lGAIgASgJEhAKCHBvc2l0aW9uGAMgASgFEhAK",
            "CGJldG1vbmV5GAQgASgFEg4KBnN0YXR1cxgFIAEoBRISCgpsaXN0Q2FyZElk",
            "GAYgAygFIokBCg5MaWVuZ1N0YXJ0R2FtZRIRCgl0aW1lTGltaXQYASABKAUS",
            "JgoGcGxheWVyGAIgAygKMhYuTGllbmdTdGFydEdhbWUuUGxheWVyGjwKBlBs",
            "YXllchIOCgZ1c2VySWQYAyABKAUSDgoGaXNQbGF5GAQgASgIEhIKCmxpc3RD",
            "YXJkSWQYBSADKAUiRgoQTGllbmdNb3ZlTWVzc2FnZRIOCgZ1c2VySWQYASAB",
            "KAUSDgoGY2FyZElkGAIgASgFEhIKCmxpc3RDYXJkSWQYAyADKAUiOAoUTGll",
            "bmdKb2luUm9vbVN1Y2Nlc3MSIAoKbGlzdFBsYXllchgBIAMoCzIMLkxpZW5n",
            "UGxheWVyIn4KFUxpZW5nU3RvcEdhbWVSZXNwb25zZRIOCgZ1c2VySWQYASAC",
            "KAUSHgoEdHlwZRgCIAEoDjIQLkVudW1Vc2VyUmFua1dpbhISCgpsaXN0Q2Fy",
            "ZElkGAMgAygFEiEKCWxpZW5nVHlwZRgEIAEoDjIOLkVudW1MaWVuZ1R5cGUi",
            "XQoNTGllbmdOZXh0VHVybhIVCg1jdXJyZW50VXNlcklkGAEgASgFEhIKCm5l",
            "eHRVc2VySWQYAiABKAUSEQoJdGltZUxpbWl0GAMgASgFEg4KBmFjdGlvbhgE",
            "IAMoBSJyChBMaWVuZ0dhbWVQbGF5aW5nEhIKCnRpbWVSZW1haW4YASACKAUS",
            "EQoJdGltZUxpbWl0GAIgAigFEhUKDWN1cnJlbnRVc2VySWQYAyACKAUSIAoK",
            "bGlzdFBsYXllchgEIAMoCzIMLkxpZW5nUGxheWVyIoQBChJMaWVuZ0dhbWVS",
            "ZWNvbm5lY3QSEgoKdGltZVJlbWFpbhgBIAIoBRIRCgl0aW1lTGltaXQYAiAC",
            "KAUSFQoNY3VycmVudFVzZXJJZBgDIAIoBRIgCgpsaXN0UGxheWVyGAQgAygL",
            "MgwuTGllbmdQbGF5ZXISDgoGYWN0aW9uGAUgAygFIlsKCUxpZW5nSGFuZBIO",
            "CgZ1c2VySWQYASABKAUSIQoJdHlwZUxpZW5nGAIgASgOMg4uRW51bUxpZW5n",
            "VHlwZRIMCgRkZXNjGAMgASgJEg0KBXBvaW50GAQgASgFIsUBChFSZXN1bHRM",
            "aWVuZ1BsYXllchIOCgZ1c2VySWQYASABKAUSEQoJaG9sZF9jYXJkGAIgAygF",
            "EiEKCXR5cGVMaWVuZxgDIAEoDjIOLkVudW1MaWVuZ1R5cGUSDAoEZGVzYxgE",
            "IAEoCRINCgVtb25leRgFIAEoAxISCgp0b3RhbE1vbmV5GAYgASgDEhMKC3Jl",
            "c3VsdENhcmRzGAcgAygFEiQKCnJhbmtQbGF5ZXIYCCABKA4yEC5FbnVtVXNl",
            "clJhbmtXaW4iTgoLTGllbmdSZXN1bHQSEAoId2lubmVySUQYASABKAUSLQoR",
            "cmVzdWx0TGllbmdQbGF5ZXIYAiADKAsyEi5SZXN1bHRMaWVuZ1BsYXllciJO",
            "CgtMaWVuZ0FjdGlvbhIOCgZ1c2VySWQYASABKAUSDAoEZGVzYxgCIAEoCRIN",
            "CgVtb25leRgDIAEoAxISCgp0b3RhbE1vbmV5GAQgASgDIjAKDExpZW5nUG90",
            "SW5mbxINCgVtb25leRgBIAEoAxIRCglsYXN0UmFpc2UYAiABKAMiQwoUTGll",
            "bmdTaG93VXBkYXRlTW9uZXkSDAoEZGVzYxgBIAEoCRINCgV2YWx1ZRgCIAEo",
            "AxIOCgZ1c2VySWQYAyABKAUiuwQKDExpZW5nTWVzc2FnZRIeCgdjb21tYW5k",
            "GAEgASgOMg0uTGllbmdDb21tYW5kEiEKC2xpZW5nUmVzdWx0GAIgASgLMgwu",
            "TGllbmdSZXN1bHQSJQoNbGllbmdOZXh0VHVybhgDIAEoCzIOLkxpZW5nTmV4",
            "dFR1cm4SHQoJbGllbmdIYW5kGAQgASgLMgouTGllbmdIYW5kEicKDmxpZW5n",
            "U3RhcnRHYW1lGAUgASgLMg8uTGllbmdTdGFydEdhbWUSMwoUbGllbmdTaG93",
            "VXBkYXRlTW9uZXkYBiABKAsyFS5MaWVuZ1Nob3dVcGRhdGVNb25leRINCgVt",
            "b25leRgHIAEoAxI1ChVsaWVuZ1N0b3BHYW1lUmVzcG9uc2UYCCABKAsyFi5M",
            "aWVuZ1N0b3BHYW1lUmVzcG9uc2USJwoMbGllbmdQbGF5aW5nGAkgASgLMhEu",
            "TGllbmdHYW1lUGxheWluZxIzChRsaWVuZ0pvaW5Sb29tU3VjY2VzcxgKIAEo",
            "CzIVLkxpZW5nSm9pblJvb21TdWNjZXNzEiEKC2xpZW5nQWN0aW9uGAsgASgL",
            "MgwuTGllbmdBY3Rpb24SIwoMbGllbmdQb3RJbmZvGAwgASgLMg0uTGllbmdQ",
            "b3RJbmZvEisKDmxpZW5nUmVjb25uZWN0GA0gASgLMhMuTGllbmdHYW1lUmVj",
            "b25uZWN0EisKEGxpZW5nTW92ZU1lc3NhZ2UYDiABKAsyES5MaWVuZ01vdmVN",
            "ZXNzYWdlKsQCCgxMaWVuZ0NvbW1hbmQSDgoKTElFTkdfTU9WRRABEhUKEUxJ",
            "RU5HX1JBSVNFX01PTkVZEAISDgoKTElFTkdfRk9MRBADEg4KCkxJRU5HX0NB",
            "TEwQBBIQCgxMSUVOR19BTExfSU4QBRITCg9MSUVOR19IQU5EX0VWQUwQBhIQ",
            "CgxMSUVOR19SRVNVTFQQBxITCg9MSUVOR19ORVhUX1RVUk4QCBITCg9MSUVO",
            "R19TS0lQX1RVUk4QCRITCg9MSUVOR19SQUlTRV8xXzIQChITCg9MSUVOR19S",
            "QUlTRV8xXzQQCxITCg9MSUVOR19SQUlTRV94XzIQDBISCg5MSUVOR19QT1Rf",
            "SU5GTxANEhoKFkxJRU5HX1JFU0VUX0NBTExfTU9ORVkQDhIbChdMSUVOR19T",
            "SE9XX1VQREFURV9NT05FWRAPKm0KDUVudW1MaWVuZ1R5cGUSDAoIVFlQRV9T",
            "QVAQARISCg5UWVBFX0RPTkdfQ0hBVBACEg4KClRZUEVfTElFTkcQAxIMCghU",
            "WVBFX0FOSBAEEg0KCVRZUEVfRElFTRAFEg0KCVRZUEVfRk9MRBAGQlAKGnZu",
            "Lm5jdC5uY3RjYXJkZ2FtZS5tZXNzYWdlQhNMaWVuZ01lc3NhZ2VGYWN0b3J5",
            "wj4cChNjb20ubmN0Lm5wbGF5LnByb3RvEgVsaWVuZw=="));
      // The library calls this delegate with the built root, and the returned registry is used to
      // read extension values stored in the descriptor bytes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first, because each following line reads the Descriptor property, which
        // returns this field. Without it, Descriptor.MessageTypes would dereference null.
        descriptor = root;
        // MessageTypes follows the order in which messages appear in the descriptor bytes. Each
        // index must therefore match the class it is paired with, or the accessor table would look
        // for properties the class lacks.
        internal__static_LiengPlayer__Descriptor = Descriptor.MessageTypes[0];
        // The names are C# property names on the message and its builder. The table pairs them
        // with the descriptor's fields by position, so "UserId" goes with the first field and
        // "ListCardId" with the sixth.
        internal__static_LiengPlayer__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengPlayer, LiengPlayer.Builder>(internal__static_LiengPlayer__Descriptor,
                new string[] { "UserId", "UserName", "Position", "Betmoney", "Status", "ListCardId", });
        // Two names, so this message's descriptor is expected to list exactly two fields, in the
        // order TimeLimit, then Player.
        internal__static_LiengStartGame__Descriptor = Descriptor.MessageTypes[1];
        internal__static_LiengStartGame__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengStartGame, LiengStartGame.Builder>(internal__static_LiengStartGame__Descriptor,
                new string[] { "TimeLimit", "Player", });
        // Here the nested descriptor is reached through the parent descriptor stored two lines up,
        // so that line has to run first.
        internal__static_LiengStartGame_Player__Descriptor = internal__static_LiengStartGame__Descriptor.NestedTypes[0];
        internal__static_LiengStartGame_Player__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LiengStartGame.Types.Player, global::com.velretor.nplay.proto.LiengStartGame.Types.Player.Builder>(internal__static_LiengStartGame_Player__Descriptor,
                new string[] { "UserId", "IsPlay", "ListCardId", });
        // Same field pattern as the nested Player type, except CardId takes the place of IsPlay.
        internal__static_LiengMoveMessage__Descriptor = Descriptor.MessageTypes[2];
        internal__static_LiengMoveMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengMoveMessage, LiengMoveMessage.Builder>(internal__static_LiengMoveMessage__Descriptor,
                new string[] { "UserId", "CardId", "ListCardId", });
        // A single name, ListPlayer, so the descriptor for index 3 is expected to hold one field.
        internal__static_LiengJoinRoomSuccess__Descriptor = Descriptor.MessageTypes[3];
        internal__static_LiengJoinRoomSuccess__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengJoinRoomSuccess, LiengJoinRoomSuccess.Builder>(internal__static_LiengJoinRoomSuccess__Descriptor,
                new string[] { "ListPlayer", });
        // Type and LiengType are separate properties here. Their position in the array decides
        // which descriptor field each one reads and writes.
        internal__static_LiengStopGameResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_LiengStopGameResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengStopGameResponse, LiengStopGameResponse.Builder>(internal__static_LiengStopGameResponse__Descriptor,
                new string[] { "UserId", "Type", "ListCardId", "LiengType", });
        // Four names, matched by position to the four fields of index 5.
        internal__static_LiengNextTurn__Descriptor = Descriptor.MessageTypes[5];
        internal__static_LiengNextTurn__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengNextTurn, LiengNextTurn.Builder>(internal__static_LiengNextTurn__Descriptor,
                new string[] { "CurrentUserId", "NextUserId", "TimeLimit", "Action", });
        // Shares its first four names with LiengGameReconnect at index 7. That message differs
        // only by the extra trailing Action name.
        internal__static_LiengGamePlaying__Descriptor = Descriptor.MessageTypes[6];
        internal__static_LiengGamePlaying__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengGamePlaying, LiengGamePlaying.Builder>(internal__static_LiengGamePlaying__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "CurrentUserId", "ListPlayer", });
        internal__static_LiengGameReconnect__Descriptor = Descriptor.MessageTypes[7];
        internal__static_LiengGameReconnect__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengGameReconnect, LiengGameReconnect.Builder>(internal__static_LiengGameReconnect__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "CurrentUserId", "ListPlayer", "Action", });
        // Desc and Point follow UserId and TypeLieng, matched by position as in every table.
        internal__static_LiengHand__Descriptor = Descriptor.MessageTypes[8];
        internal__static_LiengHand__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengHand, LiengHand.Builder>(internal__static_LiengHand__Descriptor,
                new string[] { "UserId", "TypeLieng", "Desc", "Point", });
        // Eight names, the longest list apart from LiengMessage. HoldCard and ResultCards are
        // separate properties, each bound to its own field by order.
        internal__static_ResultLiengPlayer__Descriptor = Descriptor.MessageTypes[9];
        internal__static_ResultLiengPlayer__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<ResultLiengPlayer, ResultLiengPlayer.Builder>(internal__static_ResultLiengPlayer__Descriptor,
                new string[] { "UserId", "HoldCard", "TypeLieng", "Desc", "Money", "TotalMoney", "ResultCards", "RankPlayer", });
        // WinnerID keeps its capital D as written, and the property lookup uses exactly this
        // spelling.
        internal__static_LiengResult__Descriptor = Descriptor.MessageTypes[10];
        internal__static_LiengResult__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengResult, LiengResult.Builder>(internal__static_LiengResult__Descriptor,
                new string[] { "WinnerID", "ResultLiengPlayer", });
        // Index 11 has four names, sharing UserId, Desc, Money and TotalMoney with
        // ResultLiengPlayer.
        internal__static_LiengAction__Descriptor = Descriptor.MessageTypes[11];
        internal__static_LiengAction__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengAction, LiengAction.Builder>(internal__static_LiengAction__Descriptor,
                new string[] { "UserId", "Desc", "Money", "TotalMoney", });
        // Index 12 has the smallest table apart from single-field LiengJoinRoomSuccess: just Money
        // and LastRaise.
        internal__static_LiengPotInfo__Descriptor = Descriptor.MessageTypes[12];
        internal__static_LiengPotInfo__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengPotInfo, LiengPotInfo.Builder>(internal__static_LiengPotInfo__Descriptor,
                new string[] { "Money", "LastRaise", });
        // The order here is Desc, Value, UserId, so UserId is the third field of this message, not
        // the first.
        internal__static_LiengShowUpdateMoney__Descriptor = Descriptor.MessageTypes[13];
        internal__static_LiengShowUpdateMoney__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengShowUpdateMoney, LiengShowUpdateMoney.Builder>(internal__static_LiengShowUpdateMoney__Descriptor,
                new string[] { "Desc", "Value", "UserId", });
        // Index 14 is the last message type read. Its 14 names are taken from field names rather
        // than message names, so properties such as LiengPlaying and LiengReconnect do not repeat
        // their message type names.
        internal__static_LiengMessage__Descriptor = Descriptor.MessageTypes[14];
        internal__static_LiengMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<LiengMessage, LiengMessage.Builder>(internal__static_LiengMessage__Descriptor,
                new string[] { "Command", "LiengResult", "LiengNextTurn", "LiengHand", "LiengStartGame", "LiengShowUpdateMoney", "Money", "LiengStopGameResponse", "LiengPlaying", "LiengJoinRoomSuccess", "LiengAction", "LiengPotInfo", "LiengReconnect", "LiengMoveMessage", });
        // The registry collects extensions from this file, which adds none, then from the
        // CSharpOptions file and from define. Any extension those files define is then known when
        // the library reads options stored in the descriptor.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Calls define's own registration, which is the second dependency passed to the build call
        // below.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // Reading CSharpOptions.Descriptor and define.Descriptor here runs their static constructors
      // first, so both dependencies are fully built before this file. The library resolves this
      // file's imports against the descriptors in this array.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, global::com.velretor.nplay.proto.define.Descriptor, }, assigner);
    }
    #endregion
  }
}
#endregion Designer generated code
