/*
 * Builds the protocol buffer file descriptor for the 58 message types declared here from
 * serialized descriptor bytes stored as Base64 text, then caches a message descriptor and a
 * reflection accessor table for each type in static fields. The first access to any static member
 * of the ingame class runs its static constructor. That constructor decodes the bytes and passes
 * them, with fourteen dependency descriptors and an assigner callback, to the library's build
 * routine. The library calls the assigner with the finished root descriptor. The assigner stores
 * the root, fills each descriptor and table field by position in the root's message list, and
 * returns an extension registry covering this file and its dependencies. Within this class only
 * that callback writes the static fields, so they stay null until it has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.velretor.nplay.proto {

  /// <summary>
  /// Static class with no instances, holding the file descriptor and the per-message metadata
  /// derived from it. DebuggerNonUserCode marks its members as non-user code, so a debugger with
  /// Just My Code enabled steps over them rather than into them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ingame {
    #region Static variables
    /// <summary>
    /// Descriptor for InGameMessage, taken from position 0 of the root descriptor's MessageTypes.
    /// Like every field in this region it is internal, so any code in the same assembly can read
    /// it. It is null until the static constructor's callback has run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_InGameMessage__Descriptor;
    /// <summary>
    /// Accessor table for InGameMessage and its builder, built from 63 property names, by far the
    /// longest list in this class. The first two names are Command and UserID. Many of the other 61
    /// repeat type names bound in this class; others, such as BaiCaoMessage and TienLenMessage,
    /// have no descriptor field here.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InGameMessage, global::com.velretor.nplay.proto.InGameMessage.Builder> internal__static_InGameMessage__FieldAccessorTable;
    /// <summary>
    /// Fields come in pairs, a descriptor followed by its accessor table, and the pairs appear in
    /// the same order the callback fills them. Pair k receives MessageTypes[k], so
    /// JoinBoardRequest, the second pair, is bound to index 1.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_JoinBoardRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinBoardRequest, global::com.velretor.nplay.proto.JoinBoardRequest.Builder> internal__static_JoinBoardRequest__FieldAccessorTable;
    /// <summary>
    /// JoinBoardResponse is bound to index 2. Its table lists seven names, and one of them,
    /// RoomInfor, matches the type whose descriptor is stored at index 17.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_JoinBoardResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinBoardResponse, global::com.velretor.nplay.proto.JoinBoardResponse.Builder> internal__static_JoinBoardResponse__FieldAccessorTable;
    /// <summary>
    /// GetGameList is bound to index 3. Its accessor table has the single name ListGame, so
    /// reflection access covers exactly one field of this type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_GetGameList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GetGameList, global::com.velretor.nplay.proto.GetGameList.Builder> internal__static_GetGameList__FieldAccessorTable;
    /// <summary>
    /// GameInfor is bound to index 4, with four names: GameId, GameName, GroupId and IsJackpot.
    /// IsJackpot also appears in the ListRoomChannel table, but each table resolves names only
    /// against its own type.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_GameInfor__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameInfor, global::com.velretor.nplay.proto.GameInfor.Builder> internal__static_GameInfor__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_GameChannelList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameChannelList, global::com.velretor.nplay.proto.GameChannelList.Builder> internal__static_GameChannelList__FieldAccessorTable;
    /// <summary>
    /// GameChannel is bound to index 6, with five names. GameChannelId and GameChannelLevel recur
    /// in GameRoomListRequest, GameRoomListResponse and UpdateUserInRoom, each bound separately.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_GameChannel__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameChannel, global::com.velretor.nplay.proto.GameChannel.Builder> internal__static_GameChannel__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_GameRoomListRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameRoomListRequest, global::com.velretor.nplay.proto.GameRoomListRequest.Builder> internal__static_GameRoomListRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_GameRoomListResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameRoomListResponse, global::com.velretor.nplay.proto.GameRoomListResponse.Builder> internal__static_GameRoomListResponse__FieldAccessorTable;
    /// <summary>
    /// GameRoom is bound to index 9, and its table carries eight names. IsQuickPlay and IsWinChiAce
    /// in that list also appear in the UpdateUserInRoom table.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_GameRoom__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameRoom, global::com.velretor.nplay.proto.GameRoom.Builder> internal__static_GameRoom__FieldAccessorTable;
    /// <summary>
    /// UpdateUserInRoom is bound to index 10. With 13 names its table is the second longest after
    /// InGameMessage, and it ends with ListUserInRoom.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_UpdateUserInRoom__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateUserInRoom, global::com.velretor.nplay.proto.UpdateUserInRoom.Builder> internal__static_UpdateUserInRoom__FieldAccessorTable;
    /// <summary>
    /// UserInRoom is bound to index 11, with 11 names starting at SeatNumber. Its descriptor pair
    /// directly follows UpdateUserInRoom in both the field list and the callback.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_UserInRoom__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UserInRoom, global::com.velretor.nplay.proto.UserInRoom.Builder> internal__static_UserInRoom__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LeaveRoomResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LeaveRoomResponse, global::com.velretor.nplay.proto.LeaveRoomResponse.Builder> internal__static_LeaveRoomResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetMoneyRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMoneyRequest, global::com.velretor.nplay.proto.SetMoneyRequest.Builder> internal__static_SetMoneyRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetMoneyResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMoneyResponse, global::com.velretor.nplay.proto.SetMoneyResponse.Builder> internal__static_SetMoneyResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetGameTypeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetGameTypeRequest, global::com.velretor.nplay.proto.SetGameTypeRequest.Builder> internal__static_SetGameTypeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetGameTypeResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetGameTypeResponse, global::com.velretor.nplay.proto.SetGameTypeResponse.Builder> internal__static_SetGameTypeResponse__FieldAccessorTable;
    /// <summary>
    /// RoomInfor is bound to index 17, with three names: ChannelId, ChannelLevel and RoomId. These
    /// are spelled differently from the GameChannelId and GameChannelLevel names used by the room
    /// list types.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_RoomInfor__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.RoomInfor, global::com.velretor.nplay.proto.RoomInfor.Builder> internal__static_RoomInfor__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_KickRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.KickRequest, global::com.velretor.nplay.proto.KickRequest.Builder> internal__static_KickRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_KickResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.KickResponse, global::com.velretor.nplay.proto.KickResponse.Builder> internal__static_KickResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetPassRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetPassRequest, global::com.velretor.nplay.proto.SetPassRequest.Builder> internal__static_SetPassRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetPassResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetPassResponse, global::com.velretor.nplay.proto.SetPassResponse.Builder> internal__static_SetPassResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetMaxPlayerRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMaxPlayerRequest, global::com.velretor.nplay.proto.SetMaxPlayerRequest.Builder> internal__static_SetMaxPlayerRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetMaxPlayerResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMaxPlayerResponse, global::com.velretor.nplay.proto.SetMaxPlayerResponse.Builder> internal__static_SetMaxPlayerResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ChatRoom__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChatRoom, global::com.velretor.nplay.proto.ChatRoom.Builder> internal__static_ChatRoom__FieldAccessorTable;
    /// <summary>
    /// Ready is bound to index 25, with two names. IsStartGame at index 26 and NotEnoughMoney at
    /// index 27 follow it and have no names at all.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_Ready__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.Ready, global::com.velretor.nplay.proto.Ready.Builder> internal__static_Ready__FieldAccessorTable;
    /// <summary>
    /// IsStartGame has an accessor table built from an empty name array. Seven types in this class
    /// get such empty tables, at indices 26, 27, 33, 37, 38, 39 and 46.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_IsStartGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.IsStartGame, global::com.velretor.nplay.proto.IsStartGame.Builder> internal__static_IsStartGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotEnoughMoney__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.NotEnoughMoney, global::com.velretor.nplay.proto.NotEnoughMoney.Builder> internal__static_NotEnoughMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ChangeOwner__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChangeOwner, global::com.velretor.nplay.proto.ChangeOwner.Builder> internal__static_ChangeOwner__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ResetReady__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResetReady, global::com.velretor.nplay.proto.ResetReady.Builder> internal__static_ResetReady__FieldAccessorTable;
    /// <summary>
    /// WaitingList is bound to index 30, with one name, WaitingPlayer. That name matches the type
    /// bound at index 31, whose table lists seven names ending with VIP.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_WaitingList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.WaitingList, global::com.velretor.nplay.proto.WaitingList.Builder> internal__static_WaitingList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_WaitingPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.WaitingPlayer, global::com.velretor.nplay.proto.WaitingPlayer.Builder> internal__static_WaitingPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_InvitePlayGame__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InvitePlayGame, global::com.velretor.nplay.proto.InvitePlayGame.Builder> internal__static_InvitePlayGame__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_InvitePlayGameSuccess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InvitePlayGameSuccess, global::com.velretor.nplay.proto.InvitePlayGameSuccess.Builder> internal__static_InvitePlayGameSuccess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_AcceptInvitation__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AcceptInvitation, global::com.velretor.nplay.proto.AcceptInvitation.Builder> internal__static_AcceptInvitation__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_QuickPlay__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.QuickPlay, global::com.velretor.nplay.proto.QuickPlay.Builder> internal__static_QuickPlay__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BuzzRoom__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BuzzRoom, global::com.velretor.nplay.proto.BuzzRoom.Builder> internal__static_BuzzRoom__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_JoinViewRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinViewRequest, global::com.velretor.nplay.proto.JoinViewRequest.Builder> internal__static_JoinViewRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_JoinViewResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinViewResponse, global::com.velretor.nplay.proto.JoinViewResponse.Builder> internal__static_JoinViewResponse__FieldAccessorTable;
    /// <summary>
    /// HistoryChatRoomList is bound to index 39 and is the last of three consecutive empty-table
    /// types, after JoinViewRequest at 37 and JoinViewResponse at 38.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_HistoryChatRoomList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.HistoryChatRoomList, global::com.velretor.nplay.proto.HistoryChatRoomList.Builder> internal__static_HistoryChatRoomList__FieldAccessorTable;
    /// <summary>
    /// CheckFriend is bound to index 40, with ten names beginning at FriendId. InGameMessage's list
    /// names the matching member CheckFriendMessage, which shows the strings are member names
    /// rather than type names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CheckFriend__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CheckFriend, global::com.velretor.nplay.proto.CheckFriend.Builder> internal__static_CheckFriend__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_QuickChatRoomList__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.QuickChatRoomList, global::com.velretor.nplay.proto.QuickChatRoomList.Builder> internal__static_QuickChatRoomList__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_QuickChatRoomModel__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.QuickChatRoomModel, global::com.velretor.nplay.proto.QuickChatRoomModel.Builder> internal__static_QuickChatRoomModel__FieldAccessorTable;
    /// <summary>
    /// ConfigRoomMoney is bound to index 43, with the single name Money. The QuickChatRoomList
    /// table at index 41 lists ListConfigRoomMoney among its two names.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ConfigRoomMoney__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ConfigRoomMoney, global::com.velretor.nplay.proto.ConfigRoomMoney.Builder> internal__static_ConfigRoomMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetQuickPlay__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetQuickPlay, global::com.velretor.nplay.proto.SetQuickPlay.Builder> internal__static_SetQuickPlay__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SetWinChiAce__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetWinChiAce, global::com.velretor.nplay.proto.SetWinChiAce.Builder> internal__static_SetWinChiAce__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PositionInRoom__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PositionInRoom, global::com.velretor.nplay.proto.PositionInRoom.Builder> internal__static_PositionInRoom__FieldAccessorTable;
    /// <summary>
    /// The four BadNotify types occupy indices 47 through 50. The request has three names, the
    /// response has two, and BadNotifyUser and BadNotifyContent have two and one.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BadNotifyRequestMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyRequestMessage, global::com.velretor.nplay.proto.BadNotifyRequestMessage.Builder> internal__static_BadNotifyRequestMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BadNotifyResponseMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyResponseMessage, global::com.velretor.nplay.proto.BadNotifyResponseMessage.Builder> internal__static_BadNotifyResponseMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BadNotifyUser__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyUser, global::com.velretor.nplay.proto.BadNotifyUser.Builder> internal__static_BadNotifyUser__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BadNotifyContent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyContent, global::com.velretor.nplay.proto.BadNotifyContent.Builder> internal__static_BadNotifyContent__FieldAccessorTable;
    /// <summary>
    /// AutoStartNewGameMessage is bound to index 51, with the single name TimeStartGame.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_AutoStartNewGameMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AutoStartNewGameMessage, global::com.velretor.nplay.proto.AutoStartNewGameMessage.Builder> internal__static_AutoStartNewGameMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SearchRoomMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SearchRoomMessage, global::com.velretor.nplay.proto.SearchRoomMessage.Builder> internal__static_SearchRoomMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CreateRoomMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CreateRoomMessage, global::com.velretor.nplay.proto.CreateRoomMessage.Builder> internal__static_CreateRoomMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PlayDealerMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PlayDealerMessage, global::com.velretor.nplay.proto.PlayDealerMessage.Builder> internal__static_PlayDealerMessage__FieldAccessorTable;
    /// <summary>
    /// GetListRoomMsg is bound to index 55, with five names. The first, Gameid, is lowercase after
    /// the G, unlike the GameId used by SearchRoomMessage and CreateRoomMessage.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_GetListRoomMsg__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GetListRoomMsg, global::com.velretor.nplay.proto.GetListRoomMsg.Builder> internal__static_GetListRoomMsg__FieldAccessorTable;
    /// <summary>
    /// ListRoomChannel is bound to index 56, with the three names BetMoney, Ccu and IsJackpot.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ListRoomChannel__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListRoomChannel, global::com.velretor.nplay.proto.ListRoomChannel.Builder> internal__static_ListRoomChannel__FieldAccessorTable;
    /// <summary>
    /// JoinRoomMsgV2 is the 58th and last pair, bound to index 57. A type added after it would take
    /// index 58, and the field and callback order would need the same entry.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_JoinRoomMsgV2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinRoomMsgV2, global::com.velretor.nplay.proto.JoinRoomMsgV2.Builder> internal__static_JoinRoomMsgV2__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Read-only access to the root file descriptor. An outside caller that reads it first triggers
    /// the static constructor. It then gets the built descriptor, or a TypeInitializationException
    /// if that constructor threw.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      // Returns the cached field without rebuilding anything. The descriptor is built only once
      // per application domain.
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is written in one place, the first statement of the
    /// assigner callback.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member of ingame, internal fields included.
    /// The runtime makes other threads that touch the class wait until it finishes, so they never
    /// see half-filled fields. If it throws, every later access to the class throws
    /// TypeInitializationException.
    /// </summary>
    static ingame() {
      // Decodes the Base64 text into the serialized descriptor bytes. string.Concat joins the
      // fragments with no separator, so the break points between fragments carry no meaning. Only
      // the joined text has to be valid Base64; otherwise FromBase64String throws FormatException
      // and the class fails to initialize.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxpbmdhbWUucHJvdG8aJGdvb2dsZS9wcm90b2J1Zi9jc2hhcnBfb3B0aW9u",
            "cy5wcm90bxoMZGVmaW5lLnByb3RvGgxiYWljYW8ucHJvdG8aDXRpZW5sZW4u",
            "cHJvdG8aDGNhb3J1YS5wcm90bxoMeGlkYWNoLnByb3RvGgpwaG9tLnByb3Rv",
            "GhZ0aWVubGVubmhhdGFudGF0LnByb3RvGg1tYXViaW5oLnByb3RvGgp4aXRv",
            "LnByb3RvGgxiYXVjdWEucHJvdG8aC2NhdHRlLnByb3RvGhR0aWVubGVubWll",
            "bmJhYy5wcm90bxoLbGllbmcucHJvdG8ioxUKDUluR2FtZU1lc3NhZ2USHwoH",
            "Y29tbWFuZBgBIAIoDjIOLkluR2FtZUNvbW1hbmQSDgoGdXNlcklEGAIgASgF",
            "EisKEGpvaW5Cb2FyZFJlcXVlc3QYAyABKAsyES5Kb2luQm9hcmRSZXF1ZXN0",
            "Ei0KEWpvaW5Cb2FyZFJlc3BvbnNlGAQgASgLMhIuSm9pbkJvYXJkUmVzcG9u",
            "c2USIQoLZ2V0R2FtZUxpc3QYBSABKAsyDC5HZXRHYW1lTGlzdBIpCg9nYW1l",
            "Q2hhbm5lbExpc3QYBiABKAsyEC5HYW1lQ2hhbm5lbExpc3QSMQoTZ2FtZVJv",
            "b21MaXN0UmVxdWVzdBgHIAEoCzIULkdhbWVSb29tTGlzdFJlcXVlc3QSMwoU",
            "Z2FtZVJvb21MaXN0UmVzcG9uc2UYCCABKAsyFS5HYW1lUm9vbUxpc3RSZXNw",
            "b25zZRIrChB1cGRhdGVVc2VySW5Sb29tGAkgASgLMhEuVXBkYXRlVXNlcklu",
            "Um9vbRItChFsZWF2ZVJvb21SZXNwb25zZRgKIAEoCzISLkxlYXZlUm9vbVJl",
            "c3BvbnNlEikKD3NldE1vbmV5UmVxdWVzdBgLIAEoCzIQLlNldE1vbmV5UmVx",
            "dWVzdBIrChBzZXRNb25leVJlc3BvbnNlGAwgASgLMhEuU2V0TW9uZXlSZXNw",
            "b25zZRIvChJzZXRHYW1lVHlwZVJlcXVlc3QYDSABKAsyEy5TZXRHYW1lVHlw",
            "ZVJlcXVlc3QSMQoTc2V0R2FtZVR5cGVSZXNwb25zZRgOIAEoCzIULlNldEdh",
            "bWVUeXBlUmVzcG9uc2USHQoJcm9vbUluZm9yGA8gASgLMgouUm9vbUluZm9y",
            "EiEKC2tpY2tSZXF1ZXN0GBAgASgLMgwuS2lja1JlcXVlc3QSIwoMa2lja1Jl",
            "c3BvbnNlGBEgASgLMg0uS2lja1Jlc3BvbnNlEicKDnNldFBhc3NSZXF1ZXN0",
            "GBIgASgLMg8uU2V0UGFzc1JlcXVlc3QSKQoPc2V0UGFzc1Jlc3BvbnNlGBMg",
            "ASgLMhAuU2V0UGFzc1Jlc3BvbnNlEjEKE3NldE1heFBsYXllclJlcXVlc3QY",
            "FCABKAsyFC5TZXRNYXhQbGF5ZXJSZXF1ZXN0EjMKFHNldE1heFBsYXllclJl",
            "c3BvbnNlGBUgASgLMhUuU2V0TWF4UGxheWVyUmVzcG9uc2USGwoIY2hhdFJv",
            "b20YFiABKAsyCS5DaGF0Um9vbRIVCgVyZWFkeRgXIAEoCzIGLlJlYWR5EiEK",
            "C2lzU3RhcnRHYW1lGBggASgLMgwuSXNTdGFydEdhbWUSJwoObm90RW5vdWdo",
            "TW9uZXkYGSABKAsyDy5Ob3RFbm91Z2hNb25leRIhCgtjaGFuZ2VPd25lchga",
            "IAEoCzIMLkNoYW5nZU93bmVyEiUKDWJhaUNhb01lc3NhZ2UYGyABKAsyDi5C",
            "YWlDYW9NZXNzYWdlEicKDnRpZW5MZW5NZXNzYWdlGBwgASgLMg8uVGllbkxl",
            "bk1lc3NhZ2USHwoKcmVzZXRSZWFkeRgdIAEoCzILLlJlc2V0UmVhZHkSIQoL",
            "d2FpdGluZ0xpc3QYHiABKAsyDC5XYWl0aW5nTGlzdBInCg5pbnZpdGVQbGF5",
            "R2FtZRgfIAEoCzIPLkludml0ZVBsYXlHYW1lEjUKFWludml0ZVBsYXlHYW1l",
            "U3VjY2VzcxggIAEoCzIWLkludml0ZVBsYXlHYW1lU3VjY2VzcxIrChBhY2Nl",
            "cHRJbnZpdGF0aW9uGCEgASgLMhEuQWNjZXB0SW52aXRhdGlvbhIdCglxdWlj",
            "a1BsYXkYIiABKAsyCi5RdWlja1BsYXkSJQoNY2FvUnVhTWVzc2FnZRgjIAEo",
            "CzIOLkNhb1J1YU1lc3NhZ2USGwoIYnV6elJvb20YJCABKAsyCS5CdXp6Um9v",
            "bRIlCg14aURhY2hNZXNzYWdlGCUgASgLMg4uWGlEYWNoTWVzc2FnZRIhCgtw",
            "aG9tTWVzc2FnZRgmIAEoCzIMLlBob21NZXNzYWdlEjkKF3RpZW5MZW5OaGF0",
            "QW5UYXRNZXNzYWdlGCggASgLMhguVGllbkxlbk5oYXRBblRhdE1lc3NhZ2US",
            "JwoObWF1QmluaE1lc3NhZ2UYKSABKAsyDy5NYXVCaW5oTWVzc2FnZRIpCg9q",
            "b2luVmlld1JlcXVlc3QYKiABKAsyEC5Kb2luVmlld1JlcXVlc3QSKwoQam9p",
            "blZpZXdSZXNwb25zZRgrIAEoCzIRLkpvaW5WaWV3UmVzcG9uc2USMQoTaGlz",
            "dG9yeUNoYXRSb29tTGlzdBgtIAEoCzIULkhpc3RvcnlDaGF0Um9vbUxpc3QS",
            "KAoSY2hlY2tGcmllbmRNZXNzYWdlGC4gASgLMgwuQ2hlY2tGcmllbmQSLQoR",
            "cXVpY2tDaGF0Um9vbUxpc3QYLyABKAsyEi5RdWlja0NoYXRSb29tTGlzdBIm",
            "Cg9tc2dTZXRRdWlja1BsYXkYMCABKAsyDS5TZXRRdWlja1BsYXkSJgoPbXNn",
            "U2V0V2luQ2hpQWNlGDEgASgLMg0uU2V0V2luQ2hpQWNlEiEKC3hpVG9NZXNz",
            "YWdlGDIgASgLMgwuWGlUb01lc3NhZ2USJQoNYmF1Q3VhTWVzc2FnZRgzIAEo",
            "CzIOLkJhdUN1YU1lc3NhZ2USMQoTdGllbkxlbkRlbUxhTWVzc2FnZRg0IAEo",
            "CzIULlRpZW5MZW5EZW1MYU1lc3NhZ2USQwocdGllbkxlbk5oYXRBblRhdERl",
            "bUxhTWVzc2FnZRg1IAEoCzIdLlRpZW5MZW5OaGF0QW5UYXREZW1MYU1lc3Nh",
            "Z2USKgoRbXNnUG9zaXRpb25JblJvb20YNiABKAsyDy5Qb3NpdGlvbkluUm9v",
            "bRI8Chptc2dCYWROb3RpZnlSZXF1ZXN0TWVzc2FnZRg3IAEoCzIYLkJhZE5v",
            "dGlmeVJlcXVlc3RNZXNzYWdlEj4KG21zZ0JhZE5vdGlmeVJlc3BvbnNlTWVz",
            "c2FnZRg4IAEoCzIZLkJhZE5vdGlmeVJlc3BvbnNlTWVzc2FnZRI8Chptc2dB",
            "dXRvU3RhcnROZXdHYW1lTWVzc2FnZRg7IAEoCzIYLkF1dG9TdGFydE5ld0dh",
            "bWVNZXNzYWdlEjAKFG1zZ1NlYXJjaFJvb21NZXNzYWdlGDwgASgLMhIuU2Vh",
            "cmNoUm9vbU1lc3NhZ2USMAoUbXNnQ3JlYXRlUm9vbU1lc3NhZ2UYPSABKAsy",
            "Ei5DcmVhdGVSb29tTWVzc2FnZRIwChRtc2dQbGF5RGVhbGVyTWVzc2FnZRg+",
            "IAEoCzISLlBsYXlEZWFsZXJNZXNzYWdlEiMKDGNhdHRlTWVzc2FnZRg/IAEo",
            "CzINLkNhdHRlTWVzc2FnZRI1ChV0aWVuTGVuTWllbkJhY01lc3NhZ2UYQCAB",
            "KAsyFi5UaWVuTGVuTWllbkJhY01lc3NhZ2USIwoMbGllbmdNZXNzYWdlGEEg",
            "ASgLMg0uTGllbmdNZXNzYWdlEiMKCmxzdFJvb21Nc2cYQiABKAsyDy5HZXRM",
            "aXN0Um9vbU1zZxIlCg1qb2luUm9vbU1zZ1YyGEMgASgLMg4uSm9pblJvb21N",
            "c2dWMiI1ChBKb2luQm9hcmRSZXF1ZXN0EhAKCHBhc3N3b3JkGAEgASgJEg8K",
            "B2lzQ3Jhc2gYAiABKAgiqAEKEUpvaW5Cb2FyZFJlc3BvbnNlEh0KCXJvb21J",
            "bmZvchgBIAEoCzIKLlJvb21JbmZvchIRCglpc1N1Y2Nlc3MYAiABKAgSDwoH",
            "Y29udGVudBgDIAEoCRIRCgltYXhQbGF5ZXIYBCABKAUSFQoNaXNMYXN0UGxh",
            "eWluZxgFIAEoCBIPCgdpc0NyYXNoGAYgASgIEhUKDWlzRGVhbGVyVGFibGUY",
            "ByABKAgiKwoLR2V0R2FtZUxpc3QSHAoIbGlzdEdhbWUYASADKAsyCi5HYW1l",
            "SW5mb3IiUQoJR2FtZUluZm9yEg4KBmdhbWVJZBgBIAEoBRIQCghnYW1lTmFt",
            "ZRgCIAEoCRIPCgdncm91cElkGAMgASgFEhEKCWlzSmFja3BvdBgEIAEoCCI4",
            "Cg9HYW1lQ2hhbm5lbExpc3QSJQoPbGlzdEdhbWVDaGFubmVsGAEgAygLMgwu",
            "R2FtZUNoYW5uZWwieAoLR2FtZUNoYW5uZWwSFQoNZ2FtZUNoYW5uZWxJZBgB",
            "IAEoBRIYChBnYW1lQ2hhbm5lbExldmVsGAIgASgFEhEKCXRvdGFsUm9vbRgD",
            "IAEoBRITCgtwbGF5aW5nUm9vbRgEIAEoBRIQCghpc0FjdGl2ZRgFIAEoCCJG",
            "ChNHYW1lUm9vbUxpc3RSZXF1ZXN0EhUKDWdhbWVDaGFubmVsSWQYASABKAUS",
            "GAoQZ2FtZUNoYW5uZWxMZXZlbBgCIAEoBSJkChRHYW1lUm9vbUxpc3RSZXNw",
            "b25zZRIVCg1nYW1lQ2hhbm5lbElkGAEgASgFEhgKEGdhbWVDaGFubmVsTGV2",
            "ZWwYAiABKAUSGwoIbGlzdFJvb20YAyADKAsyCS5HYW1lUm9vbSKkAQoIR2Ft",
            "ZVJvb20SDgoGcm9vbUlkGAEgASgFEhEKCXJvb21Nb25leRgCIAEoBRIRCglt",
            "YXhQbGF5ZXIYAyABKAUSFQoNcGxheWluZ1BsYXllchgEIAEoBRIOCgZpc0xv",
            "Y2sYBSABKAgSEQoJaXNQbGF5aW5nGAYgASgIEhMKC2lzUXVpY2tQbGF5GAcg",
            "ASgFEhMKC2lzV2luQ2hpQWNlGAggASgIIrICChBVcGRhdGVVc2VySW5Sb29t",
            "EhUKDWdhbWVDaGFubmVsSWQYASABKAUSGAoQZ2FtZUNoYW5uZWxMZXZlbBgC",
            "IAEoBRIOCgZyb29tSWQYAyABKAUSDgoGdXNlcklkGAQgASgFEg8KB293bmVy",
            "SWQYBSABKAUSEQoJcm9vbU1vbmV5GAYgASgFEg8KB2NvbnRleHQYByABKAkS",
            "EwoLaXNRdWlja1BsYXkYCCABKAUSEwoLaXNXaW5DaGlBY2UYCSABKAgSFQoN",
            "aXNEZWFsZXJUYWJsZRgKIAEoCBIVCg1pc0ZyaWVuZFRhYmxlGAsgASgIEhsK",
            "CHBsYXlNb2RlGAwgASgOMgkuUGxheU1vZGUSIwoObGlzdFVzZXJJblJvb20Y",
            "DSADKAsyCy5Vc2VySW5Sb29tItgBCgpVc2VySW5Sb29tEhIKCnNlYXROdW1i",
            "ZXIYASABKAUSDgoGdXNlcklkGAIgASgFEhAKCHVzZXJOYW1lGAMgASgJEg0K",
            "BW1vbmV5GAQgASgDEg8KB2lzUmVhZHkYBSABKAgSDQoFbGV2ZWwYBiABKAUS",
            "FgoOdXNlckF2YXRhclBhdGgYByABKAkSEAoIaXNGcmllbmQYCCABKAgSEgoK",
            "ZnJpZW5kVHlwZRgJIAEoBRIUCgx2ZXJpZnlTdGF0dXMYCiABKAUSEQoJaXNQ",
            "bGF5aW5nGAsgASgIIjcKEUxlYXZlUm9vbVJlc3BvbnNlEg8KB2NvbnRlbnQY",
            "ASABKAkSEQoJaXNJbnZpdGVkGAIgASgIIiAKD1NldE1vbmV5UmVxdWVzdBIN",
            "CgVtb25leRgBIAEoBSIyChBTZXRNb25leVJlc3BvbnNlEg0KBW1vbmV5GAEg",
            "ASgFEg8KB2NvbnRlbnQYAiABKAkiJAoSU2V0R2FtZVR5cGVSZXF1ZXN0Eg4K",
            "BmdhbWVJZBgBIAEoBSJJChNTZXRHYW1lVHlwZVJlc3BvbnNlEg4KBmdhbWVJ",
            "RBgBIAEoBRIQCghpc1N1Y2VzcxgCIAEoCBIQCghpc0ludml0ZRgDIAEoCCJE",
            "CglSb29tSW5mb3ISEQoJY2hhbm5lbElkGAEgASgFEhQKDGNoYW5uZWxMZXZl",
            "bBgCIAEoBRIOCgZyb29tSWQYAyABKAUiHQoLS2lja1JlcXVlc3QSDgoGdXNl",
            "cklEGAEgASgFIisKDEtpY2tSZXNwb25zZRILCgNkZXMYASABKAkSDgoGdXNl",
            "cklkGAIgASgFIh4KDlNldFBhc3NSZXF1ZXN0EgwKBHBhc3MYASABKAkiHgoP",
            "U2V0UGFzc1Jlc3BvbnNlEgsKA2RlcxgBIAEoCSIoChNTZXRNYXhQbGF5ZXJS",
            "ZXF1ZXN0EhEKCW1heFBsYXllchgBIAEoBSJIChRTZXRNYXhQbGF5ZXJSZXNw",
            "b25zZRIQCghpc1N1Y2NlcxgBIAEoCBIRCgltYXhQbGF5ZXIYAiABKAUSCwoD",
            "ZGVzGAMgASgJInEKCENoYXRSb29tEg4KBnVzZXJJZBgBIAEoBRIQCgh1c2Vy",
            "TmFtZRgCIAEoCRIPCgdjb250ZXh0GAMgASgJEhEKCWVtb3Rpb25JZBgEIAEo",
            "BRIfCgh0eXBlQ2hhdBgFIAEoDjINLkVudW1UeXBlQ2hhdCIoCgVSZWFkeRIO",
            "CgZ1c2VySWQYASABKAUSDwoHaXNSZWFkeRgCIAEoCCINCgtJc1N0YXJ0R2Ft",
            "ZSIQCg5Ob3RFbm91Z2hNb25leSIrCgtDaGFuZ2VPd25lchIOCgZ1c2VySWQY",
            "ASABKAUSDAoEdGV4dBgCIAEoCSIoCgpSZXNldFJlYWR5EhoKCnBsYXllckxp",
            "c3QYASADKAsyBi5SZWFkeSI0CgtXYWl0aW5nTGlzdBIlCg13YWl0aW5nUGxh",
            "eWVyGAEgAygLMg4uV2FpdGluZ1BsYXllciKJAQoNV2FpdGluZ1BsYXllchIO",
            "CgZ1c2VySWQYASABKAUSFwoPdXNlckRpc3BsYXlOYW1lGAIgASgJEhIKCmF2",
            "YXRhclBhdGgYAyABKAkSDQoFbW9uZXkYBCABKAMSDQoFbGV2ZWwYBSABKAUS",
            "EAoIaXNGcmllbmQYBiABKAgSCwoDVklQGAcgASgFIrUBCg5JbnZpdGVQbGF5",
            "R2FtZRIXCg9pbnZpdGVlc0dyb3VwSWQYASADKAUSEQoJY2hhbm5lbElEGAIg",
            "ASgFEhQKDGNoYW5uZWxMZXZlbBgDIAEoBRIOCgZyb29tSUQYBCABKAUSDAoE",
            "ZGVzYxgFIAEoCRIMCgRwYXNzGAYgASgJEg4KBmdhbWVJRBgHIAEoBRIRCgly",
            "b29tTW9uZXkYCCABKAUSEgoKaW52aXRlTmFtZRgJIAEoCSIXChVJbnZpdGVQ",
            "bGF5R2FtZVN1Y2Nlc3MiaQoQQWNjZXB0SW52aXRhdGlvbhIRCgljaGFubmVs",
            "SUQYASABKAUSFAoMY2hhbm5lbExldmVsGAIgASgFEg4KBnJvb21JRBgDIAEo",
            "BRIOCgZnYW1lSUQYBCABKAUSDAoEcGFzcxgFIAEoCSIoCglRdWlja1BsYXkS",
            "GwoIcGxheU1vZGUYASABKA4yCS5QbGF5TW9kZSI9CghCdXp6Um9vbRIOCgZ1",
            "c2VySWQYASABKAUSEAoIdXNlck5hbWUYAiABKAkSDwoHY29udGV4dBgDIAEo",
            "CSIRCg9Kb2luVmlld1JlcXVlc3QiEgoQSm9pblZpZXdSZXNwb25zZSIVChNI",
            "aXN0b3J5Q2hhdFJvb21MaXN0Ir8BCgtDaGVja0ZyaWVuZBIQCghmcmllbmRJ",
            "ZBgBIAEoBRIXCg91c2VyRGlzcGxheU5hbWUYAiABKAkSEgoKYXZhdGFyUGF0",
            "aBgDIAEoCRINCgVtb25leRgEIAEoAxINCgVsZXZlbBgFIAEoBRIQCghpc0Zy",
            "aWVuZBgGIAEoCBIQCghpc0RlbGV0ZRgHIAEoCBIUCgx2ZXJpZnlTdGF0dXMY",
            "CCABKAUSCwoDVklQGAkgASgFEgwKBHJhbmsYCiABKAUicwoRUXVpY2tDaGF0",
            "Um9vbUxpc3QSLwoScXVpY2tDaGF0Um9vbU1vZGVsGAEgAygLMhMuUXVpY2tD",
            "aGF0Um9vbU1vZGVsEi0KE2xpc3RDb25maWdSb29tTW9uZXkYAiADKAsyEC5D",
            "b25maWdSb29tTW9uZXkiNQoSUXVpY2tDaGF0Um9vbU1vZGVsEg4KBmFjdGl2",
            "ZRgBIAEoCBIPCgdjb250ZW50GAIgASgJIiAKD0NvbmZpZ1Jvb21Nb25leRIN",
            "CgVtb25leRgBIAEoBSJACgxTZXRRdWlja1BsYXkSEQoJdGltZUxpbWl0GAEg",
            "ASgFEhAKCGlzU3VjY2VzGAIgASgIEgsKA2RlcxgDIAEoCSI9CgxTZXRXaW5D",
            "aGlBY2USDgoGc3RhdHVzGAEgASgIEhAKCGlzU3VjY2VzGAIgASgIEgsKA2Rl",
            "cxgDIAEoCSIQCg5Qb3NpdGlvbkluUm9vbSJSChdCYWROb3RpZnlSZXF1ZXN0",
            "TWVzc2FnZRIOCgZ1c2VySWQYASABKAUSEgoKYmFkQ29udGVudBgCIAEoCRIT",
            "CgtvdGhlclJlYXNvbhgDIAEoCSJnChhCYWROb3RpZnlSZXNwb25zZU1lc3Nh",
            "Z2USIAoIbGlzdFVzZXIYASADKAsyDi5CYWROb3RpZnlVc2VyEikKDmxpc3RC",
            "YWJDb250ZW50GAIgAygLMhEuQmFkTm90aWZ5Q29udGVudCI0Cg1CYWROb3Rp",
            "ZnlVc2VyEg4KBnVzZXJJZBgBIAEoBRITCgtkaXNwbGF5TmFtZRgCIAEoCSIm",
            "ChBCYWROb3RpZnlDb250ZW50EhIKCmJhZENvbnRlbnQYASABKAkiMAoXQXV0",
            "b1N0YXJ0TmV3R2FtZU1lc3NhZ2USFQoNdGltZVN0YXJ0R2FtZRgBIAEoBSJY",
            "ChFTZWFyY2hSb29tTWVzc2FnZRIOCgZnYW1lSWQYASABKAUSFAoMY2hhbm5l",
            "bExldmVsGAIgASgFEg0KBW1vbmV5GAMgASgFEg4KBnJvb21JZBgEIAEoBSJI",
            "ChFDcmVhdGVSb29tTWVzc2FnZRIOCgZnYW1lSWQYASABKAUSFAoMY2hhbm5l",
            "bExldmVsGAIgASgFEg0KBW1vbmV5GAMgASgFIiIKEVBsYXlEZWFsZXJNZXNz",
            "YWdlEg0KBW1vbmV5GAEgASgFIogBCg5HZXRMaXN0Um9vbU1zZxIOCgZnYW1l",
            "aWQYASABKAUSFQoNbW9uZXlSZXF1aXJlZBgCIAEoAxIOCgZpc1NvbG8YAyAB",
            "KAgSGwoIc29ydE1vZGUYBCABKA4yCS5Tb3J0TW9kZRIiCghjaGFubmVscxgF",
            "IAMoCzIQLkxpc3RSb29tQ2hhbm5lbCJDCg9MaXN0Um9vbUNoYW5uZWwSEAoI",
            "YmV0TW9uZXkYASABKAUSCwoDY2N1GAIgASgFEhEKCWlzSmFja3BvdBgDIAEo",
            "CCIhCg1Kb2luUm9vbU1zZ1YyEhAKCGJldE1vbmV5GAEgASgF"));
      // The library invokes this callback with the root descriptor built from the bytes. It runs
      // inside the build call at the end of the constructor, before that call returns. Every
      // static field is therefore set once the constructor completes.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first. Each following line reads Descriptor, which returns
        // this field, so indexing MessageTypes before it would dereference null.
        descriptor = root;
        // MessageTypes lists the file's top-level messages in declaration order. Each index from 0
        // through 57 is used exactly once below, and binding a type to the wrong index would
        // attach another message's fields to it.
        internal__static_InGameMessage__Descriptor = Descriptor.MessageTypes[0];
        // Binds the descriptor to the InGameMessage and Builder types. Each string names a
        // property that the table looks up by reflection on those types, and it is paired with the
        // descriptor field at the same position. Reordering the array would shift those pairings.
        internal__static_InGameMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InGameMessage, global::com.velretor.nplay.proto.InGameMessage.Builder>(internal__static_InGameMessage__Descriptor,
                new string[] { "Command", "UserID", "JoinBoardRequest", "JoinBoardResponse", "GetGameList", "GameChannelList", "GameRoomListRequest", "GameRoomListResponse", "UpdateUserInRoom", "LeaveRoomResponse", "SetMoneyRequest", "SetMoneyResponse", "SetGameTypeRequest", "SetGameTypeResponse", "RoomInfor", "KickRequest", "KickResponse", "SetPassRequest", "SetPassResponse", "SetMaxPlayerRequest", "SetMaxPlayerResponse", "ChatRoom", "Ready", "IsStartGame", "NotEnoughMoney", "ChangeOwner", "BaiCaoMessage", "TienLenMessage", "ResetReady", "WaitingList", "InvitePlayGame", "InvitePlayGameSuccess", "AcceptInvitation", "QuickPlay", "CaoRuaMessage", "BuzzRoom", "XiDachMessage", "PhomMessage", "TienLenNhatAnTatMessage", "MauBinhMessage", "JoinViewRequest", "JoinViewResponse", "HistoryChatRoomList", "CheckFriendMessage", "QuickChatRoomList", "MsgSetQuickPlay", "MsgSetWinChiAce", "XiToMessage", "BauCuaMessage", "TienLenDemLaMessage", "TienLenNhatAnTatDemLaMessage", "MsgPositionInRoom", "MsgBadNotifyRequestMessage", "MsgBadNotifyResponseMessage", "MsgAutoStartNewGameMessage", "MsgSearchRoomMessage", "MsgCreateRoomMessage", "MsgPlayDealerMessage", "CatteMessage", "TienLenMienBacMessage", "LiengMessage", "LstRoomMsg", "JoinRoomMsgV2", });
        // JoinBoardRequest is bound to index 1, matching the order of the field declarations
        // above.
        internal__static_JoinBoardRequest__Descriptor = Descriptor.MessageTypes[1];
        // Two names, Password and IsCrash. IsCrash also appears in the JoinBoardResponse table,
        // but each table resolves names only against its own message and builder.
        internal__static_JoinBoardRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinBoardRequest, global::com.velretor.nplay.proto.JoinBoardRequest.Builder>(internal__static_JoinBoardRequest__Descriptor,
                new string[] { "Password", "IsCrash", });
        internal__static_JoinBoardResponse__Descriptor = Descriptor.MessageTypes[2];
        internal__static_JoinBoardResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinBoardResponse, global::com.velretor.nplay.proto.JoinBoardResponse.Builder>(internal__static_JoinBoardResponse__Descriptor,
                new string[] { "RoomInfor", "IsSuccess", "Content", "MaxPlayer", "IsLastPlaying", "IsCrash", "IsDealerTable", });
        // GetGameList is bound to index 3. Its one-entry list below pairs ListGame with the type's
        // first and only field.
        internal__static_GetGameList__Descriptor = Descriptor.MessageTypes[3];
        internal__static_GetGameList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GetGameList, global::com.velretor.nplay.proto.GetGameList.Builder>(internal__static_GetGameList__Descriptor,
                new string[] { "ListGame", });
        internal__static_GameInfor__Descriptor = Descriptor.MessageTypes[4];
        internal__static_GameInfor__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameInfor, global::com.velretor.nplay.proto.GameInfor.Builder>(internal__static_GameInfor__Descriptor,
                new string[] { "GameId", "GameName", "GroupId", "IsJackpot", });
        internal__static_GameChannelList__Descriptor = Descriptor.MessageTypes[5];
        internal__static_GameChannelList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameChannelList, global::com.velretor.nplay.proto.GameChannelList.Builder>(internal__static_GameChannelList__Descriptor,
                new string[] { "ListGameChannel", });
        internal__static_GameChannel__Descriptor = Descriptor.MessageTypes[6];
        internal__static_GameChannel__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameChannel, global::com.velretor.nplay.proto.GameChannel.Builder>(internal__static_GameChannel__Descriptor,
                new string[] { "GameChannelId", "GameChannelLevel", "TotalRoom", "PlayingRoom", "IsActive", });
        internal__static_GameRoomListRequest__Descriptor = Descriptor.MessageTypes[7];
        internal__static_GameRoomListRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameRoomListRequest, global::com.velretor.nplay.proto.GameRoomListRequest.Builder>(internal__static_GameRoomListRequest__Descriptor,
                new string[] { "GameChannelId", "GameChannelLevel", });
        internal__static_GameRoomListResponse__Descriptor = Descriptor.MessageTypes[8];
        internal__static_GameRoomListResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameRoomListResponse, global::com.velretor.nplay.proto.GameRoomListResponse.Builder>(internal__static_GameRoomListResponse__Descriptor,
                new string[] { "GameChannelId", "GameChannelLevel", "ListRoom", });
        // GameRoom is bound to index 9, directly after GameRoomListResponse at 8, whose last name
        // is ListRoom.
        internal__static_GameRoom__Descriptor = Descriptor.MessageTypes[9];
        internal__static_GameRoom__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GameRoom, global::com.velretor.nplay.proto.GameRoom.Builder>(internal__static_GameRoom__Descriptor,
                new string[] { "RoomId", "RoomMoney", "MaxPlayer", "PlayingPlayer", "IsLock", "IsPlaying", "IsQuickPlay", "IsWinChiAce", });
        internal__static_UpdateUserInRoom__Descriptor = Descriptor.MessageTypes[10];
        // Thirteen names, from GameChannelId to ListUserInRoom. PlayMode here also appears as the
        // single name of the QuickPlay table at index 35.
        internal__static_UpdateUserInRoom__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateUserInRoom, global::com.velretor.nplay.proto.UpdateUserInRoom.Builder>(internal__static_UpdateUserInRoom__Descriptor,
                new string[] { "GameChannelId", "GameChannelLevel", "RoomId", "UserId", "OwnerId", "RoomMoney", "Context", "IsQuickPlay", "IsWinChiAce", "IsDealerTable", "IsFriendTable", "PlayMode", "ListUserInRoom", });
        internal__static_UserInRoom__Descriptor = Descriptor.MessageTypes[11];
        internal__static_UserInRoom__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UserInRoom, global::com.velretor.nplay.proto.UserInRoom.Builder>(internal__static_UserInRoom__Descriptor,
                new string[] { "SeatNumber", "UserId", "UserName", "Money", "IsReady", "Level", "UserAvatarPath", "IsFriend", "FriendType", "VerifyStatus", "IsPlaying", });
        internal__static_LeaveRoomResponse__Descriptor = Descriptor.MessageTypes[12];
        internal__static_LeaveRoomResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LeaveRoomResponse, global::com.velretor.nplay.proto.LeaveRoomResponse.Builder>(internal__static_LeaveRoomResponse__Descriptor,
                new string[] { "Content", "IsInvited", });
        internal__static_SetMoneyRequest__Descriptor = Descriptor.MessageTypes[13];
        internal__static_SetMoneyRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMoneyRequest, global::com.velretor.nplay.proto.SetMoneyRequest.Builder>(internal__static_SetMoneyRequest__Descriptor,
                new string[] { "Money", });
        internal__static_SetMoneyResponse__Descriptor = Descriptor.MessageTypes[14];
        internal__static_SetMoneyResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMoneyResponse, global::com.velretor.nplay.proto.SetMoneyResponse.Builder>(internal__static_SetMoneyResponse__Descriptor,
                new string[] { "Money", "Content", });
        internal__static_SetGameTypeRequest__Descriptor = Descriptor.MessageTypes[15];
        internal__static_SetGameTypeRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetGameTypeRequest, global::com.velretor.nplay.proto.SetGameTypeRequest.Builder>(internal__static_SetGameTypeRequest__Descriptor,
                new string[] { "GameId", });
        // SetGameTypeResponse is bound to index 16. Its names GameID, IsSucess and IsInvite are
        // used as they stand. Reflection matches exact spellings, so GameID here and GameId in
        // SetGameTypeRequest each bind to their own type's property.
        internal__static_SetGameTypeResponse__Descriptor = Descriptor.MessageTypes[16];
        internal__static_SetGameTypeResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetGameTypeResponse, global::com.velretor.nplay.proto.SetGameTypeResponse.Builder>(internal__static_SetGameTypeResponse__Descriptor,
                new string[] { "GameID", "IsSucess", "IsInvite", });
        internal__static_RoomInfor__Descriptor = Descriptor.MessageTypes[17];
        internal__static_RoomInfor__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.RoomInfor, global::com.velretor.nplay.proto.RoomInfor.Builder>(internal__static_RoomInfor__Descriptor,
                new string[] { "ChannelId", "ChannelLevel", "RoomId", });
        // KickRequest is bound to index 18 and lists UserID, while KickResponse at index 19 lists
        // UserId. Each string is resolved against its own type only.
        internal__static_KickRequest__Descriptor = Descriptor.MessageTypes[18];
        internal__static_KickRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.KickRequest, global::com.velretor.nplay.proto.KickRequest.Builder>(internal__static_KickRequest__Descriptor,
                new string[] { "UserID", });
        internal__static_KickResponse__Descriptor = Descriptor.MessageTypes[19];
        internal__static_KickResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.KickResponse, global::com.velretor.nplay.proto.KickResponse.Builder>(internal__static_KickResponse__Descriptor,
                new string[] { "Des", "UserId", });
        internal__static_SetPassRequest__Descriptor = Descriptor.MessageTypes[20];
        internal__static_SetPassRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetPassRequest, global::com.velretor.nplay.proto.SetPassRequest.Builder>(internal__static_SetPassRequest__Descriptor,
                new string[] { "Pass", });
        internal__static_SetPassResponse__Descriptor = Descriptor.MessageTypes[21];
        internal__static_SetPassResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetPassResponse, global::com.velretor.nplay.proto.SetPassResponse.Builder>(internal__static_SetPassResponse__Descriptor,
                new string[] { "Des", });
        internal__static_SetMaxPlayerRequest__Descriptor = Descriptor.MessageTypes[22];
        internal__static_SetMaxPlayerRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMaxPlayerRequest, global::com.velretor.nplay.proto.SetMaxPlayerRequest.Builder>(internal__static_SetMaxPlayerRequest__Descriptor,
                new string[] { "MaxPlayer", });
        internal__static_SetMaxPlayerResponse__Descriptor = Descriptor.MessageTypes[23];
        internal__static_SetMaxPlayerResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetMaxPlayerResponse, global::com.velretor.nplay.proto.SetMaxPlayerResponse.Builder>(internal__static_SetMaxPlayerResponse__Descriptor,
                new string[] { "IsSucces", "MaxPlayer", "Des", });
        // ChatRoom is bound to index 24, with five names ending with TypeChat.
        internal__static_ChatRoom__Descriptor = Descriptor.MessageTypes[24];
        internal__static_ChatRoom__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChatRoom, global::com.velretor.nplay.proto.ChatRoom.Builder>(internal__static_ChatRoom__Descriptor,
                new string[] { "UserId", "UserName", "Context", "EmotionId", "TypeChat", });
        internal__static_Ready__Descriptor = Descriptor.MessageTypes[25];
        internal__static_Ready__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.Ready, global::com.velretor.nplay.proto.Ready.Builder>(internal__static_Ready__Descriptor,
                new string[] { "UserId", "IsReady", });
        // IsStartGame is bound to index 26. The empty array still produces a table, so code that
        // asks for its accessor table gets one rather than null.
        internal__static_IsStartGame__Descriptor = Descriptor.MessageTypes[26];
        internal__static_IsStartGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.IsStartGame, global::com.velretor.nplay.proto.IsStartGame.Builder>(internal__static_IsStartGame__Descriptor,
                new string[] { });
        internal__static_NotEnoughMoney__Descriptor = Descriptor.MessageTypes[27];
        internal__static_NotEnoughMoney__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.NotEnoughMoney, global::com.velretor.nplay.proto.NotEnoughMoney.Builder>(internal__static_NotEnoughMoney__Descriptor,
                new string[] { });
        internal__static_ChangeOwner__Descriptor = Descriptor.MessageTypes[28];
        internal__static_ChangeOwner__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChangeOwner, global::com.velretor.nplay.proto.ChangeOwner.Builder>(internal__static_ChangeOwner__Descriptor,
                new string[] { "UserId", "Text", });
        internal__static_ResetReady__Descriptor = Descriptor.MessageTypes[29];
        internal__static_ResetReady__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResetReady, global::com.velretor.nplay.proto.ResetReady.Builder>(internal__static_ResetReady__Descriptor,
                new string[] { "PlayerList", });
        internal__static_WaitingList__Descriptor = Descriptor.MessageTypes[30];
        internal__static_WaitingList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.WaitingList, global::com.velretor.nplay.proto.WaitingList.Builder>(internal__static_WaitingList__Descriptor,
                new string[] { "WaitingPlayer", });
        internal__static_WaitingPlayer__Descriptor = Descriptor.MessageTypes[31];
        internal__static_WaitingPlayer__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.WaitingPlayer, global::com.velretor.nplay.proto.WaitingPlayer.Builder>(internal__static_WaitingPlayer__Descriptor,
                new string[] { "UserId", "UserDisplayName", "AvatarPath", "Money", "Level", "IsFriend", "VIP", });
        // InvitePlayGame is bound to index 32, with nine names starting at InviteesGroupId. The
        // empty-table InvitePlayGameSuccess follows at 33.
        internal__static_InvitePlayGame__Descriptor = Descriptor.MessageTypes[32];
        internal__static_InvitePlayGame__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InvitePlayGame, global::com.velretor.nplay.proto.InvitePlayGame.Builder>(internal__static_InvitePlayGame__Descriptor,
                new string[] { "InviteesGroupId", "ChannelID", "ChannelLevel", "RoomID", "Desc", "Pass", "GameID", "RoomMoney", "InviteName", });
        internal__static_InvitePlayGameSuccess__Descriptor = Descriptor.MessageTypes[33];
        internal__static_InvitePlayGameSuccess__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InvitePlayGameSuccess, global::com.velretor.nplay.proto.InvitePlayGameSuccess.Builder>(internal__static_InvitePlayGameSuccess__Descriptor,
                new string[] { });
        // AcceptInvitation is bound to index 34. Its five names reuse ChannelID, ChannelLevel,
        // RoomID, GameID and Pass as spelled in InvitePlayGame.
        internal__static_AcceptInvitation__Descriptor = Descriptor.MessageTypes[34];
        internal__static_AcceptInvitation__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AcceptInvitation, global::com.velretor.nplay.proto.AcceptInvitation.Builder>(internal__static_AcceptInvitation__Descriptor,
                new string[] { "ChannelID", "ChannelLevel", "RoomID", "GameID", "Pass", });
        internal__static_QuickPlay__Descriptor = Descriptor.MessageTypes[35];
        internal__static_QuickPlay__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.QuickPlay, global::com.velretor.nplay.proto.QuickPlay.Builder>(internal__static_QuickPlay__Descriptor,
                new string[] { "PlayMode", });
        internal__static_BuzzRoom__Descriptor = Descriptor.MessageTypes[36];
        internal__static_BuzzRoom__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BuzzRoom, global::com.velretor.nplay.proto.BuzzRoom.Builder>(internal__static_BuzzRoom__Descriptor,
                new string[] { "UserId", "UserName", "Context", });
        // Indices 37, 38 and 39 all receive empty name arrays. Their tables exist but list no
        // properties.
        internal__static_JoinViewRequest__Descriptor = Descriptor.MessageTypes[37];
        internal__static_JoinViewRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinViewRequest, global::com.velretor.nplay.proto.JoinViewRequest.Builder>(internal__static_JoinViewRequest__Descriptor,
                new string[] { });
        internal__static_JoinViewResponse__Descriptor = Descriptor.MessageTypes[38];
        internal__static_JoinViewResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinViewResponse, global::com.velretor.nplay.proto.JoinViewResponse.Builder>(internal__static_JoinViewResponse__Descriptor,
                new string[] { });
        internal__static_HistoryChatRoomList__Descriptor = Descriptor.MessageTypes[39];
        internal__static_HistoryChatRoomList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.HistoryChatRoomList, global::com.velretor.nplay.proto.HistoryChatRoomList.Builder>(internal__static_HistoryChatRoomList__Descriptor,
                new string[] { });
        internal__static_CheckFriend__Descriptor = Descriptor.MessageTypes[40];
        internal__static_CheckFriend__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CheckFriend, global::com.velretor.nplay.proto.CheckFriend.Builder>(internal__static_CheckFriend__Descriptor,
                new string[] { "FriendId", "UserDisplayName", "AvatarPath", "Money", "Level", "IsFriend", "IsDelete", "VerifyStatus", "VIP", "Rank", });
        // QuickChatRoomList is bound to index 41. QuickChatRoomModel and ConfigRoomMoney, the two
        // type names in its list, are bound at 42 and 43.
        internal__static_QuickChatRoomList__Descriptor = Descriptor.MessageTypes[41];
        internal__static_QuickChatRoomList__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.QuickChatRoomList, global::com.velretor.nplay.proto.QuickChatRoomList.Builder>(internal__static_QuickChatRoomList__Descriptor,
                new string[] { "QuickChatRoomModel", "ListConfigRoomMoney", });
        internal__static_QuickChatRoomModel__Descriptor = Descriptor.MessageTypes[42];
        internal__static_QuickChatRoomModel__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.QuickChatRoomModel, global::com.velretor.nplay.proto.QuickChatRoomModel.Builder>(internal__static_QuickChatRoomModel__Descriptor,
                new string[] { "Active", "Content", });
        internal__static_ConfigRoomMoney__Descriptor = Descriptor.MessageTypes[43];
        internal__static_ConfigRoomMoney__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ConfigRoomMoney, global::com.velretor.nplay.proto.ConfigRoomMoney.Builder>(internal__static_ConfigRoomMoney__Descriptor,
                new string[] { "Money", });
        // SetQuickPlay at index 44 and SetWinChiAce at index 45 share the trailing names IsSucces
        // and Des, after TimeLimit and Status respectively.
        internal__static_SetQuickPlay__Descriptor = Descriptor.MessageTypes[44];
        internal__static_SetQuickPlay__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetQuickPlay, global::com.velretor.nplay.proto.SetQuickPlay.Builder>(internal__static_SetQuickPlay__Descriptor,
                new string[] { "TimeLimit", "IsSucces", "Des", });
        internal__static_SetWinChiAce__Descriptor = Descriptor.MessageTypes[45];
        internal__static_SetWinChiAce__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SetWinChiAce, global::com.velretor.nplay.proto.SetWinChiAce.Builder>(internal__static_SetWinChiAce__Descriptor,
                new string[] { "Status", "IsSucces", "Des", });
        // PositionInRoom is bound to index 46 and is the last type here with an empty name array.
        internal__static_PositionInRoom__Descriptor = Descriptor.MessageTypes[46];
        internal__static_PositionInRoom__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PositionInRoom, global::com.velretor.nplay.proto.PositionInRoom.Builder>(internal__static_PositionInRoom__Descriptor,
                new string[] { });
        internal__static_BadNotifyRequestMessage__Descriptor = Descriptor.MessageTypes[47];
        internal__static_BadNotifyRequestMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyRequestMessage, global::com.velretor.nplay.proto.BadNotifyRequestMessage.Builder>(internal__static_BadNotifyRequestMessage__Descriptor,
                new string[] { "UserId", "BadContent", "OtherReason", });
        internal__static_BadNotifyResponseMessage__Descriptor = Descriptor.MessageTypes[48];
        // Two names, ListUser and ListBabContent, spelled as they stand. The types BadNotifyUser
        // and BadNotifyContent are bound next, at indices 49 and 50.
        internal__static_BadNotifyResponseMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyResponseMessage, global::com.velretor.nplay.proto.BadNotifyResponseMessage.Builder>(internal__static_BadNotifyResponseMessage__Descriptor,
                new string[] { "ListUser", "ListBabContent", });
        internal__static_BadNotifyUser__Descriptor = Descriptor.MessageTypes[49];
        internal__static_BadNotifyUser__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyUser, global::com.velretor.nplay.proto.BadNotifyUser.Builder>(internal__static_BadNotifyUser__Descriptor,
                new string[] { "UserId", "DisplayName", });
        internal__static_BadNotifyContent__Descriptor = Descriptor.MessageTypes[50];
        internal__static_BadNotifyContent__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BadNotifyContent, global::com.velretor.nplay.proto.BadNotifyContent.Builder>(internal__static_BadNotifyContent__Descriptor,
                new string[] { "BadContent", });
        internal__static_AutoStartNewGameMessage__Descriptor = Descriptor.MessageTypes[51];
        internal__static_AutoStartNewGameMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AutoStartNewGameMessage, global::com.velretor.nplay.proto.AutoStartNewGameMessage.Builder>(internal__static_AutoStartNewGameMessage__Descriptor,
                new string[] { "TimeStartGame", });
        internal__static_SearchRoomMessage__Descriptor = Descriptor.MessageTypes[52];
        internal__static_SearchRoomMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SearchRoomMessage, global::com.velretor.nplay.proto.SearchRoomMessage.Builder>(internal__static_SearchRoomMessage__Descriptor,
                new string[] { "GameId", "ChannelLevel", "Money", "RoomId", });
        internal__static_CreateRoomMessage__Descriptor = Descriptor.MessageTypes[53];
        internal__static_CreateRoomMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CreateRoomMessage, global::com.velretor.nplay.proto.CreateRoomMessage.Builder>(internal__static_CreateRoomMessage__Descriptor,
                new string[] { "GameId", "ChannelLevel", "Money", });
        internal__static_PlayDealerMessage__Descriptor = Descriptor.MessageTypes[54];
        internal__static_PlayDealerMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PlayDealerMessage, global::com.velretor.nplay.proto.PlayDealerMessage.Builder>(internal__static_PlayDealerMessage__Descriptor,
                new string[] { "Money", });
        // GetListRoomMsg is bound to index 55. Its five names include SortMode and Channels, and
        // ListRoomChannel follows at 56.
        internal__static_GetListRoomMsg__Descriptor = Descriptor.MessageTypes[55];
        internal__static_GetListRoomMsg__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GetListRoomMsg, global::com.velretor.nplay.proto.GetListRoomMsg.Builder>(internal__static_GetListRoomMsg__Descriptor,
                new string[] { "Gameid", "MoneyRequired", "IsSolo", "SortMode", "Channels", });
        internal__static_ListRoomChannel__Descriptor = Descriptor.MessageTypes[56];
        internal__static_ListRoomChannel__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListRoomChannel, global::com.velretor.nplay.proto.ListRoomChannel.Builder>(internal__static_ListRoomChannel__Descriptor,
                new string[] { "BetMoney", "Ccu", "IsJackpot", });
        // The final binding, index 57, for JoinRoomMsgV2, whose table has the single name
        // BetMoney.
        internal__static_JoinRoomMsgV2__Descriptor = Descriptor.MessageTypes[57];
        internal__static_JoinRoomMsgV2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JoinRoomMsgV2, global::com.velretor.nplay.proto.JoinRoomMsgV2.Builder>(internal__static_JoinRoomMsgV2__Descriptor,
                new string[] { "BetMoney", });
        // Creates a new registry for this build. The callback returns it to the library, which can
        // use it to recognize extension fields when reading the descriptor data.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Adds this class's own extensions. Since RegisterAllExtensions has an empty body, this
        // call leaves the registry as it was.
        RegisterAllExtensions(registry);
        // Registers the extensions of CSharpOptions, the first descriptor in the dependency array
        // passed to the build call, so its extension values can be read as known fields.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Registers the define class's extensions. With the CSharpOptions call above and the
        // twelve calls below, this makes 14 calls, one for each descriptor in the dependency
        // array.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        // One call per game dependency class, twelve in all, in the same order as those classes
        // appear in the dependency array.
        global::com.velretor.nplay.proto.baicao.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.tienlen.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.caorua.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.xidach.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.phom.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.tienlennhatantat.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.maubinh.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.xito.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.baucua.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.catte.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.tienlenmienbac.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.lieng.RegisterAllExtensions(registry);
        // Hands the filled registry back to the library. This happens only after all 58 descriptor
        // and table pairs have been assigned.
        return registry;
      };
      // Builds the root descriptor from the bytes, links it to the listed dependencies, then
      // invokes the assigner. Reading each dependency's Descriptor property first runs that
      // class's static constructor, so every dependency is built before this file. The array is
      // checked against the dependencies named in the serialized data, so the two must stay in
      // step.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          global::com.velretor.nplay.proto.baicao.Descriptor, 
          global::com.velretor.nplay.proto.tienlen.Descriptor, 
          global::com.velretor.nplay.proto.caorua.Descriptor, 
          global::com.velretor.nplay.proto.xidach.Descriptor, 
          global::com.velretor.nplay.proto.phom.Descriptor, 
          global::com.velretor.nplay.proto.tienlennhatantat.Descriptor, 
          global::com.velretor.nplay.proto.maubinh.Descriptor, 
          global::com.velretor.nplay.proto.xito.Descriptor, 
          global::com.velretor.nplay.proto.baucua.Descriptor, 
          global::com.velretor.nplay.proto.catte.Descriptor, 
          global::com.velretor.nplay.proto.tienlenmienbac.Descriptor, 
          global::com.velretor.nplay.proto.lieng.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// The body is empty, so calling this adds no extensions to the registry. It has the same
    /// signature as the dependency classes' methods called in the assigner.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
