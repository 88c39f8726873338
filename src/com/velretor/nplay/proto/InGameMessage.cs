/*
 * Defines one in-game protocol buffer message that acts as an envelope: a command value, a user
 * id, and one optional slot for each kind of room, lobby, chat or card-game payload, each under
 * its own field number. Every field has the same shape: a has-flag, a backing field, and a getter
 * that falls back to a default (GET_LIST_GAME for the command, zero for the id, the payload type's
 * DefaultInstance for messages), so reads do not return null. The schema and the reflection
 * accessor table come from the ingame holder class, which the static constructor touches before
 * they are read. Two parallel arrays pair every field name with its wire tag.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.velretor.nplay.proto
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed partial class InGameMessage : pb::GeneratedMessage<global::com.velretor.nplay.proto.InGameMessage, global::com.velretor.nplay.proto.InGameMessage.Builder>
	{
		/// <summary>
		/// Shared empty message, built once when the type initializes and frozen with MakeReadOnly.
		/// Every property on it reports its default and every Has flag on it is false.
		/// DefaultInstance and DefaultInstanceForType both return this one object, so both give the
		/// same reference.
		/// </summary>
		private static readonly InGameMessage defaultInstance = new InGameMessage().MakeReadOnly();
		
		/// <summary>
		/// Schema field names, one per field and 63 in all, sorted in ordinal string order. For
		/// example, "joinRoomMsgV2" comes before "joinViewRequest" because 'R' sorts before 'V',
		/// and "updateUserInRoom" comes before "userID" because 'p' sorts before 's'. The array
		/// runs in step with _inGameMessageFieldTags: entry i of one belongs with entry i of the
		/// other. A field added here must go in at the matching index in both arrays.
		/// </summary>
		private static readonly string[] _inGameMessageFieldNames = new string[] {"acceptInvitation", "baiCaoMessage", "bauCuaMessage", "buzzRoom", "caoRuaMessage", "catteMessage", "changeOwner", "chatRoom", "checkFriendMessage", "command", "gameChannelList", "gameRoomListRequest", "gameRoomListResponse", "getGameList", "historyChatRoomList", "invitePlayGame", "invitePlayGameSuccess", "isStartGame", "joinBoardRequest", "joinBoardResponse", "joinRoomMsgV2", "joinViewRequest", "joinViewResponse", "kickRequest", "kickResponse", "leaveRoomResponse", "liengMessage", "lstRoomMsg", "mauBinhMessage", "msgAutoStartNewGameMessage", "msgBadNotifyRequestMessage", "msgBadNotifyResponseMessage", "msgCreateRoomMessage", "msgPlayDealerMessage", "msgPositionInRoom", "msgSearchRoomMessage", "msgSetQuickPlay", "msgSetWinChiAce", "notEnoughMoney", "phomMessage", "quickChatRoomList", "quickPlay", "ready", "resetReady", "roomInfor", "setGameTypeRequest", "setGameTypeResponse", "setMaxPlayerRequest", "setMaxPlayerResponse", "setMoneyRequest", "setMoneyResponse", "setPassRequest", "setPassResponse", "tienLenDemLaMessage", "tienLenMessage", "tienLenMienBacMessage", "tienLenNhatAnTatDemLaMessage", "tienLenNhatAnTatMessage", "updateUserInRoom", "userID", "waitingList", "xiDachMessage", "xiToMessage"};
		/// <summary>
		/// Each tag is field number × 8 + wire type, where wire type 0 is a varint and 2 is a
		/// length-delimited value. Entry 0 is acceptInvitation, field 33: 33 × 8 + 2 = 266. Entry 9
		/// is command, field 1 and a varint: 1 × 8 + 0 = 8. Entry 59 is userID, field 2: 2 × 8 + 0
		/// = 16. Every other entry ends in wire type 2 because those fields hold nested messages.
		/// </summary>
		private static readonly uint[] _inGameMessageFieldTags = new uint[] { 266, 218, 410, 290, 282, 506, 210, 178, 370, 8, 50, 58, 66, 42, 362, 250, 258, 194, 26, 34, 538, 338, 346, 130, 138, 82, 522, 530, 330, 474, 442, 450, 490, 498, 434, 482, 386, 394, 202, 306, 378, 274, 186, 234, 122, 106, 114, 162, 170, 90, 98, 146, 154, 418, 226, 514, 426, 322, 74, 16, 242, 298, 402 };
		
		/// <summary>
		/// Starts at -1, a value no real byte count can take, so it can mark a size that has not
		/// been worked out yet. A computed size can then be stored here and reused.
		/// </summary>
		private int memoizedSerializedSize = -1;
		
		#region Constructors and property initializers
		/// <summary>
		/// Private, so instances come only from inside the type, such as the shared default
		/// instance above and the nested Builder named in the base class.
		/// </summary>
		private InGameMessage() {  }
		static InGameMessage() {
			// Reads the ingame holder's Descriptor only for its side effect and discards the
			// comparison result. The access runs that class's static initialization first, so its
			// static descriptor and accessor-table fields are in place before Descriptor or
			// InternalFieldAccessors below read them.
			object.ReferenceEquals(global::com.velretor.nplay.proto.ingame.Descriptor, null);
		}
		
		#endregion
		
		/// <summary>
		/// Static entry point for the empty message. It is assigned in the field initializer, so it
		/// is set once the type has initialized.
		/// </summary>
		public static InGameMessage DefaultInstance {
			get { return defaultInstance; }
		}
		
		/// <summary>
		/// Instance-level route to the same empty message, so code that holds only some message of
		/// this type, or the generic base type, can reach the default without naming the class.
		/// </summary>
		public override InGameMessage DefaultInstanceForType {
			get { return DefaultInstance; }
		}
		
		/// <summary>
		/// Gives the generic GeneratedMessage base this object typed as InGameMessage, so shared
		/// base logic can return the concrete type without a cast.
		/// </summary>
		protected override InGameMessage ThisMessage {
			get { return this; }
		}
		
		/// <summary>
		/// Schema of this message, read from a static field of the ingame holder class, whose
		/// initialization the static constructor above triggers.
		/// </summary>
		public static pbd::MessageDescriptor Descriptor {
			get { return global::com.velretor.nplay.proto.ingame.internal__static_InGameMessage__Descriptor; }
		}
		
		/// <summary>
		/// Table the base class uses to read fields by descriptor instead of through the typed
		/// properties. Like the descriptor, it lives on the ingame holder.
		/// </summary>
		protected override pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.InGameMessage, global::com.velretor.nplay.proto.InGameMessage.Builder> InternalFieldAccessors {
			get { return global::com.velretor.nplay.proto.ingame.internal__static_InGameMessage__FieldAccessorTable; }
		}
		
		/// <summary>
		/// Each FieldNumber constant times eight, plus the wire type, gives that field's entry in
		/// _inGameMessageFieldTags. For example, 1 × 8 + 0 = 8 for command.
		/// </summary>
		public const int CommandFieldNumber = 1;
		private bool hasCommand;
		/// <summary>
		/// An unset command reads as GET_LIST_GAME. A message whose Command is GET_LIST_GAME may
		/// therefore either carry that value or carry no command at all, and only HasCommand
		/// separates the two cases.
		/// </summary>
		private com.velretor.nplay.proto.InGameCommand command_ = global::com.velretor.nplay.proto.InGameCommand.GET_LIST_GAME;
		public bool HasCommand {
			get { return hasCommand; }
		}
		public com.velretor.nplay.proto.InGameCommand Command {
			get { return command_; }
		}
		
		public const int UserIDFieldNumber = 2;
		private bool hasUserID;
		/// <summary>
		/// An unset user id reads as 0, so HasUserID is what tells an absent id from an id that
		/// really is 0. Its tag is 2 × 8 + 0 = 16, a varint.
		/// </summary>
		private int userID_;
		public bool HasUserID {
			get { return hasUserID; }
		}
		public int UserID {
			get { return userID_; }
		}
		
		public const int JoinBoardRequestFieldNumber = 3;
		private bool hasJoinBoardRequest;
		/// <summary>
		/// Each message-typed slot from here on has the same three parts: a has-flag, a backing
		/// reference that is null until set, and a getter that substitutes the payload type's
		/// shared empty instance.
		/// </summary>
		private global::com.velretor.nplay.proto.JoinBoardRequest joinBoardRequest_;
		public bool HasJoinBoardRequest {
			get { return hasJoinBoardRequest; }
		}
		public global::com.velretor.nplay.proto.JoinBoardRequest JoinBoardRequest {
			// When the slot is null, the type's DefaultInstance is returned instead, so reading a
			// member of JoinBoardRequest straight away does not hit a null reference. An empty
			// result does not mean the field was sent; check HasJoinBoardRequest for that. Tag 3 ×
			// 8 + 2 = 26.
			get { return joinBoardRequest_ == null ? global::com.velretor.nplay.proto.JoinBoardRequest.DefaultInstance : joinBoardRequest_; }
		}
		
		public const int JoinBoardResponseFieldNumber = 4;
		private bool hasJoinBoardResponse;
		private global::com.velretor.nplay.proto.JoinBoardResponse joinBoardResponse_;
		public bool HasJoinBoardResponse {
			get { return hasJoinBoardResponse; }
		}
		public global::com.velretor.nplay.proto.JoinBoardResponse JoinBoardResponse {
			get { return joinBoardResponse_ == null ? global::com.velretor.nplay.proto.JoinBoardResponse.DefaultInstance : joinBoardResponse_; }
		}
		
		public const int GetGameListFieldNumber = 5;
		private bool hasGetGameList;
		private global::com.velretor.nplay.proto.GetGameList getGameList_;
		public bool HasGetGameList {
			get { return hasGetGameList; }
		}
		/// <summary>
		/// GetGameList is a property holding a nested message, not a method call. An unset slot
		/// reads as GetGameList.DefaultInstance. Its tag is 5 × 8 + 2 = 42.
		/// </summary>
		public global::com.velretor.nplay.proto.GetGameList GetGameList {
			get { return getGameList_ == null ? global::com.velretor.nplay.proto.GetGameList.DefaultInstance : getGameList_; }
		}
		
		public const int GameChannelListFieldNumber = 6;
		private bool hasGameChannelList;
		private global::com.velretor.nplay.proto.GameChannelList gameChannelList_;
		public bool HasGameChannelList {
			get { return hasGameChannelList; }
		}
		public global::com.velretor.nplay.proto.GameChannelList GameChannelList {
			get { return gameChannelList_ == null ? global::com.velretor.nplay.proto.GameChannelList.DefaultInstance : gameChannelList_; }
		}
		
		public const int GameRoomListRequestFieldNumber = 7;
		private bool hasGameRoomListRequest;
		private global::com.velretor.nplay.proto.GameRoomListRequest gameRoomListRequest_;
		public bool HasGameRoomListRequest {
			get { return hasGameRoomListRequest; }
		}
		public global::com.velretor.nplay.proto.GameRoomListRequest GameRoomListRequest {
			get { return gameRoomListRequest_ == null ? global::com.velretor.nplay.proto.GameRoomListRequest.DefaultInstance : gameRoomListRequest_; }
		}
		
		public const int GameRoomListResponseFieldNumber = 8;
		private bool hasGameRoomListResponse;
		private global::com.velretor.nplay.proto.GameRoomListResponse gameRoomListResponse_;
		public bool HasGameRoomListResponse {
			get { return hasGameRoomListResponse; }
		}
		public global::com.velretor.nplay.proto.GameRoomListResponse GameRoomListResponse {
			get { return gameRoomListResponse_ == null ? global::com.velretor.nplay.proto.GameRoomListResponse.DefaultInstance : gameRoomListResponse_; }
		}
		
		public const int UpdateUserInRoomFieldNumber = 9;
		private bool hasUpdateUserInRoom;
		private global::com.velretor.nplay.proto.UpdateUserInRoom updateUserInRoom_;
		public bool HasUpdateUserInRoom {
			get { return hasUpdateUserInRoom; }
		}
		public global::com.velretor.nplay.proto.UpdateUserInRoom UpdateUserInRoom {
			get { return updateUserInRoom_ == null ? global::com.velretor.nplay.proto.UpdateUserInRoom.DefaultInstance : updateUserInRoom_; }
		}
		
		/// <summary>
		/// Field 10 gives tag 10 × 8 + 2 = 82, the value paired with "leaveRoomResponse" in the tag
		/// array.
		/// </summary>
		public const int LeaveRoomResponseFieldNumber = 10;
		private bool hasLeaveRoomResponse;
		private global::com.velretor.nplay.proto.LeaveRoomResponse leaveRoomResponse_;
		public bool HasLeaveRoomResponse {
			get { return hasLeaveRoomResponse; }
		}
		public global::com.velretor.nplay.proto.LeaveRoomResponse LeaveRoomResponse {
			get { return leaveRoomResponse_ == null ? global::com.velretor.nplay.proto.LeaveRoomResponse.DefaultInstance : leaveRoomResponse_; }
		}
		
		public const int SetMoneyRequestFieldNumber = 11;
		private bool hasSetMoneyRequest;
		private global::com.velretor.nplay.proto.SetMoneyRequest setMoneyRequest_;
		public bool HasSetMoneyRequest {
			get { return hasSetMoneyRequest; }
		}
		public global::com.velretor.nplay.proto.SetMoneyRequest SetMoneyRequest {
			get { return setMoneyRequest_ == null ? global::com.velretor.nplay.proto.SetMoneyRequest.DefaultInstance : setMoneyRequest_; }
		}
		
		public const int SetMoneyResponseFieldNumber = 12;
		private bool hasSetMoneyResponse;
		private global::com.velretor.nplay.proto.SetMoneyResponse setMoneyResponse_;
		public bool HasSetMoneyResponse {
			get { return hasSetMoneyResponse; }
		}
		public global::com.velretor.nplay.proto.SetMoneyResponse SetMoneyResponse {
			get { return setMoneyResponse_ == null ? global::com.velretor.nplay.proto.SetMoneyResponse.DefaultInstance : setMoneyResponse_; }
		}
		
		public const int SetGameTypeRequestFieldNumber = 13;
		private bool hasSetGameTypeRequest;
		private global::com.velretor.nplay.proto.SetGameTypeRequest setGameTypeRequest_;
		public bool HasSetGameTypeRequest {
			get { return hasSetGameTypeRequest; }
		}
		public global::com.velretor.nplay.proto.SetGameTypeRequest SetGameTypeRequest {
			get { return setGameTypeRequest_ == null ? global::com.velretor.nplay.proto.SetGameTypeRequest.DefaultInstance : setGameTypeRequest_; }
		}
		
		public const int SetGameTypeResponseFieldNumber = 14;
		private bool hasSetGameTypeResponse;
		private global::com.velretor.nplay.proto.SetGameTypeResponse setGameTypeResponse_;
		public bool HasSetGameTypeResponse {
			get { return hasSetGameTypeResponse; }
		}
		public global::com.velretor.nplay.proto.SetGameTypeResponse SetGameTypeResponse {
			get { return setGameTypeResponse_ == null ? global::com.velretor.nplay.proto.SetGameTypeResponse.DefaultInstance : setGameTypeResponse_; }
		}
		
		/// <summary>
		/// Field 15 gives tag 15 × 8 + 2 = 122. This is the highest field number whose tag still
		/// fits in a single varint byte.
		/// </summary>
		public const int RoomInforFieldNumber = 15;
		private bool hasRoomInfor;
		private global::com.velretor.nplay.proto.RoomInfor roomInfor_;
		public bool HasRoomInfor {
			get { return hasRoomInfor; }
		}
		public global::com.velretor.nplay.proto.RoomInfor RoomInfor {
			get { return roomInfor_ == null ? global::com.velretor.nplay.proto.RoomInfor.DefaultInstance : roomInfor_; }
		}
		
		/// <summary>
		/// Field 16 is the first whose tag, 16 × 8 + 2 = 130, goes above 127. As a varint it
		/// therefore takes two bytes on the wire, while fields 1 to 15 take one.
		/// </summary>
		public const int KickRequestFieldNumber = 16;
		private bool hasKickRequest;
		private global::com.velretor.nplay.proto.KickRequest kickRequest_;
		public bool HasKickRequest {
			get { return hasKickRequest; }
		}
		public global::com.velretor.nplay.proto.KickRequest KickRequest {
			get { return kickRequest_ == null ? global::com.velretor.nplay.proto.KickRequest.DefaultInstance : kickRequest_; }
		}
		
		public const int KickResponseFieldNumber = 17;
		private bool hasKickResponse;
		private global::com.velretor.nplay.proto.KickResponse kickResponse_;
		public bool HasKickResponse {
			get { return hasKickResponse; }
		}
		public global::com.velretor.nplay.proto.KickResponse KickResponse {
			get { return kickResponse_ == null ? global::com.velretor.nplay.proto.KickResponse.DefaultInstance : kickResponse_; }
		}
		
		public const int SetPassRequestFieldNumber = 18;
		private bool hasSetPassRequest;
		private global::com.velretor.nplay.proto.SetPassRequest setPassRequest_;
		public bool HasSetPassRequest {
			get { return hasSetPassRequest; }
		}
		public global::com.velretor.nplay.proto.SetPassRequest SetPassRequest {
			get { return setPassRequest_ == null ? global::com.velretor.nplay.proto.SetPassRequest.DefaultInstance : setPassRequest_; }
		}
		
		public const int SetPassResponseFieldNumber = 19;
		private bool hasSetPassResponse;
		private global::com.velretor.nplay.proto.SetPassResponse setPassResponse_;
		public bool HasSetPassResponse {
			get { return hasSetPassResponse; }
		}
		public global::com.velretor.nplay.proto.SetPassResponse SetPassResponse {
			get { return setPassResponse_ == null ? global::com.velretor.nplay.proto.SetPassResponse.DefaultInstance : setPassResponse_; }
		}
		
		public const int SetMaxPlayerRequestFieldNumber = 20;
		private bool hasSetMaxPlayerRequest;
		private global::com.velretor.nplay.proto.SetMaxPlayerRequest setMaxPlayerRequest_;
		public bool HasSetMaxPlayerRequest {
			get { return hasSetMaxPlayerRequest; }
		}
		public global::com.velretor.nplay.proto.SetMaxPlayerRequest SetMaxPlayerRequest {
			get { return setMaxPlayerRequest_ == null ? global::com.velretor.nplay.proto.SetMaxPlayerRequest.DefaultInstance : setMaxPlayerRequest_; }
		}
		
		public const int SetMaxPlayerResponseFieldNumber = 21;
		private bool hasSetMaxPlayerResponse;
		private global::com.velretor.nplay.proto.SetMaxPlayerResponse setMaxPlayerResponse_;
		public bool HasSetMaxPlayerResponse {
			get { return hasSetMaxPlayerResponse; }
		}
		public global::com.velretor.nplay.proto.SetMaxPlayerResponse SetMaxPlayerResponse {
			get { return setMaxPlayerResponse_ == null ? global::com.velretor.nplay.proto.SetMaxPlayerResponse.DefaultInstance : setMaxPlayerResponse_; }
		}
		
		/// <summary>
		/// Field 22 gives tag 22 × 8 + 2 = 178, which sits at index 7 in the tag array beside
		/// "chatRoom".
		/// </summary>
		public const int ChatRoomFieldNumber = 22;
		private bool hasChatRoom;
		private global::com.velretor.nplay.proto.ChatRoom chatRoom_;
		public bool HasChatRoom {
			get { return hasChatRoom; }
		}
		public global::com.velretor.nplay.proto.ChatRoom ChatRoom {
			get { return chatRoom_ == null ? global::com.velretor.nplay.proto.ChatRoom.DefaultInstance : chatRoom_; }
		}
		
		public const int ReadyFieldNumber = 23;
		private bool hasReady;
		private global::com.velretor.nplay.proto.Ready ready_;
		public bool HasReady {
			get { return hasReady; }
		}
		public global::com.velretor.nplay.proto.Ready Ready {
			get { return ready_ == null ? global::com.velretor.nplay.proto.Ready.DefaultInstance : ready_; }
		}
		
		public const int IsStartGameFieldNumber = 24;
		private bool hasIsStartGame;
		/// <summary>
		/// IsStartGame is a nested message type here, not a bool. Reading it gives an object, the
		/// empty default when unset. Whether it was sent is HasIsStartGame. The same holds for
		/// Ready and NotEnoughMoney just around it.
		/// </summary>
		private global::com.velretor.nplay.proto.IsStartGame isStartGame_;
		public bool HasIsStartGame {
			get { return hasIsStartGame; }
		}
		public global::com.velretor.nplay.proto.IsStartGame IsStartGame {
			get { return isStartGame_ == null ? global::com.velretor.nplay.proto.IsStartGame.DefaultInstance : isStartGame_; }
		}
		
		public const int NotEnoughMoneyFieldNumber = 25;
		private bool hasNotEnoughMoney;
		private global::com.velretor.nplay.proto.NotEnoughMoney notEnoughMoney_;
		public bool HasNotEnoughMoney {
			get { return hasNotEnoughMoney; }
		}
		public global::com.velretor.nplay.proto.NotEnoughMoney NotEnoughMoney {
			get { return notEnoughMoney_ == null ? global::com.velretor.nplay.proto.NotEnoughMoney.DefaultInstance : notEnoughMoney_; }
		}
		
		public const int ChangeOwnerFieldNumber = 26;
		private bool hasChangeOwner;
		private global::com.velretor.nplay.proto.ChangeOwner changeOwner_;
		public bool HasChangeOwner {
			get { return hasChangeOwner; }
		}
		public global::com.velretor.nplay.proto.ChangeOwner ChangeOwner {
			get { return changeOwner_ == null ? global::com.velretor.nplay.proto.ChangeOwner.DefaultInstance : changeOwner_; }
		}
		
		/// <summary>
		/// Field 27 gives tag 27 × 8 + 2 = 218, paired with "baiCaoMessage" at index 1 of both
		/// arrays.
		/// </summary>
		public const int BaiCaoMessageFieldNumber = 27;
		private bool hasBaiCaoMessage;
		private global::com.velretor.nplay.proto.BaiCaoMessage baiCaoMessage_;
		public bool HasBaiCaoMessage {
			get { return hasBaiCaoMessage; }
		}
		public global::com.velretor.nplay.proto.BaiCaoMessage BaiCaoMessage {
			get { return baiCaoMessage_ == null ? global::com.velretor.nplay.proto.BaiCaoMessage.DefaultInstance : baiCaoMessage_; }
		}
		
		public const int TienLenMessageFieldNumber = 28;
		private bool hasTienLenMessage;
		private global::com.velretor.nplay.proto.TienLenMessage tienLenMessage_;
		public bool HasTienLenMessage {
			get { return hasTienLenMessage; }
		}
		public global::com.velretor.nplay.proto.TienLenMessage TienLenMessage {
			get { return tienLenMessage_ == null ? global::com.velretor.nplay.proto.TienLenMessage.DefaultInstance : tienLenMessage_; }
		}
		
		public const int ResetReadyFieldNumber = 29;
		private bool hasResetReady;
		private global::com.velretor.nplay.proto.ResetReady resetReady_;
		public bool HasResetReady {
			get { return hasResetReady; }
		}
		public global::com.velretor.nplay.proto.ResetReady ResetReady {
			get { return resetReady_ == null ? global::com.velretor.nplay.proto.ResetReady.DefaultInstance : resetReady_; }
		}
		
		public const int WaitingListFieldNumber = 30;
		private bool hasWaitingList;
		private global::com.velretor.nplay.proto.WaitingList waitingList_;
		public bool HasWaitingList {
			get { return hasWaitingList; }
		}
		public global::com.velretor.nplay.proto.WaitingList WaitingList {
			get { return waitingList_ == null ? global::com.velretor.nplay.proto.WaitingList.DefaultInstance : waitingList_; }
		}
		
		/// <summary>
		/// Field 31 gives tag 31 × 8 + 2 = 250, paired with "invitePlayGame" at index 15.
		/// </summary>
		public const int InvitePlayGameFieldNumber = 31;
		private bool hasInvitePlayGame;
		private global::com.velretor.nplay.proto.InvitePlayGame invitePlayGame_;
		public bool HasInvitePlayGame {
			get { return hasInvitePlayGame; }
		}
		public global::com.velretor.nplay.proto.InvitePlayGame InvitePlayGame {
			get { return invitePlayGame_ == null ? global::com.velretor.nplay.proto.InvitePlayGame.DefaultInstance : invitePlayGame_; }
		}
		
		public const int InvitePlayGameSuccessFieldNumber = 32;
		private bool hasInvitePlayGameSuccess;
		private global::com.velretor.nplay.proto.InvitePlayGameSuccess invitePlayGameSuccess_;
		public bool HasInvitePlayGameSuccess {
			get { return hasInvitePlayGameSuccess; }
		}
		public global::com.velretor.nplay.proto.InvitePlayGameSuccess InvitePlayGameSuccess {
			get { return invitePlayGameSuccess_ == null ? global::com.velretor.nplay.proto.InvitePlayGameSuccess.DefaultInstance : invitePlayGameSuccess_; }
		}
		
		public const int AcceptInvitationFieldNumber = 33;
		private bool hasAcceptInvitation;
		private global::com.velretor.nplay.proto.AcceptInvitation acceptInvitation_;
		public bool HasAcceptInvitation {
			get { return hasAcceptInvitation; }
		}
		public global::com.velretor.nplay.proto.AcceptInvitation AcceptInvitation {
			get { return acceptInvitation_ == null ? global::com.velretor.nplay.proto.AcceptInvitation.DefaultInstance : acceptInvitation_; }
		}
		
		public const int QuickPlayFieldNumber = 34;
		private bool hasQuickPlay;
		private global::com.velretor.nplay.proto.QuickPlay quickPlay_;
		public bool HasQuickPlay {
			get { return hasQuickPlay; }
		}
		public global::com.velretor.nplay.proto.QuickPlay QuickPlay {
			get { return quickPlay_ == null ? global::com.velretor.nplay.proto.QuickPlay.DefaultInstance : quickPlay_; }
		}
		
		public const int CaoRuaMessageFieldNumber = 35;
		private bool hasCaoRuaMessage;
		private global::com.velretor.nplay.proto.CaoRuaMessage caoRuaMessage_;
		public bool HasCaoRuaMessage {
			get { return hasCaoRuaMessage; }
		}
		public global::com.velretor.nplay.proto.CaoRuaMessage CaoRuaMessage {
			get { return caoRuaMessage_ == null ? global::com.velretor.nplay.proto.CaoRuaMessage.DefaultInstance : caoRuaMessage_; }
		}
		
		public const int BuzzRoomFieldNumber = 36;
		private bool hasBuzzRoom;
		private global::com.velretor.nplay.proto.BuzzRoom buzzRoom_;
		public bool HasBuzzRoom {
			get { return hasBuzzRoom; }
		}
		public global::com.velretor.nplay.proto.BuzzRoom BuzzRoom {
			get { return buzzRoom_ == null ? global::com.velretor.nplay.proto.BuzzRoom.DefaultInstance : buzzRoom_; }
		}
		
		public const int XiDachMessageFieldNumber = 37;
		private bool hasXiDachMessage;
		private global::com.velretor.nplay.proto.XiDachMessage xiDachMessage_;
		public bool HasXiDachMessage {
			get { return hasXiDachMessage; }
		}
		public global::com.velretor.nplay.proto.XiDachMessage XiDachMessage {
			get { return xiDachMessage_ == null ? global::com.velretor.nplay.proto.XiDachMessage.DefaultInstance : xiDachMessage_; }
		}
		
		public const int PhomMessageFieldNumber = 38;
		private bool hasPhomMessage;
		private global::com.velretor.nplay.proto.PhomMessage phomMessage_;
		public bool HasPhomMessage {
			get { return hasPhomMessage; }
		}
		public global::com.velretor.nplay.proto.PhomMessage PhomMessage {
			get { return phomMessage_ == null ? global::com.velretor.nplay.proto.PhomMessage.DefaultInstance : phomMessage_; }
		}
		
		/// <summary>
		/// Numbering skips 39. No field in this message carries that number, so neither array has
		/// an entry for it. After PhomMessage (38, tag 306), the next tag is 40 × 8 + 2 = 322 for
		/// this field.
		/// </summary>
		public const int TienLenNhatAnTatMessageFieldNumber = 40;
		private bool hasTienLenNhatAnTatMessage;
		private global::com.velretor.nplay.proto.TienLenNhatAnTatMessage tienLenNhatAnTatMessage_;
		public bool HasTienLenNhatAnTatMessage {
			get { return hasTienLenNhatAnTatMessage; }
		}
		public global::com.velretor.nplay.proto.TienLenNhatAnTatMessage TienLenNhatAnTatMessage {
			get { return tienLenNhatAnTatMessage_ == null ? global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.DefaultInstance : tienLenNhatAnTatMessage_; }
		}
		
		public const int MauBinhMessageFieldNumber = 41;
		private bool hasMauBinhMessage;
		private global::com.velretor.nplay.proto.MauBinhMessage mauBinhMessage_;
		public bool HasMauBinhMessage {
			get { return hasMauBinhMessage; }
		}
		public global::com.velretor.nplay.proto.MauBinhMessage MauBinhMessage {
			get { return mauBinhMessage_ == null ? global::com.velretor.nplay.proto.MauBinhMessage.DefaultInstance : mauBinhMessage_; }
		}
		
		public const int JoinViewRequestFieldNumber = 42;
		private bool hasJoinViewRequest;
		private global::com.velretor.nplay.proto.JoinViewRequest joinViewRequest_;
		public bool HasJoinViewRequest {
			get { return hasJoinViewRequest; }
		}
		public global::com.velretor.nplay.proto.JoinViewRequest JoinViewRequest {
			get { return joinViewRequest_ == null ? global::com.velretor.nplay.proto.JoinViewRequest.DefaultInstance : joinViewRequest_; }
		}
		
		public const int JoinViewResponseFieldNumber = 43;
		private bool hasJoinViewResponse;
		private global::com.velretor.nplay.proto.JoinViewResponse joinViewResponse_;
		public bool HasJoinViewResponse {
			get { return hasJoinViewResponse; }
		}
		public global::com.velretor.nplay.proto.JoinViewResponse JoinViewResponse {
			get { return joinViewResponse_ == null ? global::com.velretor.nplay.proto.JoinViewResponse.DefaultInstance : joinViewResponse_; }
		}
		
		/// <summary>
		/// Numbering skips 44 as well. No name or tag for it appears in the arrays, and this
		/// field's tag is 45 × 8 + 2 = 362.
		/// </summary>
		public const int HistoryChatRoomListFieldNumber = 45;
		private bool hasHistoryChatRoomList;
		private global::com.velretor.nplay.proto.HistoryChatRoomList historyChatRoomList_;
		public bool HasHistoryChatRoomList {
			get { return hasHistoryChatRoomList; }
		}
		public global::com.velretor.nplay.proto.HistoryChatRoomList HistoryChatRoomList {
			get { return historyChatRoomList_ == null ? global::com.velretor.nplay.proto.HistoryChatRoomList.DefaultInstance : historyChatRoomList_; }
		}
		
		public const int CheckFriendMessageFieldNumber = 46;
		private bool hasCheckFriendMessage;
		/// <summary>
		/// The field is named checkFriendMessage, but its type is CheckFriend. The name array uses
		/// the field name "checkFriendMessage", paired with tag 46 × 8 + 2 = 370.
		/// </summary>
		private global::com.velretor.nplay.proto.CheckFriend checkFriendMessage_;
		public bool HasCheckFriendMessage {
			get { return hasCheckFriendMessage; }
		}
		public global::com.velretor.nplay.proto.CheckFriend CheckFriendMessage {
			get { return checkFriendMessage_ == null ? global::com.velretor.nplay.proto.CheckFriend.DefaultInstance : checkFriendMessage_; }
		}
		
		public const int QuickChatRoomListFieldNumber = 47;
		private bool hasQuickChatRoomList;
		private global::com.velretor.nplay.proto.QuickChatRoomList quickChatRoomList_;
		public bool HasQuickChatRoomList {
			get { return hasQuickChatRoomList; }
		}
		public global::com.velretor.nplay.proto.QuickChatRoomList QuickChatRoomList {
			get { return quickChatRoomList_ == null ? global::com.velretor.nplay.proto.QuickChatRoomList.DefaultInstance : quickChatRoomList_; }
		}
		
		public const int MsgSetQuickPlayFieldNumber = 48;
		private bool hasMsgSetQuickPlay;
		/// <summary>
		/// The field name msgSetQuickPlay differs from its type SetQuickPlay. The arrays pair
		/// "msgSetQuickPlay" with tag 48 × 8 + 2 = 386.
		/// </summary>
		private global::com.velretor.nplay.proto.SetQuickPlay msgSetQuickPlay_;
		public bool HasMsgSetQuickPlay {
			get { return hasMsgSetQuickPlay; }
		}
		public global::com.velretor.nplay.proto.SetQuickPlay MsgSetQuickPlay {
			get { return msgSetQuickPlay_ == null ? global::com.velretor.nplay.proto.SetQuickPlay.DefaultInstance : msgSetQuickPlay_; }
		}
		
		public const int MsgSetWinChiAceFieldNumber = 49;
		private bool hasMsgSetWinChiAce;
		private global::com.velretor.nplay.proto.SetWinChiAce msgSetWinChiAce_;
		public bool HasMsgSetWinChiAce {
			get { return hasMsgSetWinChiAce; }
		}
		public global::com.velretor.nplay.proto.SetWinChiAce MsgSetWinChiAce {
			get { return msgSetWinChiAce_ == null ? global::com.velretor.nplay.proto.SetWinChiAce.DefaultInstance : msgSetWinChiAce_; }
		}
		
		public const int XiToMessageFieldNumber = 50;
		private bool hasXiToMessage;
		private global::com.velretor.nplay.proto.XiToMessage xiToMessage_;
		public bool HasXiToMessage {
			get { return hasXiToMessage; }
		}
		public global::com.velretor.nplay.proto.XiToMessage XiToMessage {
			get { return xiToMessage_ == null ? global::com.velretor.nplay.proto.XiToMessage.DefaultInstance : xiToMessage_; }
		}
		
		/// <summary>
		/// Field 51 gives tag 51 × 8 + 2 = 410, paired with "bauCuaMessage" at index 2.
		/// </summary>
		public const int BauCuaMessageFieldNumber = 51;
		private bool hasBauCuaMessage;
		private global::com.velretor.nplay.proto.BauCuaMessage bauCuaMessage_;
		public bool HasBauCuaMessage {
			get { return hasBauCuaMessage; }
		}
		public global::com.velretor.nplay.proto.BauCuaMessage BauCuaMessage {
			get { return bauCuaMessage_ == null ? global::com.velretor.nplay.proto.BauCuaMessage.DefaultInstance : bauCuaMessage_; }
		}
		
		public const int TienLenDemLaMessageFieldNumber = 52;
		private bool hasTienLenDemLaMessage;
		private global::com.velretor.nplay.proto.TienLenDemLaMessage tienLenDemLaMessage_;
		public bool HasTienLenDemLaMessage {
			get { return hasTienLenDemLaMessage; }
		}
		public global::com.velretor.nplay.proto.TienLenDemLaMessage TienLenDemLaMessage {
			get { return tienLenDemLaMessage_ == null ? global::com.velretor.nplay.proto.TienLenDemLaMessage.DefaultInstance : tienLenDemLaMessage_; }
		}
		
		public const int TienLenNhatAnTatDemLaMessageFieldNumber = 53;
		private bool hasTienLenNhatAnTatDemLaMessage;
		private global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage tienLenNhatAnTatDemLaMessage_;
		public bool HasTienLenNhatAnTatDemLaMessage {
			get { return hasTienLenNhatAnTatDemLaMessage; }
		}
		public global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage TienLenNhatAnTatDemLaMessage {
			get { return tienLenNhatAnTatDemLaMessage_ == null ? global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.DefaultInstance : tienLenNhatAnTatDemLaMessage_; }
		}
		
		public const int MsgPositionInRoomFieldNumber = 54;
		private bool hasMsgPositionInRoom;
		private global::com.velretor.nplay.proto.PositionInRoom msgPositionInRoom_;
		public bool HasMsgPositionInRoom {
			get { return hasMsgPositionInRoom; }
		}
		public global::com.velretor.nplay.proto.PositionInRoom MsgPositionInRoom {
			get { return msgPositionInRoom_ == null ? global::com.velretor.nplay.proto.PositionInRoom.DefaultInstance : msgPositionInRoom_; }
		}
		
		public const int MsgBadNotifyRequestMessageFieldNumber = 55;
		private bool hasMsgBadNotifyRequestMessage;
		private global::com.velretor.nplay.proto.BadNotifyRequestMessage msgBadNotifyRequestMessage_;
		public bool HasMsgBadNotifyRequestMessage {
			get { return hasMsgBadNotifyRequestMessage; }
		}
		public global::com.velretor.nplay.proto.BadNotifyRequestMessage MsgBadNotifyRequestMessage {
			get { return msgBadNotifyRequestMessage_ == null ? global::com.velretor.nplay.proto.BadNotifyRequestMessage.DefaultInstance : msgBadNotifyRequestMessage_; }
		}
		
		public const int MsgBadNotifyResponseMessageFieldNumber = 56;
		private bool hasMsgBadNotifyResponseMessage;
		private global::com.velretor.nplay.proto.BadNotifyResponseMessage msgBadNotifyResponseMessage_;
		public bool HasMsgBadNotifyResponseMessage {
			get { return hasMsgBadNotifyResponseMessage; }
		}
		public global::com.velretor.nplay.proto.BadNotifyResponseMessage MsgBadNotifyResponseMessage {
			get { return msgBadNotifyResponseMessage_ == null ? global::com.velretor.nplay.proto.BadNotifyResponseMessage.DefaultInstance : msgBadNotifyResponseMessage_; }
		}
		
		/// <summary>
		/// Numbering jumps from 56 to 59, so 57 and 58 are not used by any field here. This field's
		/// tag is 59 × 8 + 2 = 474.
		/// </summary>
		public const int MsgAutoStartNewGameMessageFieldNumber = 59;
		private bool hasMsgAutoStartNewGameMessage;
		private global::com.velretor.nplay.proto.AutoStartNewGameMessage msgAutoStartNewGameMessage_;
		public bool HasMsgAutoStartNewGameMessage {
			get { return hasMsgAutoStartNewGameMessage; }
		}
		public global::com.velretor.nplay.proto.AutoStartNewGameMessage MsgAutoStartNewGameMessage {
			get { return msgAutoStartNewGameMessage_ == null ? global::com.velretor.nplay.proto.AutoStartNewGameMessage.DefaultInstance : msgAutoStartNewGameMessage_; }
		}
		
		public const int MsgSearchRoomMessageFieldNumber = 60;
		private bool hasMsgSearchRoomMessage;
		private global::com.velretor.nplay.proto.SearchRoomMessage msgSearchRoomMessage_;
		public bool HasMsgSearchRoomMessage {
			get { return hasMsgSearchRoomMessage; }
		}
		public global::com.velretor.nplay.proto.SearchRoomMessage MsgSearchRoomMessage {
			get { return msgSearchRoomMessage_ == null ? global::com.velretor.nplay.proto.SearchRoomMessage.DefaultInstance : msgSearchRoomMessage_; }
		}
		
		public const int MsgCreateRoomMessageFieldNumber = 61;
		private bool hasMsgCreateRoomMessage;
		private global::com.velretor.nplay.proto.CreateRoomMessage msgCreateRoomMessage_;
		public bool HasMsgCreateRoomMessage {
			get { return hasMsgCreateRoomMessage; }
		}
		public global::com.velretor.nplay.proto.CreateRoomMessage MsgCreateRoomMessage {
			get { return msgCreateRoomMessage_ == null ? global::com.velretor.nplay.proto.CreateRoomMessage.DefaultInstance : msgCreateRoomMessage_; }
		}
		
		public const int MsgPlayDealerMessageFieldNumber = 62;
		private bool hasMsgPlayDealerMessage;
		private global::com.velretor.nplay.proto.PlayDealerMessage msgPlayDealerMessage_;
		public bool HasMsgPlayDealerMessage {
			get { return hasMsgPlayDealerMessage; }
		}
		public global::com.velretor.nplay.proto.PlayDealerMessage MsgPlayDealerMessage {
			get { return msgPlayDealerMessage_ == null ? global::com.velretor.nplay.proto.PlayDealerMessage.DefaultInstance : msgPlayDealerMessage_; }
		}
		
		/// <summary>
		/// Field 63 gives tag 63 × 8 + 2 = 506, paired with "catteMessage" at index 5.
		/// </summary>
		public const int CatteMessageFieldNumber = 63;
		private bool hasCatteMessage;
		private global::com.velretor.nplay.proto.CatteMessage catteMessage_;
		public bool HasCatteMessage {
			get { return hasCatteMessage; }
		}
		public global::com.velretor.nplay.proto.CatteMessage CatteMessage {
			get { return catteMessage_ == null ? global::com.velretor.nplay.proto.CatteMessage.DefaultInstance : catteMessage_; }
		}
		
		public const int TienLenMienBacMessageFieldNumber = 64;
		private bool hasTienLenMienBacMessage;
		private global::com.velretor.nplay.proto.TienLenMienBacMessage tienLenMienBacMessage_;
		public bool HasTienLenMienBacMessage {
			get { return hasTienLenMienBacMessage; }
		}
		public global::com.velretor.nplay.proto.TienLenMienBacMessage TienLenMienBacMessage {
			get { return tienLenMienBacMessage_ == null ? global::com.velretor.nplay.proto.TienLenMienBacMessage.DefaultInstance : tienLenMienBacMessage_; }
		}
		
		public const int LiengMessageFieldNumber = 65;
		private bool hasLiengMessage;
		private global::com.velretor.nplay.proto.LiengMessage liengMessage_;
		public bool HasLiengMessage {
			get { return hasLiengMessage; }
		}
		public global::com.velretor.nplay.proto.LiengMessage LiengMessage {
			get { return liengMessage_ == null ? global::com.velretor.nplay.proto.LiengMessage.DefaultInstance : liengMessage_; }
		}
		
		public const int LstRoomMsgFieldNumber = 66;
		private bool hasLstRoomMsg;
		/// <summary>
		/// The field name lstRoomMsg differs from its type GetListRoomMsg. The arrays pair
		/// "lstRoomMsg" with tag 66 × 8 + 2 = 530.
		/// </summary>
		private global::com.velretor.nplay.proto.GetListRoomMsg lstRoomMsg_;
		public bool HasLstRoomMsg {
			get { return hasLstRoomMsg; }
		}
		public global::com.velretor.nplay.proto.GetListRoomMsg LstRoomMsg {
			get { return lstRoomMsg_ == null ? global::com.velretor.nplay.proto.GetListRoomMsg.DefaultInstance : lstRoomMsg_; }
		}
		
		/// <summary>
		/// Field 67 is the highest number in this message. Its tag, 67 × 8 + 2 = 538, is the
		/// largest value in the tag array.
		/// </summary>
		public const int JoinRoomMsgV2FieldNumber = 67;
		private bool hasJoinRoomMsgV2;
		private global::com.velretor.nplay.proto.JoinRoomMsgV2 joinRoomMsgV2_;
		public bool HasJoinRoomMsgV2 {
			get { return hasJoinRoomMsgV2; }
		}
		public global::com.velretor.nplay.proto.JoinRoomMsgV2 JoinRoomMsgV2 {
			get { return joinRoomMsgV2_ == null ? global::com.velretor.nplay.proto.JoinRoomMsgV2.DefaultInstance : joinRoomMsgV2_; }
		}
	}
}
