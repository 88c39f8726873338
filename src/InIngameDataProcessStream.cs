/*
 * Turns each incoming in-game protocol message into a client message model, for the lobby and room
 * commands that are not game specific. The constructor fills a map from game id to a per-game sub
 * stream, and OnCustomCommand records which game is active. Process first offers the message to
 * that game's sub stream and falls back to its own command switch only when the sub stream does
 * not claim it. The private Fetch helpers copy repeated protocol lists into model collections.
 * Until OnCustomCommand has set a game id, only the shared switch runs.
 */
using System.Collections.Generic;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using MessageModel.IngameModel;
using CoreFramework;
using CoreFramework.CoreModel;

public class InIngameDataProcessStream : ISubStream, ISubableStream, IStreamCustomCommand
{
	public InIngameDataProcessStream()
	{
		// Keys are GameId values cast to int, the same form OnCustomCommand stores. Dictionary.Add
		// throws on a duplicate key, so each game id can be registered only once.
		SubStreamMap = new Dictionary<int, ISubStream>();
		SubStreamMap.Add((int)GameId.Tomlon, new InTLMNDataProcessStream());
		SubStreamMap.Add((int)GameId.NuaAnTomlon, new InTLMN_NATDataProcessStream());
		SubStreamMap.Add((int)GameId.DemlaTomlon, new InTLMN_DLDataProcessStream());
		SubStreamMap.Add((int)GameId.NuaAnDemlaTomlon, new InTLMN_NATDLDataProcessStream());
		SubStreamMap.Add((int)GameId.Maubinh, new InMaubinhDataProcessStream());
		SubStreamMap.Add((int)GameId.Phom, new InPhomDataProcessStream());
		SubStreamMap.Add((int)GameId.Xito, new InXitoDataProcessStream());
		SubStreamMap.Add((int)GameId.Baicao, new InBaicaoDataProcessStream());
		SubStreamMap.Add((int)GameId.TLMB, new InTLMBDataProcessStream());
        SubStreamMap.Add((int)GameId.Lieng, new InLiengDataProcessStream());
	}

	#region ISubableStream implementation

	public Dictionary<int, ISubStream> SubStreamMap { get; private set; }
	/// <summary>
	/// -1 means no game is selected, and in that case Process skips the sub stream lookup entirely.
	/// </summary>
	private int _currentProcessGameId = -1;

	public void OnCustomCommand(params object[] args)
	{
		// args[0] must hold a CustomCommandType, and for SetCurrentGameId args[1] is unboxed as an
		// int. Other command types are ignored.
		CustomCommandType commandType = (CustomCommandType)args[0];
		if (commandType == CustomCommandType.SetCurrentGameId) 
		{
			// The id stays in effect for every later Process call until another SetCurrentGameId
			// arrives.
			_currentProcessGameId = (int)args[1];
		}
	}
	#endregion

	#region ISubStream implementation

	public bool Process(out object[] reData, params object[] args)
	{
		// Only args[0] is used, and the same message object is passed on to the sub stream.
		InGameMessage msg = args[0] as InGameMessage;
		bool hasMapping = true;
		IMessageBaseModel model = null;
		// When the sub stream returns true, its reData is returned as is. If the id has no entry,
		// or the sub stream returns false, control falls through to the switch below, which
		// reassigns reData and so discards anything the sub stream wrote.
		if (_currentProcessGameId != -1)
		{
			ISubStream substream = null;
            if (SubStreamMap.TryGetValue(_currentProcessGameId, out substream) && substream.Process(out reData, msg))
				return true;
		}

		// Each case builds one model from the matching protocol sub-message, and that model
		// becomes the single element of reData.
		switch (msg.Command)
		{
		case InGameCommand.GET_LIST_GAME:
			model = FetchListGame(msg.GetGameList);
			break;
		case InGameCommand.SET_GAME_TYPE:
			model = new MsgSetGameType()
			{
				GameId = msg.SetGameTypeResponse.GameID,
				IsSuccess = msg.SetGameTypeResponse.IsSucess,
				IsInvited = msg.SetGameTypeResponse.IsInvite
			};
			break;
		case InGameCommand.REQUEST_CHANNEL_LIST:
			model = FetchChannelList(msg.GameChannelList);
			break;
		case InGameCommand.REQUEST_ROOM_LIST:
			model = FetchListRoom(msg.GameRoomListResponse);
			break;
		case InGameCommand.JOIN_ROOM:
			JoinBoardResponse joinRoomMsg = msg.JoinBoardResponse;
			model = new MsgJoinRoom()
			{
				ChannelId = joinRoomMsg.RoomInfor.ChannelId,
				ChannelLevel = joinRoomMsg.RoomInfor.ChannelLevel,
				RoomId = joinRoomMsg.RoomInfor.RoomId,
				IsSuccess = joinRoomMsg.IsSuccess,
				Content = joinRoomMsg.Content,
				MaxPlayer = joinRoomMsg.MaxPlayer,
				IsLastPlaying = joinRoomMsg.IsLastPlaying,
				IsCrash = joinRoomMsg.IsCrash,
                IsDealerRoom = joinRoomMsg.IsDealerTable
			};
			break;
		case InGameCommand.UPDATE_USER_IN_ROOM:
			model = FetchRoomInfor(msg.UpdateUserInRoom);
			break;
		case InGameCommand.SET_MONEY:
			model = new MsgSetMoney()
			{
				Money = msg.SetMoneyResponse.Money,
				MessageContent = msg.SetMoneyResponse.Content
			};
			break;
		case InGameCommand.SET_PASS:
			model = new MsgSetPassword()
			{
				MessageContent = msg.SetPassResponse.Des
			};
			break;		
		case InGameCommand.SET_MAX_PLAYER:
			model = new MsgSetMaxPlayer()
			{
				IsSuccess = msg.SetMaxPlayerResponse.IsSucces,
				MaxPlayer = msg.SetMaxPlayerResponse.MaxPlayer,
				MessageContent = msg.SetMaxPlayerResponse.Des
			};
			break;
		case InGameCommand.SET_WIN_CHI_ACE:
			model = new MsgSetWinChiAce()
			{
				IsSuccess = msg.MsgSetWinChiAce.IsSucces,
				IsWinChiAce = msg.MsgSetWinChiAce.Status,
				MessageContent = msg.MsgSetWinChiAce.Des
			};
			break;
		case InGameCommand.SET_QUICK_PLAY:
			// The server time limit is divided by 1000, so 15000 becomes a TimeLimit of 15.
			// FetchListRoom and FetchRoomInfor scale QuickPlayType the same way.
			model = new MsgSetGameTimer()
			{
				IsSuccess = msg.MsgSetQuickPlay.IsSucces,
				MessageContent = msg.MsgSetQuickPlay.Des,
				TimeLimit = msg.MsgSetQuickPlay.TimeLimit / 1000
			};
			break;
		case InGameCommand.LEAVE_GAME:
			model = new MsgLeaveGame()
			{
				MessageContent = msg.LeaveRoomResponse.Content, 
				IsInvite = msg.LeaveRoomResponse.IsInvited
			};
			break;
		case InGameCommand.KICK_PLAYER:
			model = new MsgKickUser()
			{
				MessageContent = msg.KickResponse.Des,
				UserId = msg.KickResponse.UserId 
			};
			break;
		case InGameCommand.BUZZ_ROOM:
			model = new MsgBuzz()
			{
				UserId = msg.BuzzRoom.UserId,
				Username = msg.BuzzRoom.UserName.ShortenName(),
				MessageContent = msg.BuzzRoom.Context
			};
			break;
		case InGameCommand.READY:
			model = new MsgReady()
			{
				UserId = msg.Ready.UserId,
				IsReady = msg.Ready.IsReady
			};
			break;
		case InGameCommand.CHANGE_OWNER:
			model = new MsgChangeOwner()
			{
				UserId = msg.ChangeOwner.UserId,
				MessageContent = msg.ChangeOwner.Text
			};
			break;
		case InGameCommand.BAD_NOTIFY:
			model = FetchReportInfo(msg.MsgBadNotifyResponseMessage);
			break;
		case InGameCommand.INVITE_PLAY:
			model = FetchInviteInfo(msg.InvitePlayGame);
			break;
		case InGameCommand.RESET_READY:
			// The list is pre-sized to PlayerListCount and filled in protocol order, with one
			// MsgReady per entry. An empty player list yields an empty ListReset.
			MsgResetReady resetReadyModel = new MsgResetReady()
			{
				ListReset = new List<MsgReady>(msg.ResetReady.PlayerListCount)
			};
			foreach (Ready reset in msg.ResetReady.PlayerListList)
			{
				MsgReady ready = new MsgReady()
				{
					UserId = reset.UserId, IsReady = reset.IsReady
				};
				resetReadyModel.ListReset.Add(ready);
			}
			model = resetReadyModel;
			break;
		case InGameCommand.CHECK_FRIEND:
			model = FetchInRoomUserInfo(msg.CheckFriendMessage);
			break;	
		case InGameCommand.WAITING_LIST:			
			model = FetchListInviteUser(msg.WaitingList);
			break;
		case InGameCommand.CHAT_ROOM:
			ChatRoom chat = msg.ChatRoom;
			model = new MsgChat()
			{
				UserId = chat.UserId,
				UserName = chat.UserName.ShortenName(),
				Context = chat.Context,
				EmoId = chat.EmotionId,
				Type = (ChatType)chat.TypeChat
			};
			break;
		case InGameCommand.LIST_QUICK_CHAT:
			QuickChatRoomList emoList = msg.QuickChatRoomList;
			// Only quick chats flagged Active contribute their text, so inactive entries are
			// dropped. Every money config entry is kept, in order.
			List<string> lstChat = new List<string>(); List<int> lstConfigMoney = new List<int>();
			foreach (var item in emoList.QuickChatRoomModelList)
			{
				if (item.Active)
					lstChat.Add(item.Content);
			}
			foreach (var item in emoList.ListConfigRoomMoneyList)
			{
				lstConfigMoney.Add(item.Money);
			}
			model = new MsgListQuickChat() {ListQuickChats = lstChat, ListConfigRoomMoney = lstConfigMoney};
			break;
		// This uses the same conversion as REQUEST_ROOM_LIST, so both commands produce a
		// MsgGetRoomList.
		case InGameCommand.UPDATE_ROOM:
			model = FetchListRoom(msg.GameRoomListResponse);
			break;
		// This shares FetchListRoomV2 with GET_LIST_ROOM_V2 below, so both produce a
		// MsgGetRoomListV2.
		case InGameCommand.UPDATE_ROOM_V2:
			model = FetchListRoomV2(msg.LstRoomMsg);
            break;
        case InGameCommand.AUTO_START_NEW_GAME:
            AutoStartNewGameMessage autoStart = msg.MsgAutoStartNewGameMessage;
            // IsWait is true only when TimeStartGame is 0. A value of 5, for example, gives IsWait
            // false and a CoolDownDuration of 5.
            model = new MsgAutoStartGame()
            {
                IsWait = autoStart.TimeStartGame == 0,
                CoolDownDuration = autoStart.TimeStartGame,
            };
			break;
		case InGameCommand.GET_LIST_ROOM_V2:
			model = FetchListRoomV2(msg.LstRoomMsg);
			break;
		case InGameCommand.JOIN_ROOM_V2:
			model = new MsgJoinRoomV2()
			{
				BetMoney = msg.JoinRoomMsgV2.BetMoney
			};
			break;
		// For commands not listed here, Process returns false while reData still holds one null
		// element.
		default:
			hasMapping = false;
			break;
		}
		reData = new object[]{model};
		return hasMapping;
	}

	#endregion

	/// <summary>
	/// Keeps only the entries that GameSetting.CheckSupportGameId accepts. Unsupported ids are
	/// skipped, so the result can be shorter than the server list, or empty.
	/// </summary>
	private MsgGetListGame FetchListGame(GetGameList res)
    {
        MsgGetListGame model = new MsgGetListGame();
        {
            model.GameListData = new GameList();
            foreach (var item in res.ListGameList)
            {
                if (GameSetting.CheckSupportGameId((GameId)item.GameId))
                {
                    BasicItemGameInfor infor = new BasicItemGameInfor()
                    {
                        GameId = item.GameId,
                        GameName = item.GameName,
                        GroupId = item.GroupId,
                        IsJackpot = item.IsJackpot
                    };
                    model.GameListData.Add(infor);
                }
            }
        }
        return model;
    }

	/// <summary>
	/// Copies every channel entry in server order without filtering. Inactive channels are kept,
	/// with IsActive false.
	/// </summary>
	private MsgGetChannelList FetchChannelList(GameChannelList list)
	{
		MsgGetChannelList model = new MsgGetChannelList();
		{
			model.ChannelListData = new ChannelList();
			foreach (var item in list.ListGameChannelList)
			{
				ChannelInfor infor = new ChannelInfor()
				{
					ChannelId = item.GameChannelId,
					ChannelLevel = item.GameChannelLevel,
					TotalRoom = item.TotalRoom,
					PlayingRoom = item.PlayingRoom,
					IsActive = item.IsActive
				};
				model.ChannelListData.Add(infor);
			}
		}
		return model;
	}

	/// <summary>
	/// Shared by REQUEST_ROOM_LIST and UPDATE_ROOM. IsQuickPlay is divided by 1000 per room, so
	/// 10000 becomes a QuickPlayType of 10.
	/// </summary>
	private MsgGetRoomList FetchListRoom(GameRoomListResponse res)
	{
		MsgGetRoomList model = new MsgGetRoomList()
		{
			ChannelId = res.GameChannelId,
			ChannelLevel = res.GameChannelLevel
		};
		{
			model.RoomListData = new RoomList();
			foreach (var item in res.ListRoomList)
			{
				ItemRoomInfor room = new ItemRoomInfor()
				{
					RoomId = item.RoomId,
					RoomMoney = item.RoomMoney,
					MaxPlayer = item.MaxPlayer,
					PlayingPlayer = item.PlayingPlayer,
					IsLock = item.IsLock,
					IsPlaying = item.IsPlaying,
					QuickPlayType =  item.IsQuickPlay / 1000,
					IsMaubinhWinChiAceType =  item.IsWinChiAce
				};
				model.RoomListData.Add(room);
			}
		}
		return model;
	}

	/// <summary>
	/// The room header takes res.UserId as LastJoinedUserId, and RoomPassword is always set to an
	/// empty string. No owner flag arrives per user: each user's IsOwner is true only when its
	/// UserId equals res.OwnerId.
	/// </summary>
	private MsgUpdateRoomInfor FetchRoomInfor(UpdateUserInRoom res)
	{
		MsgUpdateRoomInfor model = new MsgUpdateRoomInfor();
		{
			InRoomInfor infor = new InRoomInfor()
            {
                ChannelId = res.GameChannelId,
                ChannelLevel = res.GameChannelLevel,
                RoomId = res.RoomId,
                LastJoinedUserId = res.UserId,
                OwnerId = res.OwnerId,
                RoomMoney = res.RoomMoney,
                ContentNotification = res.Context,
                QuickPlayType = res.IsQuickPlay / 1000,
                IsMaubinhWinChiAceType = res.IsWinChiAce,
                RoomPassword = string.Empty,
                IsDealer = res.IsDealerTable,
                IsFriendTable = res.IsFriendTable,
				Mode = res.PlayMode
            };
			infor.ListUser = new List<UserInRoomInfor>();
			foreach (var item in res.ListUserInRoomList)
			{
				UserInRoomInfor user = new UserInRoomInfor()
				{
					SeatNumber = item.SeatNumber,
					UserId = item.UserId,
					Username = item.UserName.ShortenName(),
					Money = item.Money,
					IsReady = item.IsReady,
					Level = item.Level,
					AvatarPath = item.UserAvatarPath,
					IsFriend = item.IsFriend,
					FriendType = item.FriendType,
					VerifyStatus = item.VerifyStatus,
					IsOwner = item.UserId == res.OwnerId,
					IsPlaying = item.IsPlaying
				};
				infor.ListUser.Add(user);
			}
			model.InRoomInfor = infor;
		}
		return model;
	}

	/// <summary>
	/// Fills two independent lists, each in server order: the users that can be reported, with
	/// display names passed through ShortenName, and the report reason texts from
	/// ListBabContentList.
	/// </summary>
	private MsgReportResponse FetchReportInfo(BadNotifyResponseMessage res)
	{
		MsgReportResponse model = new MsgReportResponse()
		{
			ReportInfo = new ReportContentInfo()
			{
				ListUserReported = new List<ReportContentInfo.UserReportInfo>(),
				ListReportContent = new List<string>()
			}
		};

		foreach (var item in res.ListUserList)
		{
			ReportContentInfo.UserReportInfo reportInfo = new ReportContentInfo.UserReportInfo()
			{
				UserId = item.UserId,
				DisplayName = item.DisplayName.ShortenName()
			};
			model.ReportInfo.ListUserReported.Add(reportInfo);
		}

		foreach (var item in res.ListBabContentList)
		{
			model.ReportInfo.ListReportContent.Add(item.BadContent);
		}

		return model;
	}

	/// <summary>
	/// A field-by-field copy of the invite, in which only the inviter name passes through
	/// ShortenName.
	/// </summary>
	private MsgInvite FetchInviteInfo(InvitePlayGame res)
	{
		MsgInvite model = new MsgInvite()
		{
			ChannelId = res.ChannelID,
			ChannelLevel = res.ChannelLevel,
			RoomId = res.RoomID,
			Description = res.Desc,
			Password = res.Pass,
			GameId = res.GameID,
			RoomMoney = res.RoomMoney,
			InviterName = res.InviteName.ShortenName()
		};
		return model;
	}

	/// <summary>
	/// FriendId is used both as the model's UserId and as the profile's UserId.
	/// </summary>
	private MsgGetInRoomUserInfo FetchInRoomUserInfo(CheckFriend res)
	{
		FriendProfile profile = new FriendProfile()
		{
			UserId = res.FriendId,
			DisplayName = res.UserDisplayName.ShortenName(),
			AvatarPath = res.AvatarPath,
			Money = res.Money,
			Level = res.Level,
			IsFriend = res.IsFriend,
			IsDelete = res.IsDelete,
			VerifyStatus = res.VerifyStatus,
			VIPStatus = res.VIP,
			Rank = res.Rank
		};

		MsgGetInRoomUserInfo model = new MsgGetInRoomUserInfo()
		{
			UserId = res.FriendId,
			Profile = profile
		};
		return model;
	}

    /// <summary>
    /// Sets fewer profile fields than FetchInRoomUserInfo: IsDelete, VerifyStatus and Rank keep
    /// their defaults. The list is pre-sized to WaitingPlayerCount.
    /// </summary>
    private MsgListInviteUser FetchListInviteUser(WaitingList res)
	{
		List<FriendProfile> profileList = new List<FriendProfile>(res.WaitingPlayerCount);
		foreach (var item in res.WaitingPlayerList)
		{
			FriendProfile profile = new FriendProfile()
			{
				UserId = item.UserId,
				DisplayName = item.UserDisplayName.ShortenName(),
				AvatarPath = item.AvatarPath,
				Money = item.Money,
				Level = item.Level,
				IsFriend = item.IsFriend,
				VIPStatus = item.VIP
			};

			profileList.Add(profile);
		}

        return new MsgListInviteUser
        {
            ListUser = profileList
        };
    }
	
	/// <summary>
	/// Shared by UPDATE_ROOM_V2 and GET_LIST_ROOM_V2. RequiredMoney and IsSolo are written both on
	/// the model and on its RoomListData. SortMode is cast to RoomSortType by numeric value, and
	/// each channel becomes one bet-level entry.
	/// </summary>
	private MsgGetRoomListV2 FetchListRoomV2(GetListRoomMsg res)
    {
		MsgGetRoomListV2 model = new MsgGetRoomListV2()
		{
			RequiredMoney = res.MoneyRequired,
			IsSolo = res.IsSolo
		};
        {
            model.RoomListData = new RoomListV2();
			model.RoomListData.RequiredMoney = res.MoneyRequired;
			model.RoomListData.IsSolo = res.IsSolo;
			model.DefaultSortType = (RoomSortType)res.SortMode;
            foreach (var item in res.ChannelsList)
            {
                ItemRoomInfoV2 infor = new ItemRoomInfoV2()
                {
                    BetMoney = item.BetMoney,
                    CCU = item.Ccu,
                    IsJackpot = item.IsJackpot
                };
                model.RoomListData.Add(infor);
            }
        }
        return model;
    }
}
