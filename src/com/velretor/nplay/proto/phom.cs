#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  
  /// <summary>
  /// Marks the whole class as non-user code, so the debugger steps over its members and the static
  /// constructor instead of stopping inside them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class phom {
    #region Static variables
    /// <summary>
    /// Each message type has a pair of statics: its MessageDescriptor and a FieldAccessorTable
    /// built from it. All of them stay null until the assigner delegate in the static constructor
    /// fills them in, and any static access to this class runs that constructor first.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_PhomStartGameMessage__Descriptor;
    /// <summary>
    /// The accessor table is typed on both the message and its Builder, so reflective reads on the
    /// message and reflective writes on the builder resolve through the same table.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomStartGameMessage, global::com.velretor.nplay.proto.PhomStartGameMessage.Builder> internal__static_PhomStartGameMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomPlayerInfor__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomPlayerInfor, global::com.velretor.nplay.proto.PhomPlayerInfor.Builder> internal__static_PhomPlayerInfor__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomGamePlayingMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomGamePlayingMessage, global::com.velretor.nplay.proto.PhomGamePlayingMessage.Builder> internal__static_PhomGamePlayingMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomMoveMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomMoveMessage, global::com.velretor.nplay.proto.PhomMoveMessage.Builder> internal__static_PhomMoveMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomAddCardMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomAddCardMessage, global::com.velretor.nplay.proto.PhomAddCardMessage.Builder> internal__static_PhomAddCardMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomHaPhomMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomHaPhomMessage, global::com.velretor.nplay.proto.PhomHaPhomMessage.Builder> internal__static_PhomHaPhomMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomEatCardMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomEatCardMessage, global::com.velretor.nplay.proto.PhomEatCardMessage.Builder> internal__static_PhomEatCardMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PlayerInfor__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PlayerInfor, global::com.velretor.nplay.proto.PlayerInfor.Builder> internal__static_PlayerInfor__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomFinishMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomFinishMessage, global::com.velretor.nplay.proto.PhomFinishMessage.Builder> internal__static_PhomFinishMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomShowCardMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomShowCardMessage, global::com.velretor.nplay.proto.PhomShowCardMessage.Builder> internal__static_PhomShowCardMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomGetCardMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomGetCardMessage, global::com.velretor.nplay.proto.PhomGetCardMessage.Builder> internal__static_PhomGetCardMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomSkipMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomSkipMessage, global::com.velretor.nplay.proto.PhomSkipMessage.Builder> internal__static_PhomSkipMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomResetPhomMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomResetPhomMessage, global::com.velretor.nplay.proto.PhomResetPhomMessage.Builder> internal__static_PhomResetPhomMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomCheckPhomMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomCheckPhomMessage, global::com.velretor.nplay.proto.PhomCheckPhomMessage.Builder> internal__static_PhomCheckPhomMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomCard__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomCard, global::com.velretor.nplay.proto.PhomCard.Builder> internal__static_PhomCard__FieldAccessorTable;
    /// <summary>
    /// This pair belongs to the message type at position 15 in the descriptor, whose accessor table
    /// lists five properties, including repeated card and player info entries.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_PhomUMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomUMessage, global::com.velretor.nplay.proto.PhomUMessage.Builder> internal__static_PhomUMessage__FieldAccessorTable;
    /// <summary>
    /// PhomMessage is the descriptor at position 16, and its accessor table lists sixteen
    /// properties, one for each of the other message kinds in this file. It therefore acts as the
    /// envelope that carries any one of them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_PhomMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomMessage, global::com.velretor.nplay.proto.PhomMessage.Builder> internal__static_PhomMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomUpdateInfoReconnectMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage, global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage.Builder> internal__static_PhomUpdateInfoReconnectMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PhomTransferCardMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomTransferCardMessage, global::com.velretor.nplay.proto.PhomTransferCardMessage.Builder> internal__static_PhomTransferCardMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListActionMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListActionMessage, global::com.velretor.nplay.proto.ListActionMessage.Builder> internal__static_ListActionMessage__FieldAccessorTable;
    /// <summary>
    /// Private backing store for the Descriptor property. It is written once, as the first step of
    /// the assigner, and every later lookup in that delegate reads it back through the property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    #endregion
    #region Static constructor
    /// <summary>
    /// The runtime runs this type initializer once, before the first static member access. The
    /// build-and-assign sequence therefore finishes before any message class can read the
    /// descriptor or accessor fields above.
    /// </summary>
    static phom() {
      // The Base64 text decodes to a serialized file descriptor. The positions used below with
      // Descriptor.MessageTypes and the property name arrays all depend on its exact contents, so
      // the string and the assignments must be changed together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "CgpwaG9tLnByb3RvGiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29wdGlvbnMucHJvdG8aDGRlZmluZS5wcm90byJ6ChRQaG9tU3RhcnRHYW1lTWVzc2FnZRIRCgl0aW1lTGltaXQY" +
          "ASABKAUSFQoNY3VycmVudFVzZXJJZBgCIAEoBRISCgpsaXN0Q2FyZElkGAMgAygFEhIKCnJlbWFpbkNhcmQYBCABKAUSEAoIcGhvbUNhcmQYBSADKAUiWwoPUGhvbVBsYXll" +
          "ckluZm9yEg4KBnVzZXJJRBgBIAEoBRISCgpjYXJkTW92ZUlEGAIgAygFEhEKCWNhcmRFYXRJRBgDIAMoBRIRCglpc1BsYXlpbmcYBCABKAgiqAEKFlBob21HYW1lUGxheWlu" +
          "Z01lc3NhZ2USEgoKdGltZVJlbWFpbhgBIAIoBRIRCgl0aW1lTGltaXQYAiACKAUSFQoNY3VycmVudFVzZXJJZBgDIAIoBRIRCglmaXJzdEhhSUQYBCACKAUSKQoPcGhvbVBs" +
          "YXllckluZm9yGAUgAygLMhAuUGhvbVBsYXllckluZm9yEhIKCnJlbWFpbkNhcmQYBiABKAUivQEKD1Bob21Nb3ZlTWVzc2FnZRIOCgZjYXJkSUQYASABKAUSFQoNY3VycmVu" +
          "dFVzZXJJRBgCIAEoBRISCgpuZXh0VXNlcklEGAMgASgFEhQKDGNhcmROdW1Nb3ZlZBgEIAEoBRIbCghwaG9tQ2FyZBgFIAMoCzIJLlBob21DYXJkEhUKDW5leHRDb3VudFR1" +
          "cm4YBiABKAUSEQoJaXNUYWlMdW90GAcgASgIEhIKCmNhcmRNb3ZlSWQYCCADKAUiSgoSUGhvbUFkZENhcmRNZXNzYWdlEg4KBmNhcmRJRBgBIAEoBRITCgt1c2VyVG9BZGRJ" +
          "RBgCIAEoBRIPCgdjYXJkSURzGAMgAygFIjQKEVBob21IYVBob21NZXNzYWdlEg8KB2NhcmRJRHMYASADKAUSDgoGdXNlcklEGAIgASgFIogBChJQaG9tRWF0Q2FyZE1lc3Nh" +
          "Z2USEQoJY2FyZEVhdElEGAEgASgFEg4KBmNhcmRJRBgCIAMoBRIOCgZ1c2VySUQYBSABKAUSFgoKdXNlck1vdmVJZBgGIAEoBToCLTESEgoKY2FyZE1vdmVJZBgHIAMoBRIT" +
          "CgtsaXN0Q2FyZEVhdBgIIAMoBSKXAQoLUGxheWVySW5mb3ISDgoGdXNlcklEGAEgASgFEhEKCXVzZXJTY29yZRgCIAEoBRITCgt1c2VyUmFua1dpbhgDIAEoBRIWCg51c2Vy" +
          "Qm9udXNNb25leRgEIAEoAxISCgp1c2VyQ2FyZElEGAUgAygFEiQKCnJhbmtQbGF5ZXIYBiABKA4yEC5FbnVtVXNlclJhbmtXaW4iRwoRUGhvbUZpbmlzaE1lc3NhZ2USIQoL" +
          "cGxheWVySW5mb3IYASADKAsyDC5QbGF5ZXJJbmZvchIPCgdjYXJkSURzGAIgAygFIkkKE1Bob21TaG93Q2FyZE1lc3NhZ2USIQoLcGxheWVySW5mb3IYASADKAsyDC5QbGF5" +
          "ZXJJbmZvchIPCgdjYXJkSURzGAIgAygFImYKElBob21HZXRDYXJkTWVzc2FnZRIOCgZjYXJkSUQYASABKAUSDwoHdXNzZXJJRBgCIAEoBRIbCghwaG9tQ2FyZBgDIAMoCzIJ" +
          "LlBob21DYXJkEhIKCnJlbWFpbkNhcmQYBCABKAUiOwoPUGhvbVNraXBNZXNzYWdlEhUKDWN1cnJlbnRVc2VySUQYASABKAUSEQoJZmlyc3RIYUlEGAIgASgFIjoKFFBob21S" +
          "ZXNldFBob21NZXNzYWdlEg8KB2NhcmRJRHMYASADKAUSEQoJaXNTdWNjZXNzGAIgASgIIjcKFFBob21DaGVja1Bob21NZXNzYWdlEg8KB2NhcmRJRHMYASADKAUSDgoGaXNQ" +
          "aG9tGAIgASgIIh4KCFBob21DYXJkEhIKCmNhcmRQaG9tSUQYASADKAUijgEKDFBob21VTWVzc2FnZRIVCg1jdXJyZW50VXNlcklEGAEgASgFEgsKA3VJRBgCIAEoBRIbCghw" +
          "aG9tQ2FyZBgDIAMoCzIJLlBob21DYXJkEikKD3Bob21QbGF5ZXJJbmZvchgEIAMoCzIQLlBob21QbGF5ZXJJbmZvchISCgp1c2VyTW92ZUlkGAUgASgFIrsGCgtQaG9tTWVz" +
          "c2FnZRIzChRwaG9tU3RhcnRHYW1lTWVzc2FnZRgBIAEoCzIVLlBob21TdGFydEdhbWVNZXNzYWdlEjcKFnBob21HYW1lUGxheWluZ01lc3NhZ2UYAiABKAsyFy5QaG9tR2Ft" +
          "ZVBsYXlpbmdNZXNzYWdlEikKD3Bob21Nb3ZlTWVzc2FnZRgDIAEoCzIQLlBob21Nb3ZlTWVzc2FnZRIvChJwaG9tQWRkQ2FyZE1lc3NhZ2UYBCABKAsyEy5QaG9tQWRkQ2Fy" +
          "ZE1lc3NhZ2USLwoScGhvbUVhdENhcmRNZXNzYWdlGAUgASgLMhMuUGhvbUVhdENhcmRNZXNzYWdlEi0KEXBob21IYVBob21NZXNzYWdlGAYgASgLMhIuUGhvbUhhUGhvbU1l" +
          "c3NhZ2USLQoRcGhvbUZpbmlzaE1lc3NhZ2UYByABKAsyEi5QaG9tRmluaXNoTWVzc2FnZRIpCg9waG9tU2tpcE1lc3NhZ2UYCCABKAsyEC5QaG9tU2tpcE1lc3NhZ2USMwoU" +
          "cGhvbVJlc2V0UGhvbU1lc3NhZ2UYCSABKAsyFS5QaG9tUmVzZXRQaG9tTWVzc2FnZRIvChJwaG9tR2V0Q2FyZE1lc3NhZ2UYCiABKAsyEy5QaG9tR2V0Q2FyZE1lc3NhZ2US" +
          "IwoMcGhvbVVNZXNzYWdlGAsgASgLMg0uUGhvbVVNZXNzYWdlEjMKFHBob21DaGVja1Bob21NZXNzYWdlGAwgASgLMhUuUGhvbUNoZWNrUGhvbU1lc3NhZ2USMQoTcGhvbVNo" +
          "b3dDYXJkTWVzc2FnZRgNIAEoCzIULlBob21TaG93Q2FyZE1lc3NhZ2USRwoecGhvbVVwZGF0ZUluZm9SZWNvbm5lY3RNZXNzYWdlGA4gASgLMh8uUGhvbVVwZGF0ZUluZm9S" +
          "ZWNvbm5lY3RNZXNzYWdlEjkKF3Bob21UcmFuc2ZlckNhcmRNZXNzYWdlGA8gASgLMhguUGhvbVRyYW5zZmVyQ2FyZE1lc3NhZ2USMQoVcGhvbUxpc3RBY3Rpb25NZXNzYWdl" +
          "GBAgASgLMhIuTGlzdEFjdGlvbk1lc3NhZ2UilwEKHlBob21VcGRhdGVJbmZvUmVjb25uZWN0TWVzc2FnZRIRCglpc0VhdENhcmQYASABKAgSEQoJaXNHZXRDYXJkGAIgASgI" +
          "EhEKCWlzQWRkQ2FyZBgDIAEoCBISCgp0aW1lUmVtYWluGAQgAigFEhEKCXRpbWVMaW1pdBgFIAIoBRIVCg1jdXJyZW50VXNlcklkGAYgASgFIn0KF1Bob21UcmFuc2ZlckNh" +
          "cmRNZXNzYWdlEhIKCmZyb21Vc2VySWQYASABKAUSEAoIdG9Vc2VySWQYAiABKAUSDgoGY2FyZElkGAMgASgFEhYKDmZyb21DYXJkTW92ZUlkGAQgAygFEhQKDHRvQ2FyZE1v" +
          "dmVJZBgFIAMoBSJFChFMaXN0QWN0aW9uTWVzc2FnZRIOCgZ1c2VySWQYASABKAUSIAoHYWN0aW9ucxgCIAMoDjIPLlBob21MaXN0QWN0aW9uKn8KDlBob21MaXN0QWN0aW9u" +
          "EhYKEkFDVElPTl9DUkVBVEVfUEhPTRABEhMKD0FDVElPTl9HRVRfQ0FSRBACEhMKD0FDVElPTl9FQVRfQ0FSRBADEhUKEUFDVElPTl9HVUlfSEFQSE9NEAQSFAoQQUNUSU9O" +
          "X01PVkVfQ0FSRBAFQk4KGnZuLm5jdC5uY3RjYXJkZ2FtZS5tZXNzYWdlQhJQaG9tTWVzc2FnZUZhY3RvcnnCPhsKE2NvbS5uY3QubnBsYXkucHJvdG8SBHBob20=");
      // The library invokes this callback after it has built the root FileDescriptor from the
      // bytes and dependencies. The statics are filled here rather than after the build call
      // because the library needs the returned extension registry to finish its work.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Storing the root must come first. Every following line reads Descriptor.MessageTypes,
        // and the Descriptor property only returns this field, so reordering would dereference
        // null.
        descriptor = root;
        // MessageTypes is indexed by declaration order inside the serialized descriptor. Index 0
        // here must be the start-game message, and each later index must line up with its type in
        // the same way, up to 19 at the end.
        internal__static_PhomStartGameMessage__Descriptor = Descriptor.MessageTypes[0];
        // The string array names the C# properties of the message and Builder, one per field, in
        // field order. The accessor table finds members by these names, so a renamed property
        // without a matching change here breaks reflective access for that message.
        internal__static_PhomStartGameMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomStartGameMessage, global::com.velretor.nplay.proto.PhomStartGameMessage.Builder>(internal__static_PhomStartGameMessage__Descriptor,
                new string[] { "TimeLimit", "CurrentUserId", "ListCardId", "RemainCard", "PhomCard", });
        internal__static_PhomPlayerInfor__Descriptor = Descriptor.MessageTypes[1];
        internal__static_PhomPlayerInfor__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomPlayerInfor, global::com.velretor.nplay.proto.PhomPlayerInfor.Builder>(internal__static_PhomPlayerInfor__Descriptor,
                new string[] { "UserID", "CardMoveID", "CardEatID", "IsPlaying", });
        // Position 2 maps to the game-playing state message, whose table covers six properties,
        // including a repeated PhomPlayerInfor list, so its descriptor depends on the one stored
        // at position 1.
        internal__static_PhomGamePlayingMessage__Descriptor = Descriptor.MessageTypes[2];
        internal__static_PhomGamePlayingMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomGamePlayingMessage, global::com.velretor.nplay.proto.PhomGamePlayingMessage.Builder>(internal__static_PhomGamePlayingMessage__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "CurrentUserId", "FirstHaID", "PhomPlayerInfor", "RemainCard", });
        // The move message's table lists eight properties. PhomCard refers to the nested
        // card-group message at position 14, and CardMoveId is the repeated list of moved card
        // ids.
        internal__static_PhomMoveMessage__Descriptor = Descriptor.MessageTypes[3];
        internal__static_PhomMoveMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomMoveMessage, global::com.velretor.nplay.proto.PhomMoveMessage.Builder>(internal__static_PhomMoveMessage__Descriptor,
                new string[] { "CardID", "CurrentUserID", "NextUserID", "CardNumMoved", "PhomCard", "NextCountTurn", "IsTaiLuot", "CardMoveId", });
        internal__static_PhomAddCardMessage__Descriptor = Descriptor.MessageTypes[4];
        internal__static_PhomAddCardMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomAddCardMessage, global::com.velretor.nplay.proto.PhomAddCardMessage.Builder>(internal__static_PhomAddCardMessage__Descriptor,
                new string[] { "CardID", "UserToAddID", "CardIDs", });
        internal__static_PhomHaPhomMessage__Descriptor = Descriptor.MessageTypes[5];
        internal__static_PhomHaPhomMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomHaPhomMessage, global::com.velretor.nplay.proto.PhomHaPhomMessage.Builder>(internal__static_PhomHaPhomMessage__Descriptor,
                new string[] { "CardIDs", "UserID", });
        // The eat-card message lists six properties. Both CardMoveId and ListCardEat name repeated
        // members, while CardEatID and UserMoveId are single values.
        internal__static_PhomEatCardMessage__Descriptor = Descriptor.MessageTypes[6];
        internal__static_PhomEatCardMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomEatCardMessage, global::com.velretor.nplay.proto.PhomEatCardMessage.Builder>(internal__static_PhomEatCardMessage__Descriptor,
                new string[] { "CardEatID", "CardID", "UserID", "UserMoveId", "CardMoveId", "ListCardEat", });
        // PlayerInfor at position 7 has a RankPlayer property backed by an enum from the imported
        // define file. This is one reason that file's descriptor is passed as a dependency below.
        internal__static_PlayerInfor__Descriptor = Descriptor.MessageTypes[7];
        internal__static_PlayerInfor__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PlayerInfor, global::com.velretor.nplay.proto.PlayerInfor.Builder>(internal__static_PlayerInfor__Descriptor,
                new string[] { "UserID", "UserScore", "UserRankWin", "UserBonusMoney", "UserCardID", "RankPlayer", });
        // The finish and show-card messages at positions 8 and 9 share the same two property
        // names, a repeated PlayerInfor list and a CardIDs list. Each still gets its own table,
        // tied to its own descriptor.
        internal__static_PhomFinishMessage__Descriptor = Descriptor.MessageTypes[8];
        internal__static_PhomFinishMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomFinishMessage, global::com.velretor.nplay.proto.PhomFinishMessage.Builder>(internal__static_PhomFinishMessage__Descriptor,
                new string[] { "PlayerInfor", "CardIDs", });
        internal__static_PhomShowCardMessage__Descriptor = Descriptor.MessageTypes[9];
        internal__static_PhomShowCardMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomShowCardMessage, global::com.velretor.nplay.proto.PhomShowCardMessage.Builder>(internal__static_PhomShowCardMessage__Descriptor,
                new string[] { "PlayerInfor", "CardIDs", });
        // Property names are used exactly as the message class declares them, including UsserID.
        // The string must match that spelling or the lookup for that field fails.
        internal__static_PhomGetCardMessage__Descriptor = Descriptor.MessageTypes[10];
        internal__static_PhomGetCardMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomGetCardMessage, global::com.velretor.nplay.proto.PhomGetCardMessage.Builder>(internal__static_PhomGetCardMessage__Descriptor,
                new string[] { "CardID", "UsserID", "PhomCard", "RemainCard", });
        internal__static_PhomSkipMessage__Descriptor = Descriptor.MessageTypes[11];
        internal__static_PhomSkipMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomSkipMessage, global::com.velretor.nplay.proto.PhomSkipMessage.Builder>(internal__static_PhomSkipMessage__Descriptor,
                new string[] { "CurrentUserID", "FirstHaID", });
        internal__static_PhomResetPhomMessage__Descriptor = Descriptor.MessageTypes[12];
        internal__static_PhomResetPhomMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomResetPhomMessage, global::com.velretor.nplay.proto.PhomResetPhomMessage.Builder>(internal__static_PhomResetPhomMessage__Descriptor,
                new string[] { "CardIDs", "IsSuccess", });
        internal__static_PhomCheckPhomMessage__Descriptor = Descriptor.MessageTypes[13];
        internal__static_PhomCheckPhomMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomCheckPhomMessage, global::com.velretor.nplay.proto.PhomCheckPhomMessage.Builder>(internal__static_PhomCheckPhomMessage__Descriptor,
                new string[] { "CardIDs", "IsPhom", });
        // PhomCard has a single repeated property holding the card ids of one group. Several other
        // messages nest it as a repeated list.
        internal__static_PhomCard__Descriptor = Descriptor.MessageTypes[14];
        internal__static_PhomCard__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomCard, global::com.velretor.nplay.proto.PhomCard.Builder>(internal__static_PhomCard__Descriptor,
                new string[] { "CardPhomID", });
        internal__static_PhomUMessage__Descriptor = Descriptor.MessageTypes[15];
        internal__static_PhomUMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomUMessage, global::com.velretor.nplay.proto.PhomUMessage.Builder>(internal__static_PhomUMessage__Descriptor,
                new string[] { "CurrentUserID", "UID", "PhomCard", "PhomPlayerInfor", "UserMoveId", });
        internal__static_PhomMessage__Descriptor = Descriptor.MessageTypes[16];
        internal__static_PhomMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomMessage, global::com.velretor.nplay.proto.PhomMessage.Builder>(internal__static_PhomMessage__Descriptor,
                new string[] { "PhomStartGameMessage", "PhomGamePlayingMessage", "PhomMoveMessage", "PhomAddCardMessage", "PhomEatCardMessage", "PhomHaPhomMessage", "PhomFinishMessage", "PhomSkipMessage", "PhomResetPhomMessage", "PhomGetCardMessage", "PhomUMessage", "PhomCheckPhomMessage", "PhomShowCardMessage", "PhomUpdateInfoReconnectMessage", "PhomTransferCardMessage", "PhomListActionMessage", });
        // Positions 17 to 19 come after the envelope at 16. Their order in MessageTypes follows
        // the serialized descriptor, not the order in which the envelope lists its properties.
        internal__static_PhomUpdateInfoReconnectMessage__Descriptor = Descriptor.MessageTypes[17];
        internal__static_PhomUpdateInfoReconnectMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage, global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage.Builder>(internal__static_PhomUpdateInfoReconnectMessage__Descriptor,
                new string[] { "IsEatCard", "IsGetCard", "IsAddCard", "TimeRemain", "TimeLimit", "CurrentUserId", });
        internal__static_PhomTransferCardMessage__Descriptor = Descriptor.MessageTypes[18];
        internal__static_PhomTransferCardMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PhomTransferCardMessage, global::com.velretor.nplay.proto.PhomTransferCardMessage.Builder>(internal__static_PhomTransferCardMessage__Descriptor,
                new string[] { "FromUserId", "ToUserId", "CardId", "FromCardMoveId", "ToCardMoveId", });
        // ListActionMessage is the last entry, at index 19, which makes twenty message types in
        // total, each matching one field pair above. Its Actions property is a repeated enum
        // declared in this same file.
        internal__static_ListActionMessage__Descriptor = Descriptor.MessageTypes[19];
        internal__static_ListActionMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListActionMessage, global::com.velretor.nplay.proto.ListActionMessage.Builder>(internal__static_ListActionMessage__Descriptor,
                new string[] { "UserId", "Actions", });
        // A new registry is created for each build. It is returned from the delegate so the
        // library can use it to interpret extension data in the descriptor's options.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // This file's own registration method adds nothing. It is still called so that both
        // dependencies and this file follow the same registration step.
        RegisterAllExtensions(registry);
        // Registering the C# options extensions lets the library parse the C#-specific options
        // embedded in the serialized descriptor instead of treating them as unknown data.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Reading anything on the define class runs its own static constructor first, so its
        // descriptor and extensions exist before they are registered here.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // Builds the FileDescriptor from the decoded bytes. The dependency array supplies the
      // already-built descriptors that this file imports, so cross-file type references, such as
      // the rank enum, can resolve. When the build completes, the library calls the assigner with
      // the new root.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    
    /// <summary>
    /// Empty, because this file declares no extensions. It stays public so that files importing
    /// this one can call it from their own registration step, just as this file calls its
    /// dependencies.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Returns the root descriptor set by the assigner. Because the type initializer runs before
    /// this getter, external callers always see the built value.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
  }
  
}

#endregion Designer generated code
