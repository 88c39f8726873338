/*
 * Builds and holds the runtime protocol buffer descriptors for the message types in the
 * com.velretor.nplay.proto namespace, from XiToPlayer through XiToMessage. The static constructor
 * of xito decodes an embedded serialized file descriptor and passes it, with the CSharpOptions and
 * define file descriptors it depends on, to FileDescriptor.InternalBuildGeneratedFileFrom. That
 * call invokes an assigner callback, which stores the built root descriptor and fills every static
 * message descriptor and field accessor table from it by position. The message classes read these
 * shared static fields. Each field is written once, during type initialization, so the positional
 * indexes and property-name arrays must stay in step with the embedded descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region Messages

  #endregion
  
  #region Static variables
  /// <summary>
  /// Static holder for descriptor state. The debugger attribute makes stepping skip this code, so
  /// debugging lands in callers rather than in descriptor setup.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class xito {
    #region Static variables
    /// <summary>
    /// Fields come in pairs, one pair per message type: a MessageDescriptor, then the
    /// FieldAccessorTable built from it. All of them stay null until the assigner in the static
    /// constructor runs.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiToPlayer__Descriptor;
    /// <summary>
    /// Accessor table for XiToPlayer, typed on the message and its Builder so reflective get and
    /// set calls go through the generated properties.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToPlayer, global::com.velretor.nplay.proto.XiToPlayer.Builder> internal__static_XiToPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToStartGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToStartGame, global::com.velretor.nplay.proto.XiToStartGame.Builder> internal__static_XiToStartGame__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the Player type nested inside XiToStartGame. It is taken from the parent's
    /// NestedTypes, not from the file's top-level MessageTypes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiToStartGame_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToStartGame.Types.Player, global::com.velretor.nplay.proto.XiToStartGame.Types.Player.Builder> internal__static_XiToStartGame_Player__FieldAccessorTable;
    /// <summary>
    /// XiToFlop's pair. The assigner reads it from top-level index 2, because nested types do not
    /// use up a top-level index.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiToFlop__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToFlop, global::com.velretor.nplay.proto.XiToFlop.Builder> internal__static_XiToFlop__FieldAccessorTable;
    /// <summary>
    /// Descriptor for ListXiToPlayer nested in XiToFlop, reached through XiToFlop's NestedTypes[0].
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiToFlop_ListXiToPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToFlop.Types.ListXiToPlayer, global::com.velretor.nplay.proto.XiToFlop.Types.ListXiToPlayer.Builder> internal__static_XiToFlop_ListXiToPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToJoinRoomSuccess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToJoinRoomSuccess, global::com.velretor.nplay.proto.XiToJoinRoomSuccess.Builder> internal__static_XiToJoinRoomSuccess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToStopGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToStopGameResponse, global::com.velretor.nplay.proto.XiToStopGameResponse.Builder> internal__static_XiToStopGameResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToNextTurn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToNextTurn, global::com.velretor.nplay.proto.XiToNextTurn.Builder> internal__static_XiToNextTurn__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToGamePlaying__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToGamePlaying, global::com.velretor.nplay.proto.XiToGamePlaying.Builder> internal__static_XiToGamePlaying__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToGameReconnect__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToGameReconnect, global::com.velretor.nplay.proto.XiToGameReconnect.Builder> internal__static_XiToGameReconnect__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToMoveMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToMoveMessage, global::com.velretor.nplay.proto.XiToMoveMessage.Builder> internal__static_XiToMoveMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToBetMoneyInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToBetMoneyInfo, global::com.velretor.nplay.proto.XiToBetMoneyInfo.Builder> internal__static_XiToBetMoneyInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToHand__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToHand, global::com.velretor.nplay.proto.XiToHand.Builder> internal__static_XiToHand__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ResultXiToPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResultXiToPlayer, global::com.velretor.nplay.proto.ResultXiToPlayer.Builder> internal__static_ResultXiToPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToResult__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToResult, global::com.velretor.nplay.proto.XiToResult.Builder> internal__static_XiToResult__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToAction__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToAction, global::com.velretor.nplay.proto.XiToAction.Builder> internal__static_XiToAction__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToPotInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToPotInfo, global::com.velretor.nplay.proto.XiToPotInfo.Builder> internal__static_XiToPotInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiToShowUpdateMoney__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToShowUpdateMoney, global::com.velretor.nplay.proto.XiToShowUpdateMoney.Builder> internal__static_XiToShowUpdateMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TipDealerResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TipDealerResponse, global::com.velretor.nplay.proto.TipDealerResponse.Builder> internal__static_TipDealerResponse__FieldAccessorTable;
    /// <summary>
    /// Pair for XiToMessage, the last top-level type and the one whose accessor table lists the
    /// most properties.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiToMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToMessage, global::com.velretor.nplay.proto.XiToMessage.Builder> internal__static_XiToMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Root file descriptor for this set of messages. Any read of it first runs the static
    /// constructor, so callers outside the assigner see the fully built descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is set only inside the assigner, before any MessageTypes
    /// lookup reads it back through the property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The runtime runs this constructor at most once, before the first static member use. If
    /// descriptor building throws, the type fails to initialize and later uses of it throw as well.
    /// </summary>
    static xito() {
      // The chunks are joined with string.Concat before a single Base64 decode, so where one chunk
      // ends has no effect on the result. A malformed concatenated string makes FromBase64String
      // throw FormatException during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgp4aXRvLnByb3RvGiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29wdGlvbnMu",
            "cHJvdG8aDGRlZmluZS5wcm90byKFAQoKWGlUb1BsYXllchIOCgZ1c2VySWQY",
            "ASABKAUSEAoIdXNlck5hbWUYAiABKAkSEAoIcG9zaXRpb24YAyABKAUSDQoF",
            "c3RhY2sYBCABKAUSEAoIYmV0bW9uZXkYBSABKAUSDgoGc3RhdHVzGAYgASgF",
            "EhIKCmxpc3RDYXJkSWQYByADKAUihwEKDVhpVG9TdGFydEdhbWUSEQoJdGlt",
            "ZUxpbWl0GAEgASgFEiUKBnBsYXllchgCIAMoCjIVLlhpVG9TdGFydEdhbWUu",
            "UGxheWVyGjwKBlBsYXllchIOCgZ1c2VySWQYAyABKAUSDgoGaXNQbGF5GAQg",
            "ASgIEhIKCmxpc3RDYXJkSWQYBSADKAUibgoIWGlUb0Zsb3ASMAoObGlzdFhp",
            "VG9QbGF5ZXIYASADKAsyGC5YaVRvRmxvcC5MaXN0WGlUb1BsYXllchowCg5M",
            "aXN0WGlUb1BsYXllchIOCgZ1c2VySWQYASABKAUSDgoGY2FyZElkGAIgASgF",
            "IjYKE1hpVG9Kb2luUm9vbVN1Y2Nlc3MSHwoKbGlzdFBsYXllchgBIAMoCzIL",
            "LlhpVG9QbGF5ZXIiXAoUWGlUb1N0b3BHYW1lUmVzcG9uc2USDgoGdXNlcklk",
            "GAEgAigFEg4KBnN0YXR1cxgCIAEoBRISCgpsaXN0Q2FyZElkGAMgAygFEhAK",
            "CHhpVG9UeXBlGAQgASgFIlwKDFhpVG9OZXh0VHVybhIVCg1jdXJyZW50VXNl",
            "cklkGAEgASgFEhIKCm5leHRVc2VySWQYAiABKAUSEQoJdGltZUxpbWl0GAMg",
            "ASgFEg4KBmFjdGlvbhgEIAMoBSJwCg9YaVRvR2FtZVBsYXlpbmcSEgoKdGlt",
            "ZVJlbWFpbhgBIAIoBRIRCgl0aW1lTGltaXQYAiACKAUSFQoNY3VycmVudFVz",
            "ZXJJZBgDIAIoBRIfCgpsaXN0UGxheWVyGAQgAygLMgsuWGlUb1BsYXllciKC",
            "AQoRWGlUb0dhbWVSZWNvbm5lY3QSEgoKdGltZVJlbWFpbhgBIAIoBRIRCgl0",
            "aW1lTGltaXQYAiACKAUSFQoNY3VycmVudFVzZXJJZBgDIAIoBRIfCgpsaXN0",
            "UGxheWVyGAQgAygLMgsuWGlUb1BsYXllchIOCgZhY3Rpb24YBSADKAUiWQoP",
            "WGlUb01vdmVNZXNzYWdlEg4KBnVzZXJJZBgBIAEoBRIOCgZjYXJkSWQYAiAB",
            "KAUSEgoKbGlzdENhcmRJZBgDIAMoBRISCgpoaWRlQ2FyZElkGAQgASgFIjYK",
            "EFhpVG9CZXRNb25leUluZm8SEAoIbWluTW9uZXkYASABKAUSEAoIbWF4TW9u",
            "ZXkYAiABKAUiUwoIWGlUb0hhbmQSDgoGdXNlcklkGAEgASgFEhQKDHR5cGVY",
            "aVRvSGFuZBgCIAEoBRIMCgRkZXNjGAMgASgJEhMKC3Jlc3VsdENhcmRzGAQg",
            "AygFIrcBChBSZXN1bHRYaVRvUGxheWVyEg4KBnVzZXJJZBgBIAEoBRIRCglo",
            "b2xkX2NhcmQYAiADKAUSFAoMdHlwZVhpVG9IYW5kGAMgASgFEgwKBGRlc2MY",
            "BCABKAkSDQoFbW9uZXkYBSABKAMSEgoKdG90YWxNb25leRgGIAEoAxITCgty",
            "ZXN1bHRDYXJkcxgHIAMoBRIkCgpyYW5rUGxheWVyGAggASgOMhAuRW51bVVz",
            "ZXJSYW5rV2luIksKClhpVG9SZXN1bHQSEAoId2lubmVySUQYASABKAUSKwoQ",
            "cmVzdWx0WGlUb1BsYXllchgCIAMoCzIRLlJlc3VsdFhpVG9QbGF5ZXIiTQoK",
            "WGlUb0FjdGlvbhIOCgZ1c2VySWQYASABKAUSDAoEZGVzYxgCIAEoCRINCgVt",
            "b25leRgDIAEoAxISCgp0b3RhbE1vbmV5GAQgASgDIi8KC1hpVG9Qb3RJbmZv",
            "Eg0KBW1vbmV5GAEgASgDEhEKCWxhc3RSYWlzZRgCIAEoAyJCChNYaVRvU2hv",
            "d1VwZGF0ZU1vbmV5EgwKBGRlc2MYASABKAkSDQoFdmFsdWUYAiABKAMSDgoG",
            "dXNlcklkGAMgASgFIkAKEVRpcERlYWxlclJlc3BvbnNlEg4KBnVzZXJJZBgB",
            "IAEoBRINCgVtb25leRgCIAEoAxIMCgRkZXNjGAMgASgJIvEECgtYaVRvTWVz",
            "c2FnZRIdCgdjb21tYW5kGAEgASgOMgwuWGlUb0NvbW1hbmQSHwoKeGlUb1Jl",
            "c3VsdBgCIAEoCzILLlhpVG9SZXN1bHQSIwoMeGlUb05leHRUdXJuGAMgASgL",
            "Mg0uWGlUb05leHRUdXJuEhsKCHhpVG9IYW5kGAQgASgLMgkuWGlUb0hhbmQS",
            "JQoNeGlUb1N0YXJ0R2FtZRgFIAEoCzIOLlhpVG9TdGFydEdhbWUSMQoTeGlU",
            "b1Nob3dVcGRhdGVNb25leRgGIAEoCzIULlhpVG9TaG93VXBkYXRlTW9uZXkS",
            "DQoFbW9uZXkYByABKAMSMwoUeGlUb1N0b3BHYW1lUmVzcG9uc2UYCCABKAsy",
            "FS5YaVRvU3RvcEdhbWVSZXNwb25zZRIlCgt4aVRvUGxheWluZxgJIAEoCzIQ",
            "LlhpVG9HYW1lUGxheWluZxIxChN4aVRvSm9pblJvb21TdWNjZXNzGAogASgL",
            "MhQuWGlUb0pvaW5Sb29tU3VjY2VzcxIpCg94aVRvTW92ZU1lc3NhZ2UYCyAB",
            "KAsyEC5YaVRvTW92ZU1lc3NhZ2USHwoKeGlUb0FjdGlvbhgMIAEoCzILLlhp",
            "VG9BY3Rpb24SGwoIeGlUb0Zsb3AYDSABKAsyCS5YaVRvRmxvcBIhCgt4aVRv",
            "UG90SW5mbxgOIAEoCzIMLlhpVG9Qb3RJbmZvEikKDXhpVG9SZWNvbm5lY3QY",
            "DyABKAsyEi5YaVRvR2FtZVJlY29ubmVjdBIxChV4aVRvVGlwRGVhbGVyUmVz",
            "cG9uc2UYECABKAsyEi5UaXBEZWFsZXJSZXNwb25zZSrgAgoLWGlUb0NvbW1h",
            "bmQSFAoQWElUT19SQUlTRV9NT05FWRABEg0KCVhJVE9fTU9WRRACEg0KCVhJ",
            "VE9fRk9MRBADEg0KCVhJVE9fQ0FMTBAEEg8KC1hJVE9fQUxMX0lOEAUSDQoJ",
            "WElUT19GTE9QEAYSEAoMWElUT19TSE9XRE9XEAcSEgoOWElUT19IQU5EX0VW",
            "QUwQCBIPCgtSRVNVTFRfWElUTxAJEhIKDk5FWFRfVFVSTl9YSVRPEAoSEgoO",
            "U0tJUF9UVVJOX1hJVE8QCxISCg5YSVRPX1JBSVNFXzFfMhAMEhIKDlhJVE9f",
            "UkFJU0VfMV80EA0SEgoOWElUT19SQUlTRV94XzIQDhIMCghQT1RfSU5GTxAP",
            "Eg4KClRJUF9ERUFMRVIQEBIZChVYSVRPX1JFU0VUX0NBTExfTU9ORVkQERIa",
            "ChZYSVRPX1NIT1dfVVBEQVRFX01PTkVZEBNCSgoadm4ubmN0Lm5jdGNhcmRn",
            "YW1lLm1lc3NhZ2VCDlhpVG9Nc2dGYWN0b3J5wj4bChNjb20ubmN0Lm5wbGF5",
            "LnByb3RvEgR4aXRv"));
      // InternalBuildGeneratedFileFrom calls this callback with the built root descriptor. The
      // callback wires up the static fields and returns an ExtensionRegistry for the library to
      // use.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first: every MessageTypes lookup below goes through the Descriptor
        // property, which returns this field.
        descriptor = root;
        // MessageTypes indexes follow the order of top-level messages in the embedded descriptor.
        // Index 0 maps to XiToPlayer, and a shifted index would bind a class to another message's
        // fields.
        internal__static_XiToPlayer__Descriptor = Descriptor.MessageTypes[0];
        // The strings are property names, in the descriptor's field order, that the table uses to
        // find the generated accessors on XiToPlayer and its Builder. There are seven here, one
        // per field.
        internal__static_XiToPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToPlayer, global::com.velretor.nplay.proto.XiToPlayer.Builder>(internal__static_XiToPlayer__Descriptor,
                new string[] { "UserId", "UserName", "Position", "Stack", "Betmoney", "Status", "ListCardId", });
        // Index 1 binds XiToStartGame. Its table has two entries, TimeLimit and the repeated
        // Player list.
        internal__static_XiToStartGame__Descriptor = Descriptor.MessageTypes[1];
        internal__static_XiToStartGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToStartGame, global::com.velretor.nplay.proto.XiToStartGame.Builder>(internal__static_XiToStartGame__Descriptor,
                new string[] { "TimeLimit", "Player", });
        // Taken from the parent's NestedTypes list. That is why the next top-level lookup,
        // XiToFlop, uses index 2 rather than 3.
        internal__static_XiToStartGame_Player__Descriptor = internal__static_XiToStartGame__Descriptor.NestedTypes[0];
        // Three property names for the nested Player: UserId, IsPlay and ListCardId.
        internal__static_XiToStartGame_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToStartGame.Types.Player, global::com.velretor.nplay.proto.XiToStartGame.Types.Player.Builder>(internal__static_XiToStartGame_Player__Descriptor,
                new string[] { "UserId", "IsPlay", "ListCardId", });
        // Index 2 binds XiToFlop, which has one entry, ListXiToPlayer.
        internal__static_XiToFlop__Descriptor = Descriptor.MessageTypes[2];
        internal__static_XiToFlop__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToFlop, global::com.velretor.nplay.proto.XiToFlop.Builder>(internal__static_XiToFlop__Descriptor,
                new string[] { "ListXiToPlayer", });
        // ListXiToPlayer is the first nested type under XiToFlop. Its table maps UserId and
        // CardId.
        internal__static_XiToFlop_ListXiToPlayer__Descriptor = internal__static_XiToFlop__Descriptor.NestedTypes[0];
        internal__static_XiToFlop_ListXiToPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToFlop.Types.ListXiToPlayer, global::com.velretor.nplay.proto.XiToFlop.Types.ListXiToPlayer.Builder>(internal__static_XiToFlop_ListXiToPlayer__Descriptor,
                new string[] { "UserId", "CardId", });
        // Index 3 binds XiToJoinRoomSuccess, whose only entry is ListPlayer.
        internal__static_XiToJoinRoomSuccess__Descriptor = Descriptor.MessageTypes[3];
        internal__static_XiToJoinRoomSuccess__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToJoinRoomSuccess, global::com.velretor.nplay.proto.XiToJoinRoomSuccess.Builder>(internal__static_XiToJoinRoomSuccess__Descriptor,
                new string[] { "ListPlayer", });
        // Index 4 binds XiToStopGameResponse. Its four names must match the descriptor's field
        // order: UserId, Status, ListCardId, XiToType.
        internal__static_XiToStopGameResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_XiToStopGameResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToStopGameResponse, global::com.velretor.nplay.proto.XiToStopGameResponse.Builder>(internal__static_XiToStopGameResponse__Descriptor,
                new string[] { "UserId", "Status", "ListCardId", "XiToType", });
        // Index 5 binds XiToNextTurn with four accessors, CurrentUserId through Action.
        internal__static_XiToNextTurn__Descriptor = Descriptor.MessageTypes[5];
        internal__static_XiToNextTurn__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToNextTurn, global::com.velretor.nplay.proto.XiToNextTurn.Builder>(internal__static_XiToNextTurn__Descriptor,
                new string[] { "CurrentUserId", "NextUserId", "TimeLimit", "Action", });
        // Index 6 binds XiToGamePlaying. It has the same first four names as XiToGameReconnect at
        // index 7, which adds Action as a fifth.
        internal__static_XiToGamePlaying__Descriptor = Descriptor.MessageTypes[6];
        internal__static_XiToGamePlaying__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToGamePlaying, global::com.velretor.nplay.proto.XiToGamePlaying.Builder>(internal__static_XiToGamePlaying__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "CurrentUserId", "ListPlayer", });
        // Index 7 binds XiToGameReconnect. The extra Action name keeps its table one entry longer
        // than XiToGamePlaying's.
        internal__static_XiToGameReconnect__Descriptor = Descriptor.MessageTypes[7];
        internal__static_XiToGameReconnect__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToGameReconnect, global::com.velretor.nplay.proto.XiToGameReconnect.Builder>(internal__static_XiToGameReconnect__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "CurrentUserId", "ListPlayer", "Action", });
        // Index 8 binds XiToMoveMessage with UserId, CardId, ListCardId and HideCardId.
        internal__static_XiToMoveMessage__Descriptor = Descriptor.MessageTypes[8];
        internal__static_XiToMoveMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToMoveMessage, global::com.velretor.nplay.proto.XiToMoveMessage.Builder>(internal__static_XiToMoveMessage__Descriptor,
                new string[] { "UserId", "CardId", "ListCardId", "HideCardId", });
        // Index 9 binds XiToBetMoneyInfo, a two-entry table with MinMoney and MaxMoney.
        internal__static_XiToBetMoneyInfo__Descriptor = Descriptor.MessageTypes[9];
        internal__static_XiToBetMoneyInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToBetMoneyInfo, global::com.velretor.nplay.proto.XiToBetMoneyInfo.Builder>(internal__static_XiToBetMoneyInfo__Descriptor,
                new string[] { "MinMoney", "MaxMoney", });
        // Index 10 binds XiToHand with four names ending in ResultCards.
        internal__static_XiToHand__Descriptor = Descriptor.MessageTypes[10];
        internal__static_XiToHand__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToHand, global::com.velretor.nplay.proto.XiToHand.Builder>(internal__static_XiToHand__Descriptor,
                new string[] { "UserId", "TypeXiToHand", "Desc", "ResultCards", });
        // Index 11 binds ResultXiToPlayer. At eight names it has the longest table apart from
        // XiToMessage's, and its order runs UserId, HoldCard, TypeXiToHand, Desc, Money,
        // TotalMoney, ResultCards, RankPlayer.
        internal__static_ResultXiToPlayer__Descriptor = Descriptor.MessageTypes[11];
        internal__static_ResultXiToPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResultXiToPlayer, global::com.velretor.nplay.proto.ResultXiToPlayer.Builder>(internal__static_ResultXiToPlayer__Descriptor,
                new string[] { "UserId", "HoldCard", "TypeXiToHand", "Desc", "Money", "TotalMoney", "ResultCards", "RankPlayer", });
        // Index 12 binds XiToResult: WinnerID plus the repeated ResultXiToPlayer entries.
        internal__static_XiToResult__Descriptor = Descriptor.MessageTypes[12];
        internal__static_XiToResult__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToResult, global::com.velretor.nplay.proto.XiToResult.Builder>(internal__static_XiToResult__Descriptor,
                new string[] { "WinnerID", "ResultXiToPlayer", });
        // Index 13 binds XiToAction with UserId, Desc, Money and TotalMoney.
        internal__static_XiToAction__Descriptor = Descriptor.MessageTypes[13];
        internal__static_XiToAction__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToAction, global::com.velretor.nplay.proto.XiToAction.Builder>(internal__static_XiToAction__Descriptor,
                new string[] { "UserId", "Desc", "Money", "TotalMoney", });
        // Index 14 binds XiToPotInfo with Money and LastRaise.
        internal__static_XiToPotInfo__Descriptor = Descriptor.MessageTypes[14];
        internal__static_XiToPotInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToPotInfo, global::com.velretor.nplay.proto.XiToPotInfo.Builder>(internal__static_XiToPotInfo__Descriptor,
                new string[] { "Money", "LastRaise", });
        // Index 15 binds XiToShowUpdateMoney with Desc, Value and UserId.
        internal__static_XiToShowUpdateMoney__Descriptor = Descriptor.MessageTypes[15];
        internal__static_XiToShowUpdateMoney__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToShowUpdateMoney, global::com.velretor.nplay.proto.XiToShowUpdateMoney.Builder>(internal__static_XiToShowUpdateMoney__Descriptor,
                new string[] { "Desc", "Value", "UserId", });
        // Index 16 binds TipDealerResponse with UserId, Money and Desc.
        internal__static_TipDealerResponse__Descriptor = Descriptor.MessageTypes[16];
        internal__static_TipDealerResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TipDealerResponse, global::com.velretor.nplay.proto.TipDealerResponse.Builder>(internal__static_TipDealerResponse__Descriptor,
                new string[] { "UserId", "Money", "Desc", });
        // Index 17 is the last lookup, so the file has 18 top-level message types at indexes 0
        // through 17, plus the two nested ones reached above.
        internal__static_XiToMessage__Descriptor = Descriptor.MessageTypes[17];
        // Sixteen names: Command, Money, and fourteen message-valued entries, one for each other
        // message here except XiToPlayer, ResultXiToPlayer and XiToBetMoneyInfo. Adding a field
        // means inserting its property name at the matching descriptor position.
        internal__static_XiToMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiToMessage, global::com.velretor.nplay.proto.XiToMessage.Builder>(internal__static_XiToMessage__Descriptor,
                new string[] { "Command", "XiToResult", "XiToNextTurn", "XiToHand", "XiToStartGame", "XiToShowUpdateMoney", "Money", "XiToStopGameResponse", "XiToPlaying", "XiToJoinRoomSuccess", "XiToMoveMessage", "XiToAction", "XiToFlop", "XiToPotInfo", "XiToReconnect", "XiToTipDealerResponse", });
        // A new registry is built on every run of the assigner. Because the static constructor
        // runs once, in practice one registry exists per process.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // The body of this file's RegisterAllExtensions is empty, so this call adds nothing. It
        // keeps the same registration shape as the dependencies.
        RegisterAllExtensions(registry);
        // Registers the extensions that the CSharpOptions dependency defines, so options in the
        // embedded descriptor that use them can be read.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Registers the define file's extensions. Together with the line above, this covers both
        // dependencies passed to the build call below.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        // Handing the filled registry back lets the library resolve extension data in the
        // descriptor after the static fields are set.
        return registry;
      };
      // The dependency array is read through each dependency's Descriptor property. That runs
      // their static constructors first, so CSharpOptions and define are fully built before this
      // file's descriptor links to them.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Has an empty body, so it adds nothing to the registry. Callers can invoke it without
    /// changing what the registry holds.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  #endregion
  
}
