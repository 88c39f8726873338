/*
 * Turns in-game server replies and pushes into calls on UI listener interfaces. OnBroadCastMessage
 * first offers each result to the processor for the selected game. Only when that processor does
 * not claim the result does the switch on the sub-command handle it: it casts the model to the
 * matching message type and broadcasts it through the shared MessageEventMgr. A SET_GAME_TYPE
 * reply swaps that processor through CreateGameHandler, so game-specific messages reach a game
 * processor only after the game type is set. Several room-setting replies also write into
 * RoomController's shared room data before listeners are notified.
 */
using CoreFramework.MessageEvent;
using MessageModel.IngameModel;
using MessageShared;
using MessageUI.InRoom;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/*************
 * 
 * Xử lý logic message game
 * 
 * ***********************/
public class IngameEventProcessor : IMessageBroadCaster
{
	/// <summary>
	/// Game-specific processor chosen by the last SET_GAME_TYPE reply. It stays null until then,
	/// and it becomes null again when a game id has no processor; in both cases every message goes
	/// straight to the switch below.
	/// </summary>
	private ISubMessageBroadCaster _currentGameHandler;

	public IngameEventProcessor()
	{
	}

	public void OnBroadCastMessage(CoreFramework.Dispatcher.IDispatchResult result)
	{
		var messageEventMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
		var msgResult = result as MessageModel.GameMessageDispatchResult;

		// A true return means the game processor consumed the message, so the generic handling is
		// skipped. A false return lets the shared lobby and room cases run even while a game is
		// active.
		if (_currentGameHandler != null && _currentGameHandler.OnBroadCastMessage(result))
		{
			return;
		}

		// Sub-commands with no case here are ignored without error.
		switch (msgResult.MessageSubCommand)
		{
			// In game, home
			case (int)P_IN_GAME.LIST_GAME:
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x =>
				{
					var model = msgResult.Model as MsgGetListGame;
					x.OnGetGameList(model.GameListData);
				});
				break;

			case (int)P_IN_GAME.SET_GAME_TYPE:						// Set game type
				var resSetGameType = msgResult.Model as MsgSetGameType;
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnSetGameType(resSetGameType.IsSuccess, resSetGameType.IsInvited, resSetGameType.GameId));
				// The processor is replaced after listeners hear the result, using the reply's
				// GameId whatever IsSuccess says. A new instance is built each time, so nothing
				// carries over from the previous game's processor.
				_currentGameHandler = CreateGameHandler(resSetGameType.GameId);
				break;

			case (int)P_IN_GAME.GET_CHANNEL_LIST:					// Get channel list
				var resGetChannelList = msgResult.Model as MsgGetChannelList;
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnGetChannelList(resGetChannelList.ChannelListData));
				break;

			case (int)P_IN_GAME.GET_ROOM_LIST:						// Get room list
				var resGetRoomList = msgResult.Model as MsgGetRoomList;
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnGetRoomList(resGetRoomList.RoomListData));
				break;

			case (int)P_IN_GAME.GET_ROOM_LIST_V2:						// Get room list
				var resGetRoomListV2 = msgResult.Model as MsgGetRoomListV2;
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnGetRoomListV2(resGetRoomListV2.RoomListData, resGetRoomListV2.DefaultSortType));
				break;

			case (int)P_IN_GAME.JOIN_ROOM:							// Join room
				var resJoinRoom = msgResult.Model as MsgJoinRoom;
				// On success, both lobby and room listeners learn the channel and room. The
				// closing lobby call below runs in both outcomes, so a failed join produces only
				// that one notification, carrying Content.
				if (resJoinRoom.IsSuccess)
				{
					messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnJoinRoomV2(resJoinRoom.ChannelId, resJoinRoom.ChannelLevel));
					messageEventMgr.BroadcastEvent<IInRoomInfor>(x => x.OnJoinRoom(resJoinRoom.ChannelId, resJoinRoom.ChannelLevel, resJoinRoom.RoomId, resJoinRoom.MaxPlayer, resJoinRoom.IsLastPlaying, resJoinRoom.IsCrash));
				}
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnJoinRoom(resJoinRoom.IsSuccess, resJoinRoom.Content, resJoinRoom.IsDealerRoom));
				break;

			// In room
			case (int)P_IN_GAME.UPDATE_ROOM_INFOR:				// Update room
				var resUpdateInRoom = msgResult.Model as MsgUpdateRoomInfor;
				messageEventMgr.BroadcastEvent<IInRoomInfor>(x => x.OnUpdateUserInRoom(resUpdateInRoom.InRoomInfor));
				break;

			case (int)P_IN_GAME.SET_MONEY:							// Update room money
				var resSetMoney = msgResult.Model as MsgSetMoney;
				// Room data is updated before the broadcast, so listeners that read RoomController
				// already see the new money.
				CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.RoomMoney = resSetMoney.Money;
				messageEventMgr.BroadcastEvent<IRoomInfoUpdate>(x => x.OnUpdateRoomMoney(resSetMoney.Money, resSetMoney.MessageContent));
				break;

			case (int)P_IN_GAME.SET_PASSWORD:						// Set password
				var resSetPassword = msgResult.Model as MsgSetPassword;
				messageEventMgr.BroadcastEvent<IRoomInfoUpdate>(x => x.OnUpdateRoomPassword(resSetPassword.MessageContent));
				break;

			case (int)P_IN_GAME.SET_MAX_PLAYER:						// Set max player 
				var resSetMaxPlayer = msgResult.Model as MsgSetMaxPlayer;
				// The stored maximum changes only on success, but listeners are told in both
				// cases. They receive IsSuccess together with the reported MaxPlayer.
				if (resSetMaxPlayer.IsSuccess)
				{
					CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.MaxPlayer = resSetMaxPlayer.MaxPlayer;
				}
				messageEventMgr.BroadcastEvent<IRoomInfoUpdate>(x => x.OnUpdateRoomMaxPlayer(resSetMaxPlayer.IsSuccess, resSetMaxPlayer.MessageContent, resSetMaxPlayer.MaxPlayer));
				break;

			case (int)P_IN_GAME.SET_MAUBINH_WIN_CHI_ACE:						// Set maubinh win chi at
				var resSetMaubinhWinChiAce = msgResult.Model as MsgSetWinChiAce;
				CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.IsMaubinhWinChiAceType = resSetMaubinhWinChiAce.IsWinChiAce;
				messageEventMgr.BroadcastEvent<IMaubinhRoomInfoUpdate>(x => x.OnUpdateWinChiAce(resSetMaubinhWinChiAce.IsWinChiAce, resSetMaubinhWinChiAce.MessageContent));
				break;

			case (int)P_IN_GAME.SET_TIMER:						// Update game timer
				var resSetGameTimer = msgResult.Model as MsgSetGameTimer;
				// The time limit is stored in the QuickPlayType field of the shared room data.
				CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.QuickPlayType = resSetGameTimer.TimeLimit;
				messageEventMgr.BroadcastEvent<IRoomInfoUpdate>(x => x.OnUpdateGameTimer(resSetGameTimer.TimeLimit, resSetGameTimer.MessageContent));
				break;

			case (int)P_IN_GAME.LEAVE_GAME:							// Update leave room
				var resLeaveGame = msgResult.Model as MsgLeaveGame;
				// Room listeners always hear the leave. IsInvite then picks between moving to
				// another room and showing the leave message.
				messageEventMgr.BroadcastEvent<IInRoomInfor>(x => x.OnLeaveRoom());
				if (resLeaveGame.IsInvite)
				{
					messageEventMgr.BroadcastEvent<IRoomInfoUpdate>(x => x.OnLeaveToJoinOtherRoom());
				}
				else
				{
					messageEventMgr.BroadcastEvent<IRoomInfoUpdate>(x => x.OnLeaveRoom(resLeaveGame.MessageContent));
				}
				break;

			case (int)P_IN_GAME.BUZZ:							// Buzz
				var resBuzz = msgResult.Model as MsgBuzz;
				messageEventMgr.BroadcastEvent<IBuzzUpdate>(x => x.OnBuzzRoom(resBuzz.UserId, resBuzz.Username, resBuzz.MessageContent));
				break;

			case (int)P_IN_GAME.READY:								// Update user ready
				var resMsgReady = msgResult.Model as MsgReady;
				messageEventMgr.BroadcastEvent<IInRoomInfor>(x => x.OnUpdateUserReady(resMsgReady.UserId, resMsgReady.IsReady));
				break;

			case (int)P_IN_GAME.RESET_READY:						// Reset user ready
				var resResetReady = msgResult.Model as MsgResetReady;
				// Sends one ready update per listed user, each lambda using its own item; an empty
				// list sends nothing.
				foreach (var item in resResetReady.ListReset)
				{
					messageEventMgr.BroadcastEvent<IInRoomInfor>(x => x.OnUpdateUserReady(item.UserId, item.IsReady));
				}
				break;

			case (int)P_IN_GAME.CHANGE_OWNER:						// Change Owner
				var resChangeOwner = msgResult.Model as MsgChangeOwner;
				messageEventMgr.BroadcastEvent<IInRoomInfor>(x => x.OnChangeOwner(resChangeOwner.UserId));
				messageEventMgr.BroadcastEvent<IRoomInfoUpdate>(x => x.OnChangeOwner(resChangeOwner.UserId, resChangeOwner.MessageContent));
				break;

			case (int)P_IN_GAME.GET_INFO_REPORT:					// Report response
				var resRepresponse = msgResult.Model as MsgReportResponse;
				messageEventMgr.BroadcastEvent<IReportContent>(x => x.OnGetReportContent(resRepresponse.ReportInfo));
				break;

			// Invite
			case (int)P_IN_GAME.INVITE:								// Receive invition
				var resInvite = msgResult.Model as MessageModel.IngameModel.MsgInvite;
				messageEventMgr.BroadcastEvent<IInvitePlay>(x => x.OnInvite(resInvite.GameId, resInvite.ChannelId, resInvite.ChannelLevel, resInvite.RoomId, resInvite.RoomMoney, resInvite.InviterName, resInvite.Password));
				break;

			// User profile
			case (int)P_IN_GAME.GET_INFO_IN_ROOM:					// Get user profile
				var resGetUserInRoomInfo = msgResult.Model as MsgGetInRoomUserInfo;
				messageEventMgr.BroadcastEvent<IUserInRoomUpdate>(x => x.OnGetUserInRoomInfo(resGetUserInRoomInfo.Profile));
				break;

			// Invite 
			case (int)P_IN_GAME.LIST_INVITE_USER:					// List invite user
				var resListInviteUser = msgResult.Model as MsgListInviteUser;
				messageEventMgr.BroadcastEvent<IUserInRoomUpdate>(x => x.OnGetListInviteUser(resListInviteUser.ListUser));
				break;

			//Chat
			case (int)P_IN_GAME.CHAT:
				var resChat = msgResult.Model as MsgChat;
				// Only TEXT and EMOTION are handled; any other chat type is dropped.
				if (resChat.Type == ChatType.TEXT)
				{
					messageEventMgr.BroadcastEvent<IChatUpdate>(x => x.OnChat(resChat.UserId, resChat.UserName, resChat.Context));
				}
				else if (resChat.Type == ChatType.EMOTION)
				{
					messageEventMgr.BroadcastEvent<IChatUpdate>(x => x.OnEmoChat(resChat.UserId, resChat.UserName, resChat.EmoId));
				}
				break;

			//Quick chat
			case (int)P_IN_GAME.QUICK_CHAT:
				var resQuickChat = msgResult.Model as MsgListQuickChat;
				messageEventMgr.BroadcastEvent<IQuickChatUpdate>(x => x.OnQuickChat(resQuickChat.ListQuickChats, resQuickChat.ListConfigRoomMoney));
				break;

			// Push message room update
			case (int)P_IN_GAME.PUSH_ROOM_UPDATE:					// Room data updated
				// This push reuses the MsgGetRoomList model but goes to OnRoomUpdated rather than
				// OnGetRoomList.
				var resPushUpdateRooms = msgResult.Model as MsgGetRoomList;
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnRoomUpdated(resPushUpdateRooms.RoomListData));
				break;

			case (int)P_IN_GAME.PUSH_ROOM_UPDATE_V2:					// Room data updated
				var resPushUpdateRoomsV2 = msgResult.Model as MsgGetRoomListV2;
				messageEventMgr.BroadcastEvent<ILobbyInfor>(x => x.OnRoomUpdatedV2(resPushUpdateRoomsV2.RoomListData));
				break;

			case (int)P_IN_GAME.PUSH_KICK_USER:					   // Kick user out from room
				var resKickUser = msgResult.Model as MsgKickUser;
				// IsUser decides whether the kicked id belongs to the local player.
				if (CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsUser(resKickUser.UserId))
				{
					messageEventMgr.BroadcastEvent<IServerPushNotification>(x => x.OnPushDialogMessage(resKickUser.MessageContent)); // show dialog message to confirm leave game if current user is kicked
				}
				else
				{
					messageEventMgr.BroadcastEvent<IServerPushNotification>(x => x.OnPushToastMessage(resKickUser.MessageContent));  // show toast message to notice current user within room if another user is kicked
				}

				break;

			//Auto start
			case (int)P_IN_GAME.PUSH_AUTO_START: // Auto start and countdown
				var pushAutoStart = msgResult.Model as MessageModel.IngameModel.MsgAutoStartGame;
				if (pushAutoStart.IsWait) // reset
				{
					messageEventMgr.BroadcastEvent<IAutoStartGame>(x => x.OnResetAutoStartGame());
				}
				else // start countdown
				{
					messageEventMgr.BroadcastEvent<IAutoStartGame>(x => x.OnAutoStartGame(pushAutoStart.CoolDownDuration));
				}

				break;
		}
	}

	/// <summary>
	/// Maps a game id to a new processor instance. Five ids (CMN_BINH and the four TLMN variants)
	/// share TLMNEventProcessor, and POKER maps to XitoEventProcessor. Any unlisted id returns
	/// null, which leaves the caller with no game processor.
	/// </summary>
	private ISubMessageBroadCaster CreateGameHandler(int gameId)
	{
		switch (gameId)
		{
			case (int)Module.CMN_BINH:
			case (int)Module.TLMN_SOLO:
			case (int)Module.TLMN_DEMLA:
			case (int)Module.TLMN_MIENBAC:
			case (int)Module.TLMN_DUUTHO:
				{
					return new TLMNEventProcessor();
				}
			case (int)Module.MAUBINH:
				{
					return new MaubinhEventProcessor();
				}
			case (int)Module.PHOM:
				{
					return new PhomEventProcessor();
				}
			case (int)Module.POKER:
				{
					return new XitoEventProcessor();
				}
			case (int)Module.BAICAO:
				{
					return new BaicaoEventProcessor();
				}
			case (int)Module.LIENG:
				{
					return new LiengEventProcessor();
				}
			default:
				return null;
		}
	}
}
