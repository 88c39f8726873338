#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using pbdl = global::Google.ProtocolBuffers.DescriptorProtos;
namespace com.velretor.nplay.proto {
  
  #region Static variables
  /// <summary>
  /// Static holder whose type initializer runs the whole descriptor build once, before the first
  /// access to any of its static members. Message classes reach their descriptors and accessor
  /// tables through these internal fields, so the first such read triggers the build.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class baucua {
    #region Static variables
    /// <summary>
    /// Each descriptor is paired with the accessor table below it, and the assigner sets both
    /// together. They stay null until the assigner has run inside the static constructor, so only
    /// this class's initializer should write them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BauCuaJoinGameSuccess__Descriptor;
    /// <summary>
    /// The accessor table binds each listed property name to the matching C# members of the message
    /// and its Builder, which lets the library get and set fields generically without type-specific
    /// code.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaJoinGameSuccess, global::BauCuaJoinGameSuccess.Builder> internal__static_BauCuaJoinGameSuccess__FieldAccessorTable;
    /// <summary>
    /// Nested descriptors are taken from the parent's NestedTypes rather than from the file's
    /// MessageTypes, because nested messages are not listed at file level.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BauCuaJoinGameSuccess_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaJoinGameSuccess.Types.Player, global::BauCuaJoinGameSuccess.Types.Player.Builder> internal__static_BauCuaJoinGameSuccess_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaPlayingGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaPlayingGame, global::BauCuaPlayingGame.Builder> internal__static_BauCuaPlayingGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaPlayingGame_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaPlayingGame.Types.Player, global::BauCuaPlayingGame.Types.Player.Builder> internal__static_BauCuaPlayingGame_Player__FieldAccessorTable;
    /// <summary>
    /// Nested two levels deep, so it is resolved through the Player descriptor, which is in turn
    /// resolved through BauCuaPlayingGame.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BauCuaPlayingGame_Player_PlayerSymbol__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaPlayingGame.Types.Player.Types.PlayerSymbol, global::BauCuaPlayingGame.Types.Player.Types.PlayerSymbol.Builder> internal__static_BauCuaPlayingGame_Player_PlayerSymbol__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaBettingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaBettingRequest, global::BauCuaBettingRequest.Builder> internal__static_BauCuaBettingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaListBetting__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaListBetting, global::BauCuaListBetting.Builder> internal__static_BauCuaListBetting__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaBettingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaBettingResponse, global::BauCuaBettingResponse.Builder> internal__static_BauCuaBettingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaCancelBettingRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaCancelBettingRequest, global::BauCuaCancelBettingRequest.Builder> internal__static_BauCuaCancelBettingRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaCancelBettingResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaCancelBettingResponse, global::BauCuaCancelBettingResponse.Builder> internal__static_BauCuaCancelBettingResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ResultBauCuaPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::ResultBauCuaPlayer, global::ResultBauCuaPlayer.Builder> internal__static_ResultBauCuaPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaRollDice__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaRollDice, global::BauCuaRollDice.Builder> internal__static_BauCuaRollDice__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaStartGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaStartGameResponse, global::BauCuaStartGameResponse.Builder> internal__static_BauCuaStartGameResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaStartGameResponse_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaStartGameResponse.Types.Player, global::BauCuaStartGameResponse.Types.Player.Builder> internal__static_BauCuaStartGameResponse_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaFinishMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaFinishMessage, global::BauCuaFinishMessage.Builder> internal__static_BauCuaFinishMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaUpdateInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaUpdateInfo, global::BauCuaUpdateInfo.Builder> internal__static_BauCuaUpdateInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BauCuaUpdateInfo_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BauCuaUpdateInfo.Types.Player, global::BauCuaUpdateInfo.Types.Player.Builder> internal__static_BauCuaUpdateInfo_Player__FieldAccessorTable;
    /// <summary>
    /// Unlike the other message classes, which sit in the global namespace, BauCuaMessage is
    /// referenced through this namespace. The accessor table's type arguments must use the same
    /// qualified names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BauCuaMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BauCuaMessage, global::com.velretor.nplay.proto.BauCuaMessage.Builder> internal__static_BauCuaMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property forces the static constructor to finish first, so callers get the
    /// fully built file descriptor and never a half-filled one.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set as the first step of the assigner, because every later step there reads
    /// Descriptor.MessageTypes through the public property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    static baucua() {
      // The embedded text is Base64 for the serialized file descriptor. Its order of messages and
      // fields fixes the indices and name orders used in the assigner below, so the two must
      // change together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgxiYXVjdWEucHJvdG8aJGdvb2dsZS9wcm90b2J1Zi9jc2hhcnBfb3B0aW9ucy5w" +
          "cm90bxoMZGVmaW5lLnByb3RvIn8KFUJhdUN1YUpvaW5HYW1lU3VjY2VzcxItCgZw" +
          "bGF5ZXIYASADKAoyHS5CYXVDdWFKb2luR2FtZVN1Y2Nlc3MuUGxheWVyGjcKBlBs" +
          "YXllchIOCgZ1c2VySWQYAiACKAUSDQoFbW9uZXkYAyACKAMSDgoGc3RhdHVzGAQg" +
          "AigFIpoDChFCYXVDdWFQbGF5aW5nR2FtZRIpCgZwbGF5ZXIYASADKAoyGS5CYXVD" +
          "dWFQbGF5aW5nR2FtZS5QbGF5ZXISEQoJaXNCZXR0aW5nGAcgAigIEhEKCWlzUm9s" +
          "bGluZxgIIAIoCBIRCgl0aW1lTGltaXQYCSACKAUSEgoKdGltZVJlbWFpbhgKIAIo" +
          "BRISCgp0b3RhbE1vbmV5GAsgASgDEicKC2xpc3RCZXR0aW5nGAwgAygLMhIuQmF1" +
          "Q3VhTGlzdEJldHRpbmcSFwoIaXNGaW5pc2gYDSABKAg6BWZhbHNlGrYBCgZQbGF5" +
          "ZXISDgoGdXNlcklkGAIgAigFEjwKDHBsYXllcnN5bWJvbBgDIAMoCjImLkJhdUN1" +
          "YVBsYXlpbmdHYW1lLlBsYXllci5QbGF5ZXJTeW1ib2wSDgoGaXNQbGF5GAYgASgI" +
          "Eh0KFXRvdGFsTW9uZXlVc2VyQmV0dGluZxgHIAEoAxovCgxQbGF5ZXJTeW1ib2wS" +
          "EAoIc3ltYm9sSWQYBCACKAUSDQoFbW9uZXkYBSACKAMiNwoUQmF1Q3VhQmV0dGlu" +
          "Z1JlcXVlc3QSEAoIc3ltYm9sSWQYASACKAUSDQoFbW9uZXkYAiACKAMiZAoRQmF1" +
          "Q3VhTGlzdEJldHRpbmcSEAoIc3ltYm9sSWQYASABKAUSDQoFY291bnQYAiABKAUS" +
          "DQoFbW9uZXkYAyABKAMSHwoXdG90YWxNb25leVN5bWJvbEJldHRpbmcYBCABKAMi" +
          "ywEKFUJhdUN1YUJldHRpbmdSZXNwb25zZRIOCgZyZXN1bHQYASACKAUSDgoGbm90" +
          "aWNlGAIgAigJEg4KBnVzZXJJZBgDIAEoBRINCgVtb25leRgEIAEoAxIQCghzeW1i" +
          "b2xJZBgFIAEoBRIZChF0b3RhbE1vbmV5QmV0dGluZxgGIAEoAxIdChV0b3RhbE1v" +
          "bmV5VXNlckJldHRpbmcYByABKAMSJwoLbGlzdEJldHRpbmcYCCADKAsyEi5CYXVD" +
          "dWFMaXN0QmV0dGluZyI9ChpCYXVDdWFDYW5jZWxCZXR0aW5nUmVxdWVzdBINCgVt" +
          "b25leRgCIAIoAxIQCghzeW1ib2xJZBgDIAIoBSKxAQobQmF1Q3VhQ2FuY2VsQmV0" +
          "dGluZ1Jlc3BvbnNlEg4KBnVzZXJJZBgBIAIoBRINCgVtb25leRgCIAIoAxIQCghz" +
          "eW1ib2xJZBgDIAIoBRIZChF0b3RhbE1vbmV5QmV0dGluZxgEIAEoAxIdChV0b3Rh" +
          "bE1vbmV5VXNlckJldHRpbmcYBSABKAMSJwoLbGlzdEJldHRpbmcYBiADKAsyEi5C" +
          "YXVDdWFMaXN0QmV0dGluZyKNAQoSUmVzdWx0QmF1Q3VhUGxheWVyEg4KBnVzZXJJ" +
          "ZBgBIAEoBRIQCghzeW1ib2xJZBgCIAMoBRIMCgRkZXNjGAMgASgJEg0KBW1vbmV5" +
          "GAQgASgDEhIKCnRvdGFsTW9uZXkYBSABKAMSJAoKcmFua1BsYXllchgGIAEoDjIQ" +
          "LkVudW1Vc2VyUmFua1dpbiJRCg5CYXVDdWFSb2xsRGljZRIOCgZyZXN1bHQYASAD" +
          "KAUSLwoScmVzdWx0QmF1Q3VhUGxheWVyGAIgAygLMhMuUmVzdWx0QmF1Q3VhUGxh" +
          "eWVyIocBChdCYXVDdWFTdGFydEdhbWVSZXNwb25zZRIRCgl0aW1lTGltaXQYASAC" +
          "KAUSLwoGcGxheWVyGAIgAygKMh8uQmF1Q3VhU3RhcnRHYW1lUmVzcG9uc2UuUGxh" +
          "eWVyGigKBlBsYXllchIOCgZ1c2VySWQYAyACKAUSDgoGaXNQbGF5GAQgAigIIj0K" +
          "E0JhdUN1YUZpbmlzaE1lc3NhZ2USDgoGdXNlcklEGAEgASgFEhYKCGlzRmluaXNo" +
          "GAUgASgIOgR0cnVlInUKEEJhdUN1YVVwZGF0ZUluZm8SKAoGcGxheWVyGAEgAygK" +
          "MhguQmF1Q3VhVXBkYXRlSW5mby5QbGF5ZXIaNwoGUGxheWVyEg4KBnVzZXJJZBgC" +
          "IAIoBRIdChV0b3RhbE1vbmV5VXNlckJldHRpbmcYAyABKAMi0AQKDUJhdUN1YU1l" +
          "c3NhZ2USHwoHY29tbWFuZBgBIAEoDjIOLkJhdUN1YUNvbW1hbmQSOQoXYmF1Q3Vh" +
          "U3RhcnRHYW1lUmVzcG9uc2UYAiABKAsyGC5CYXVDdWFTdGFydEdhbWVSZXNwb25z" +
          "ZRI1ChViYXVDdWFKb2luR2FtZVN1Y2Nlc3MYAyABKAsyFi5CYXVDdWFKb2luR2Ft" +
          "ZVN1Y2Nlc3MSLQoRYmF1Q3VhUGxheWluZ0dhbWUYBCABKAsyEi5CYXVDdWFQbGF5" +
          "aW5nR2FtZRIzChRiYXVDdWFCZXR0aW5nUmVxdWVzdBgFIAEoCzIVLkJhdUN1YUJl" +
          "dHRpbmdSZXF1ZXN0EjUKFWJhdUN1YUJldHRpbmdSZXNwb25zZRgGIAEoCzIWLkJh" +
          "dUN1YUJldHRpbmdSZXNwb25zZRI/ChpiYXVDdWFDYW5jZWxCZXR0aW5nUmVxdWVz" +
          "dBgHIAEoCzIbLkJhdUN1YUNhbmNlbEJldHRpbmdSZXF1ZXN0EkEKG2JhdUN1YUNh" +
          "bmNlbEJldHRpbmdSZXNwb25zZRgIIAEoCzIcLkJhdUN1YUNhbmNlbEJldHRpbmdS" +
          "ZXNwb25zZRInCg5iYXVDdWFSb2xsRGljZRgJIAEoCzIPLkJhdUN1YVJvbGxEaWNl" +
          "EjEKE2JhdUN1YUZpbmlzaE1lc3NhZ2UYCiABKAsyFC5CYXVDdWFGaW5pc2hNZXNz" +
          "YWdlEjEKFmJhdUN1YUJhdUN1YVVwZGF0ZUluZm8YCyABKAsyES5CYXVDdWFVcGRh" +
          "dGVJbmZvKpUBCg1CYXVDdWFDb21tYW5kEgsKB0JFVFRJTkcQARISCg5DQU5DRUxf" +
          "QkVUVElORxACEg0KCVJPTExfRElDRRADEhcKE0JFVFRJTkdfSVNfVElNRV9PVVQQ" +
          "BBIWChJDQU5DRUxfQUxMX0JFVFRJTkcQBRISCg5CRVRUSU5HX0ZJTklTSBAGEg8K" +
          "C1VQREFURV9JTkZPEAdCUgoadm4ubmN0Lm5jdGNhcmRnYW1lLm1lc3NhZ2VCFEJh" +
          "dUN1YU1lc3NhZ2VGYWN0b3J5wj4dChNjb20ubmN0Lm5wbGF5LnByb3RvEgZiYXVj" +
          "dWE=");
      // The library calls this delegate once it has parsed the bytes and linked them against the
      // dependencies. The registry it returns tells the library which extensions to recognise when
      // it reads option values stored in the descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come before every other assignment here, since they index into Descriptor, which
        // reads this field.
        descriptor = root;
        // Index 0 is the first message in serialized order. If the order shifts, this descriptor
        // would pair with the wrong C# type and the name lookups in its accessor table would no
        // longer match.
        internal__static_BauCuaJoinGameSuccess__Descriptor = Descriptor.MessageTypes[0];
        // The names follow the declared field order. Each name is looked up as a property on both
        // the message and the Builder, so renaming a property without updating this array breaks
        // the table's construction.
        internal__static_BauCuaJoinGameSuccess__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaJoinGameSuccess, global::BauCuaJoinGameSuccess.Builder>(internal__static_BauCuaJoinGameSuccess__Descriptor,
                new string[] { "Player", });
        // First and only nested type of BauCuaJoinGameSuccess. Its three names cover the nested
        // Player's three fields.
        internal__static_BauCuaJoinGameSuccess_Player__Descriptor = internal__static_BauCuaJoinGameSuccess__Descriptor.NestedTypes[0];
        internal__static_BauCuaJoinGameSuccess_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaJoinGameSuccess.Types.Player, global::BauCuaJoinGameSuccess.Types.Player.Builder>(internal__static_BauCuaJoinGameSuccess_Player__Descriptor,
                new string[] { "UserId", "Money", "Status", });
        // The second file-level message. Every step below repeats the pattern: descriptor by
        // index, then a table over the same descriptor.
        internal__static_BauCuaPlayingGame__Descriptor = Descriptor.MessageTypes[1];
        // Eight names for BauCuaPlayingGame's eight fields. ListBetting refers to the
        // BauCuaListBetting type at index 3, which is resolved within the same file.
        internal__static_BauCuaPlayingGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaPlayingGame, global::BauCuaPlayingGame.Builder>(internal__static_BauCuaPlayingGame__Descriptor,
                new string[] { "Player", "IsBetting", "IsRolling", "TimeLimit", "TimeRemain", "TotalMoney", "ListBetting", "IsFinish", });
        internal__static_BauCuaPlayingGame_Player__Descriptor = internal__static_BauCuaPlayingGame__Descriptor.NestedTypes[0];
        // The Player here has its own repeated PlayerSymbol field, whose type is the descriptor
        // assigned in the next step.
        internal__static_BauCuaPlayingGame_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaPlayingGame.Types.Player, global::BauCuaPlayingGame.Types.Player.Builder>(internal__static_BauCuaPlayingGame_Player__Descriptor,
                new string[] { "UserId", "PlayerSymbol", "IsPlay", "TotalMoneyUserBetting", });
        // PlayerSymbol is nested inside Player, so it is resolved from Player's NestedTypes and
        // not from the outer message's.
        internal__static_BauCuaPlayingGame_Player_PlayerSymbol__Descriptor = internal__static_BauCuaPlayingGame_Player__Descriptor.NestedTypes[0];
        internal__static_BauCuaPlayingGame_Player_PlayerSymbol__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaPlayingGame.Types.Player.Types.PlayerSymbol, global::BauCuaPlayingGame.Types.Player.Types.PlayerSymbol.Builder>(internal__static_BauCuaPlayingGame_Player_PlayerSymbol__Descriptor,
                new string[] { "SymbolId", "Money", });
        internal__static_BauCuaBettingRequest__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BauCuaBettingRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaBettingRequest, global::BauCuaBettingRequest.Builder>(internal__static_BauCuaBettingRequest__Descriptor,
                new string[] { "SymbolId", "Money", });
        // BauCuaListBetting is listed after BauCuaPlayingGame even though that message uses it as
        // a field type. Index order follows declaration order, not dependency order.
        internal__static_BauCuaListBetting__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BauCuaListBetting__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaListBetting, global::BauCuaListBetting.Builder>(internal__static_BauCuaListBetting__Descriptor,
                new string[] { "SymbolId", "Count", "Money", "TotalMoneySymbolBetting", });
        internal__static_BauCuaBettingResponse__Descriptor = Descriptor.MessageTypes[4];
        // Eight names in field order, ending with the repeated ListBetting field, which again uses
        // the index-3 message type.
        internal__static_BauCuaBettingResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaBettingResponse, global::BauCuaBettingResponse.Builder>(internal__static_BauCuaBettingResponse__Descriptor,
                new string[] { "Result", "Notice", "UserId", "Money", "SymbolId", "TotalMoneyBetting", "TotalMoneyUserBetting", "ListBetting", });
        internal__static_BauCuaCancelBettingRequest__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BauCuaCancelBettingRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaCancelBettingRequest, global::BauCuaCancelBettingRequest.Builder>(internal__static_BauCuaCancelBettingRequest__Descriptor,
                new string[] { "Money", "SymbolId", });
        // The cancel response shares most of its property names with the betting response but has
        // its own descriptor and table; the two are not reused.
        internal__static_BauCuaCancelBettingResponse__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BauCuaCancelBettingResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaCancelBettingResponse, global::BauCuaCancelBettingResponse.Builder>(internal__static_BauCuaCancelBettingResponse__Descriptor,
                new string[] { "UserId", "Money", "SymbolId", "TotalMoneyBetting", "TotalMoneyUserBetting", "ListBetting", });
        internal__static_ResultBauCuaPlayer__Descriptor = Descriptor.MessageTypes[7];
        // The six names include RankPlayer, a field whose type comes from outside this file, which
        // is why the dependency descriptors are passed to the build below.
        internal__static_ResultBauCuaPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::ResultBauCuaPlayer, global::ResultBauCuaPlayer.Builder>(internal__static_ResultBauCuaPlayer__Descriptor,
                new string[] { "UserId", "SymbolId", "Desc", "Money", "TotalMoney", "RankPlayer", });
        internal__static_BauCuaRollDice__Descriptor = Descriptor.MessageTypes[8];
        // Result comes before ResultBauCuaPlayer because the array must follow the field order
        // declared for this message.
        internal__static_BauCuaRollDice__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaRollDice, global::BauCuaRollDice.Builder>(internal__static_BauCuaRollDice__Descriptor,
                new string[] { "Result", "ResultBauCuaPlayer", });
        internal__static_BauCuaStartGameResponse__Descriptor = Descriptor.MessageTypes[9];
        internal__static_BauCuaStartGameResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaStartGameResponse, global::BauCuaStartGameResponse.Builder>(internal__static_BauCuaStartGameResponse__Descriptor,
                new string[] { "TimeLimit", "Player", });
        // Each message's nested Player is a distinct type with its own descriptor. This one
        // carries only UserId and IsPlay.
        internal__static_BauCuaStartGameResponse_Player__Descriptor = internal__static_BauCuaStartGameResponse__Descriptor.NestedTypes[0];
        internal__static_BauCuaStartGameResponse_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaStartGameResponse.Types.Player, global::BauCuaStartGameResponse.Types.Player.Builder>(internal__static_BauCuaStartGameResponse_Player__Descriptor,
                new string[] { "UserId", "IsPlay", });
        internal__static_BauCuaFinishMessage__Descriptor = Descriptor.MessageTypes[10];
        // "UserID" is spelled differently from the "UserId" used elsewhere. Lookup is by exact
        // name, so it must stay identical to the property on this message and its Builder.
        internal__static_BauCuaFinishMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaFinishMessage, global::BauCuaFinishMessage.Builder>(internal__static_BauCuaFinishMessage__Descriptor,
                new string[] { "UserID", "IsFinish", });
        internal__static_BauCuaUpdateInfo__Descriptor = Descriptor.MessageTypes[11];
        internal__static_BauCuaUpdateInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaUpdateInfo, global::BauCuaUpdateInfo.Builder>(internal__static_BauCuaUpdateInfo__Descriptor,
                new string[] { "Player", });
        // The last nested Player. Its two names match the two fields of BauCuaUpdateInfo's Player.
        internal__static_BauCuaUpdateInfo_Player__Descriptor = internal__static_BauCuaUpdateInfo__Descriptor.NestedTypes[0];
        internal__static_BauCuaUpdateInfo_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BauCuaUpdateInfo.Types.Player, global::BauCuaUpdateInfo.Types.Player.Builder>(internal__static_BauCuaUpdateInfo_Player__Descriptor,
                new string[] { "UserId", "TotalMoneyUserBetting", });
        // Index 12 is the final top-level message, so the file holds thirteen in all, numbered 0
        // through 12.
        internal__static_BauCuaMessage__Descriptor = Descriptor.MessageTypes[12];
        // Eleven names: Command, then ten message-valued fields. The last name,
        // "BauCuaBauCuaUpdateInfo", is used as it stands and must match the property name exactly.
        internal__static_BauCuaMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BauCuaMessage, global::com.velretor.nplay.proto.BauCuaMessage.Builder>(internal__static_BauCuaMessage__Descriptor,
                new string[] { "Command", "BauCuaStartGameResponse", "BauCuaJoinGameSuccess", "BauCuaPlayingGame", "BauCuaBettingRequest", "BauCuaBettingResponse", "BauCuaCancelBettingRequest", "BauCuaCancelBettingResponse", "BauCuaRollDice", "BauCuaFinishMessage", "BauCuaBauCuaUpdateInfo", });
        // A fresh registry is created for each build and filled from this file and from both of
        // its dependencies, so option extensions declared in any of them can be recognised.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Adds nothing, since the method body is empty, but keeps the same call pattern as the
        // dependency files.
        RegisterAllExtensions(registry);
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Registers whatever extensions the define dependency declares. That file's own static
        // initializer runs first if it has not run already.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // Parses the bytes, checks them against the two dependency descriptors, and then calls the
      // assigner. The dependency array must list the same files the serialized data imports,
      // otherwise type references to them cannot be resolved.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, global::com.velretor.nplay.proto.define.Descriptor,
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Left empty because this file contributes no extensions of its own. It is still called from
    /// the assigner so the registry is built the same way as for its dependencies.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}

#endregion Designer generated code
