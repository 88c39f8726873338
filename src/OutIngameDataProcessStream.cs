/*
 * Encodes outgoing in-game commands into InGameMessage protobufs, trying a per-game encoder first.
 * The constructor runs Initialize on another thread; it forces the message type's static setup and
 * registers one sub-stream per GameId in SubStreamMap under subStreamLock. OnCustomCommand picks
 * which game's sub-stream Process consults. Process passes that sub-stream the shared builder, the
 * command and the model, and falls back to its own switch for lobby, room and social requests only
 * if the sub-stream declines. The result is one partially built message in reData, and
 * CreateRoomInfo supplies the channel, level and room address that most room-scoped commands
 * attach.
 */
using com.velretor.nplay.proto;
using CoreFramework.Stream;
using MessageModel.IngameModel;
using System;
using CoreFramework.CoreModel;
using System.Collections.Generic;
using CoreFramework.Thread;
using Google.ProtocolBuffers;
using UnityEngine;

public class OutIngameDataProcessStream : ISubStream, ISubableStream, IStreamCustomCommand
{
    /// <summary>
    /// Guards SubStreamMap, which Initialize fills on a worker thread while Process may already be
    /// reading it.
    /// </summary>
    private object subStreamLock = new object();
    /// <summary>
    /// Game id whose sub-stream Process tries first. The value -1 means none is selected, so every
    /// command goes straight to the generic switch.
    /// </summary>
    private int _currentProcessGameId = -1;

    public OutIngameDataProcessStream() {
		SubStreamMap = new Dictionary<int, ISubStream>();
		ThreadHelper.Run(Initialize);
	}

	private void Initialize()
	{
		try
		{
			InGameMessage.Builder builder = InGameMessage.CreateBuilder();
		}
		catch (TypeInitializationException)
		{
		}
		catch (Exception)
		{
		}

		// Dictionary.Add throws on a duplicate key, so each GameId can be registered only once
		// here.
		lock (subStreamLock)
		{
			SubStreamMap.Add((int)GameId.TLMN, new OutTLMNDataProcessStream());
			SubStreamMap.Add((int)GameId.TLMN_NAT, new OutTLMN_NATDataProcessStream());
			SubStreamMap.Add((int)GameId.TLMN_DL, new OutTLMN_DLDataProcessStream());
			SubStreamMap.Add((int)GameId.TLMN_DL_NAT, new OutTLMN_NATDLDataProcessStream());
			SubStreamMap.Add((int)GameId.MAUBINH, new OutMaubinhDataProcessStream());
			SubStreamMap.Add((int)GameId.PHOM, new OutPhomDataProcessStream());
			SubStreamMap.Add((int)GameId.XITO, new OutXitoDataProcessStream());
			SubStreamMap.Add((int)GameId.BACAY, new OutBaicaoDataProcessStream());
			SubStreamMap.Add((int)GameId.TLMB, new OutTLMBDataProcessStream());
			SubStreamMap.Add((int)GameId.LIENG, new OutLiengDataProcessStream());
		}
	}

	/// <summary>
	/// Keyed by the integer value of GameId and filled by Initialize; reads and writes inside this
	/// class go through subStreamLock.
	/// </summary>
	public Dictionary<int, ISubStream> SubStreamMap { get; private set; }

	/// <summary>
	/// args[0] is a command code, and 1000 is the only one acted on. For that code, args[1] becomes
	/// the game id for later Process calls; for example, (1000, (int)GameId.PHOM) makes the Phom
	/// sub-stream see every command first. Other codes are ignored.
	/// </summary>
	public void OnCustomCommand(params object[] args) {
		int ccommand = (int)args[0];

		if(ccommand == 1000) 
		{
			_currentProcessGameId = (int)args[1];
		}
	}

	/// <summary>
	/// args[0] must be an InGameCommand and args[1] the message model; a model of the wrong type
	/// becomes null through the as casts. Returns true when a sub-stream or a case handled the
	/// command. Returns false when builder creation fails, leaving reData null, or when no case
	/// matches, in which case reData still holds the command-only message.
	/// </summary>
	public bool Process(out object[] reData, params object[] args)
	{
		InGameMessage.Builder builder = null;
		reData = null;
		try
		{
			builder = InGameMessage.CreateBuilder();
		}
		catch (TypeInitializationException)
		{
			return false;
		}
		catch (Exception)
		{
			return false;
		}

		var ret = true;

		InGameCommand messageType = (InGameCommand)args[0];
		var messageBody = args[1] as CoreFramework.CoreModel.IMessageBaseModel;
		builder.SetCommand(messageType);

		// The sub-stream receives the same builder with the command already set, and if it returns
		// true its reData is returned unchanged. If it returns false, anything it set on the
		// builder remains, the generic switch continues, and reData is overwritten at the end. An
		// id missing from the map, as before Initialize has registered it, also falls through.
		if(_currentProcessGameId != -1)
		{
			ISubStream processStream = null;

			// The lock stays held for the whole sub-stream Process call, so Initialize's
			// registration and concurrent Process calls wait for it to finish.
			lock (subStreamLock)
			{
				if (SubStreamMap.TryGetValue(_currentProcessGameId, out processStream))
				{
					if(processStream.Process(out reData, builder, messageType, messageBody)){
						return true;
					}
				}
			}
		}

		switch (messageType)
		{
			// Lobby-level requests like this one carry only the command.
			case InGameCommand.GET_LIST_GAME:
				{
					break;
				}
			// Create and search requests put game id, channel level and money in their own
			// messages instead of a RoomInfor block.
			case InGameCommand.CREATE_NEW_ROOM:
				{
					var msgCreateRoom = messageBody as MsgCreateRoom;
					CreateRoomMessage.Builder createRoomMessage = CreateRoomMessage.CreateBuilder();
					createRoomMessage.SetGameId(msgCreateRoom.GameId);
					createRoomMessage.SetChannelLevel(msgCreateRoom.ChannelLevel);
					createRoomMessage.SetMoney(msgCreateRoom.Money);
					builder.SetMsgCreateRoomMessage(createRoomMessage);
					break;
				}
			case InGameCommand.SEARCH_ROOM:
				{
					var msgSearchRoom = messageBody as MsgSearchRoom;
					SearchRoomMessage.Builder searchMessage = SearchRoomMessage.CreateBuilder();
					searchMessage.SetGameId(msgSearchRoom.GameId);
					searchMessage.SetChannelLevel(msgSearchRoom.ChannelLevel);
					searchMessage.SetMoney(msgSearchRoom.Money);
					searchMessage.SetRoomId(msgSearchRoom.RoomId);
					builder.SetMsgSearchRoomMessage(searchMessage);
					break;
				}
			case InGameCommand.SET_GAME_TYPE:
				{
					var msgSetGameType = messageBody as MsgSetGameType;
					SetGameTypeRequest.Builder setGameType = SetGameTypeRequest.CreateBuilder();
					setGameType.SetGameId(msgSetGameType.GameId);
					builder.SetSetGameTypeRequest(setGameType);
					break;
				}
			case InGameCommand.REQUEST_CHANNEL_LIST:
				{
					break;
				}
			
			case InGameCommand.REQUEST_ROOM_LIST:
				{
					var msgRequestRoomList = messageBody as MsgGetRoomList;
					GameRoomListRequest.Builder roomListRequestBuilder = GameRoomListRequest.CreateBuilder();
					roomListRequestBuilder.SetGameChannelId(msgRequestRoomList.ChannelId);
					roomListRequestBuilder.SetGameChannelLevel(msgRequestRoomList.ChannelLevel);

					builder.SetGameRoomListRequest(roomListRequestBuilder);
					break;
				}
			case InGameCommand.GET_LIST_ROOM_V2:
				{
					var msgGetRoomList = messageBody as MsgGetRoomListV2;
					var getRoomListMsgBuilder = GetListRoomMsg.CreateBuilder();
					getRoomListMsgBuilder.SetGameid(msgGetRoomList.GameId);

					builder.SetLstRoomMsg(getRoomListMsgBuilder);
					break;
				}
			
			// Joining sends the password and crash flag together with the RoomInfor address of the
			// target room. JOIN_ROOM_V2 below sends only a bet amount.
			case InGameCommand.JOIN_ROOM:
				{
					var msgJoinRoom = messageBody as MsgJoinRoom;
					JoinBoardRequest.Builder joinBoardRequest = JoinBoardRequest.CreateBuilder();
					joinBoardRequest.SetPassword(msgJoinRoom.RoomPassword);
					joinBoardRequest.SetIsCrash(msgJoinRoom.IsCrash);
					builder.SetRoomInfor(CreateRoomInfo(msgJoinRoom));
					builder.SetJoinBoardRequest(joinBoardRequest);
					break;
				}
			
			case InGameCommand.JOIN_ROOM_V2:
				{
					var msgJoinRoom = messageBody as MsgJoinRoomV2;
					JoinRoomMsgV2.Builder joinBoardRequest = JoinRoomMsgV2.CreateBuilder();
					joinBoardRequest.SetBetMoney(msgJoinRoom.BetMoney);
					builder.SetJoinRoomMsgV2(joinBoardRequest);
					break;
				}
			// Resend, leave, buzz and start carry nothing but the room address built by
			// CreateRoomInfo.
			case InGameCommand.RESEND_DATA:
				{
					builder.SetRoomInfor(CreateRoomInfo(messageBody as MsgBaseInRoomChannel));
					break;
				}
			case InGameCommand.SET_MONEY:
				{
					var msgSetMoney = messageBody as MsgSetMoney;
					SetMoneyRequest.Builder setMoneyRequest = SetMoneyRequest.CreateBuilder();
					setMoneyRequest.SetMoney(msgSetMoney.Money);
					builder.SetRoomInfor(CreateRoomInfo(msgSetMoney));
					builder.SetSetMoneyRequest(setMoneyRequest);
					break;
				}
			
			case InGameCommand.SET_PASS:
				{
					var msgSetPass = messageBody as MsgSetPassword;
					SetPassRequest.Builder setPassRequest = SetPassRequest.CreateBuilder();
					setPassRequest.SetPass(msgSetPass.Password);
					builder.SetRoomInfor(CreateRoomInfo(msgSetPass));
					builder.SetSetPassRequest(setPassRequest);
					break;
				}
			case InGameCommand.SET_MAX_PLAYER:
				{
					var msgSetMaxPlayer = messageBody as MsgSetMaxPlayer;
					SetMaxPlayerRequest.Builder setMaxPlayerRequest = SetMaxPlayerRequest.CreateBuilder();
					setMaxPlayerRequest.SetMaxPlayer(msgSetMaxPlayer.MaxPlayer);
					builder.SetRoomInfor(CreateRoomInfo(msgSetMaxPlayer));
					builder.SetSetMaxPlayerRequest(setMaxPlayerRequest);
					break;
				}
			case InGameCommand.SET_WIN_CHI_ACE:
				{
					var msgSetWinChiAce = messageBody as MsgSetWinChiAce;
					SetWinChiAce.Builder setWinChiAce = SetWinChiAce.CreateBuilder();
					setWinChiAce.SetStatus(msgSetWinChiAce.IsWinChiAce);
					builder.SetRoomInfor(CreateRoomInfo(msgSetWinChiAce));
					builder.SetMsgSetWinChiAce(setWinChiAce);
					break;
				}
			case InGameCommand.SET_QUICK_PLAY:
				{
					var msgSetQuickPlay = messageBody as MsgSetGameTimer;
					SetQuickPlay.Builder setQuickPlay = SetQuickPlay.CreateBuilder();
					// The model value is multiplied by 1000 before sending, so a TimeLimit of 15
					// goes out as 15000.
					setQuickPlay.SetTimeLimit(msgSetQuickPlay.TimeLimit * 1000);
					builder.SetRoomInfor(CreateRoomInfo(msgSetQuickPlay));
					builder.SetMsgSetQuickPlay(setQuickPlay);
					break;
				}
			
			case InGameCommand.RECEIVE_COMPLETE:
				{
					break;
				}
			case InGameCommand.LEAVE_GAME:
				{
					builder.SetRoomInfor(CreateRoomInfo(messageBody as MsgBaseInRoomChannel));
					break;
				}
			case InGameCommand.KICK_PLAYER:
				{
					var msgKickUser = messageBody as MsgKickUser;
					KickRequest.Builder kickRequest = KickRequest.CreateBuilder();
					kickRequest.SetUserID(msgKickUser.UserId);
					builder.SetRoomInfor(CreateRoomInfo(msgKickUser));
					builder.SetKickRequest(kickRequest);
					break;
				}
			
			case InGameCommand.BUZZ_ROOM:
				{
					builder.SetRoomInfor(CreateRoomInfo(messageBody as MsgBaseInRoomChannel));
					break;
				}
			
			case InGameCommand.QUICK_PLAY:
				{
					var msgQuickPlay = messageBody as MsgQuickPlay;
					com.velretor.nplay.proto.QuickPlay.Builder quickPlayBuilder = com.velretor.nplay.proto.QuickPlay.CreateBuilder();
					quickPlayBuilder.SetPlayMode(msgQuickPlay.Mode);
					// Logs the chosen mode as a warning every time a quick play request is built.
					UnityEngine.Debug.LogWarning("--->OutIngameDataProcessStream(): QUICK_PLAY | " + msgQuickPlay.Mode);
					builder.SetQuickPlay(quickPlayBuilder);
					break;
				}
			
			case InGameCommand.READY:
				{
					var msgReady = messageBody as MsgReady;
					com.velretor.nplay.proto.Ready.Builder readyMessage = com.velretor.nplay.proto.Ready.CreateBuilder();
					readyMessage.SetIsReady(msgReady.IsReady);

					builder.SetRoomInfor(CreateRoomInfo(msgReady));
					builder.SetReady(readyMessage);
					break;
				}
			
			case InGameCommand.CHANGE_OWNER:
				{
					var msgChangeOwner = messageBody as MsgChangeOwner;
					ChangeOwner.Builder changeOwner = ChangeOwner.CreateBuilder();
					changeOwner.SetUserId(msgChangeOwner.UserId);

					builder.SetRoomInfor(CreateRoomInfo(msgChangeOwner));
					builder.SetChangeOwner(changeOwner);
					break;
				}
			
			case InGameCommand.START_GAME:
				{
					builder.SetRoomInfor(CreateRoomInfo(messageBody as MsgBaseInRoomChannel));
					break;
				}

			case InGameCommand.BAD_NOTIFY:
				{
					var msgMessage = messageBody as MsgReport;
					BadNotifyRequestMessage.Builder badNotifyMsg = BadNotifyRequestMessage.CreateBuilder();
					// This case assigns fields through builder properties instead of Set methods.
					badNotifyMsg.UserId = msgMessage.UserId;
					badNotifyMsg.BadContent = msgMessage.BadContent;
					badNotifyMsg.OtherReason = msgMessage.OtherReason;

					builder.SetMsgBadNotifyRequestMessage(badNotifyMsg);
					break;
				}
			
			case InGameCommand.ACCEPT_INVITE:
				{
					var msgMessage = messageBody as MsgInvite;
					AcceptInvitation.Builder acceptInvite = AcceptInvitation.CreateBuilder();
					acceptInvite.SetChannelID(msgMessage.ChannelId);
					acceptInvite.SetChannelLevel(msgMessage.ChannelLevel);
					acceptInvite.SetRoomID(msgMessage.RoomId);
					acceptInvite.SetGameID(msgMessage.GameId);
					acceptInvite.SetPass(msgMessage.Password);

					builder.SetAcceptInvitation(acceptInvite);
					break;
				}
			
			case InGameCommand.CHECK_FRIEND:
				{
					var msgUserInfo = messageBody as MsgGetInRoomUserInfo;
					CheckFriend.Builder checkFriend = CheckFriend.CreateBuilder();
					checkFriend.SetFriendId(msgUserInfo.UserId);

					builder.SetRoomInfor(CreateRoomInfo(msgUserInfo));
					builder.SetCheckFriendMessage(checkFriend);
					break;
				}
			
			case InGameCommand.WAITING_LIST:
				{
					var msgMessage = messageBody as MsgBaseInRoomChannel;
					WaitingList.Builder waitingList = WaitingList.CreateBuilder();

					builder.SetRoomInfor(CreateRoomInfo(msgMessage));
					builder.SetWaitingList(waitingList);
					break;
				}
			
			case InGameCommand.INVITE_PLAY:
				{
					var msgInvite = messageBody as MsgInviteUsers;
					InvitePlayGame.Builder invitePlayGame = InvitePlayGame.CreateBuilder();
					// Every id in ListIds is appended, in order, to the invitee list.
					invitePlayGame.AddRangeInviteesGroupId(msgInvite.ListIds);

					builder.SetRoomInfor(CreateRoomInfo(msgInvite));
					builder.SetInvitePlayGame(invitePlayGame);
					break;
				}
			
			case InGameCommand.CHAT_ROOM:
				{
					var msgChat = messageBody as MsgChat;
					ChatRoom.Builder chatRoom = ChatRoom.CreateBuilder();
					chatRoom.SetUserId(msgChat.UserId);
					chatRoom.SetUserName(msgChat.UserName);
					chatRoom.SetContext(msgChat.Context);
					chatRoom.SetEmotionId(msgChat.EmoId);
					// The integer chat type is cast straight to EnumTypeChat, so its values must
					// match that enum's numbering.
					chatRoom.SetTypeChat((EnumTypeChat)msgChat.Type);

					builder.SetRoomInfor(CreateRoomInfo(msgChat));
					builder.SetChatRoom(chatRoom);
					break;
				}
			case InGameCommand.AUTO_START_NEW_GAME:
				{
					// Auto-start sends only the room address, with no sub-message.
					var msgAutoStartGame = messageBody as MsgAutoStartGame;
					builder.SetRoomInfor(CreateRoomInfo(msgAutoStartGame));
					break;
				}
			case InGameCommand.PLAY_DEALER:
				{
					// Dealer play sends only the bet money, with no room address.
					var msgMessage = messageBody as MsgPlayWithDealer;
					PlayDealerMessage.Builder playDealerMessage = PlayDealerMessage.CreateBuilder();
					playDealerMessage.SetMoney(msgMessage.BetMoney);

					builder.SetMsgPlayDealerMessage(playDealerMessage);
					break;
				}
			// Unhandled commands make Process return false, yet reData is still filled below with
			// the command-only message.
			default:
				ret = false;
				break;
		}

		reData = new object[1];
		// BuildPartial does not check required fields, so commands whose cases add nothing still
		// produce a message.
		reData[0] = builder.BuildPartial();

		return ret;
	}

	/// <summary>
	/// Copies the channel id, channel level and room id from any room-scoped model into a new
	/// RoomInfor builder. Every case that needs a room address in this file builds it here. A null
	/// model would throw on the first property read.
	/// </summary>
	public static RoomInfor.Builder CreateRoomInfo(MsgBaseInRoomChannel info)
	{
		RoomInfor.Builder roomInforBuiler = RoomInfor.CreateBuilder();
		roomInforBuiler.SetChannelId(info.ChannelId);
		roomInforBuiler.SetChannelLevel(info.ChannelLevel);
		roomInforBuiler.SetRoomId(info.RoomId);

		return roomInforBuiler;
	}
}
