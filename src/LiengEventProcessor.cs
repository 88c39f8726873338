/*
 * Handles in-game server messages for the Lieng table: it updates the LiengInGameDataModel, the
 * room's user list, and the profile's money, and raises events for ILiengGameUpdate and
 * IRoomInfoUpdate listeners. OnBroadCastMessage switches on the sub-command. LIENG_COMMAND
 * messages are passed on to OnHandleLiengCommand, which switches again on the command inside the
 * model. An inner command with no case there does nothing, yet the outer call still reports it as
 * handled.
 */
using CoreFramework.Dispatcher;
using CoreFramework.MessageEvent;
using MessageModel;
using MessageModel.LiengModel;
using MessageUI.InRoom;
using MessageUI.Lieng;
using System.Collections.Generic;

public class LiengEventProcessor : ISubMessageBroadCaster
{
    public LiengEventProcessor() { }
    /// <summary>
    /// Returns true for the four listed sub-commands, including every LIENG_COMMAND whatever its
    /// inner command, and false otherwise.
    /// </summary>
    public bool OnBroadCastMessage(IDispatchResult result)
    {
        MessageEventMgr eventMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        GameMessageDispatchResult response = result as GameMessageDispatchResult;
        bool matched = true;
        switch ((InGameCommandEx)response.MessageSubCommand)
        {
            case InGameCommandEx.START_GAME:
                // Start only notifies listeners; the stored game data is left as it was.
                MsgStart start = response.Model as MsgStart;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate(ILiengGameUpdate x)
                {
                    x.OnStartGame(start.ListUser, start.GameDuration);
                }
                );
                break;
            case InGameCommandEx.LIENG_COMMAND:
                // A direct cast, so a model of another type throws InvalidCastException instead of
                // yielding null.
                MsgLiengBase liengMsg = (MsgLiengBase)response.Model;
                OnHandleLiengCommand(liengMsg.Command, response);
                break;
            case InGameCommandEx.JOIN_GAME_SUCCESS:
                MsgJoinRoom joinRoom = response.Model as MsgJoinRoom;
                RoomController roomCtrl = CoreFramework.Singleton.DefaultInstance<RoomController>.Default;
                List<UserInRoomInfor> usersInRoom = roomCtrl.InRoomInforData.ListUser;
                // Each room user takes the Position of the first seat entry with the same UserId.
                // Users with no entry keep their old SeatNumber. Example: room users 5 and 7 with
                // seats only for 5 at position 2 gives user 5 seat 2 and user 7 unchanged.
                foreach (UserInRoomInfor usr in usersInRoom)
                {
                    foreach (LiengUserInRoomInfo seat in joinRoom.UserInfos)
                    {
                        if (usr.UserId == seat.UserId)
                        {
                            usr.SeatNumber = seat.Position;
                            break;
                        }
                    }
                }
                // The whole updated list goes out with the player's own id and the room's
                // MaxPlayer.
                eventMgr.BroadcastEvent<IRoomInfoUpdate>(delegate(IRoomInfoUpdate x)
                {
                    x.OnUpdateUserSeat(usersInRoom,
                        CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId,
                        roomCtrl.InRoomInforData.MaxPlayer
                   );
                }
                );
                break;
            case InGameCommandEx.GAME_PLAYING:
                MsgGamePlaying gamePlaying = response.Model as MsgGamePlaying;
                eventMgr.BroadcastEvent<ILiengGameUpdate>((ILiengGameUpdate x) =>
                {
                    x.OnUpdateGameData(gamePlaying.GameTimeRemained, gamePlaying.GameDuration, gamePlaying.UserGotTurnId, gamePlaying.UserInfos);
                }
                );
                LiengInGameDataModel playingData = RoomController.Default.InGameDataOf<LiengInGameDataModel>();
                if (playingData != null)
                {
                    playingData.IsRoomPlaying = true;
                    // The user list is replaced by a copy of the message's list, not merged.
                    playingData.Users = new List<LiengUserInRoomInfo>(gamePlaying.UserInfos);
                    playingData.CurrentDuration = gamePlaying.GameTimeRemained;
                    playingData.GameDuration = gamePlaying.GameDuration;
                    playingData.UserGotTurnId = gamePlaying.UserGotTurnId;
                }
                break;
            case InGameCommandEx.DRAW_CARD:
                // This case reads the model as MsgReconnect and raises two events in order: the
                // game data, then OnReconnected with the pending actions and NONE.
                MsgReconnect rec = response.Model as MsgReconnect;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnUpdateGameData(rec.GameTimeRemained, rec.GameDuration, rec.UserGotTurnId, rec.UserInfos);
                }
                );
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnReconnected(rec.Actions, EnumLiengTypeEx.NONE);
                }
                );
                LiengInGameDataModel reconnectData = RoomController.Default.InGameDataOf<LiengInGameDataModel>();
                if (reconnectData != null)
                {
                    // The player's own hand of a hand in progress: the table opens on it again.
                    reconnectData.IsReconnect = true;
                    reconnectData.Users = new List<LiengUserInRoomInfo>(rec.UserInfos);
                    reconnectData.CurrentDuration = rec.GameTimeRemained;
                    reconnectData.GameDuration = rec.GameDuration;
                    reconnectData.UserGotTurnId = rec.UserGotTurnId;
                    
                    // Actions are stored only when the turn belongs to this player; otherwise the
                    // list is emptied, so stale actions from an earlier turn are not kept.
                    reconnectData.Actions = CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsUser(rec.UserGotTurnId) ?
                        new List<LiengGameAction>(rec.Actions) :
                        new List<LiengGameAction>();
                }
                break;
            default:
                matched = false;
                break;
        }
        return matched;
    }

    /// <summary>
    /// Casts result.Model to the type the inner command carries. There is no default branch, so any
    /// other command does nothing.
    /// </summary>
    private void OnHandleLiengCommand(LiengCommandEx command, GameMessageDispatchResult result)
    {
        MessageEventMgr eventMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        switch (command)
        {
            case LiengCommandEx.LIENG_POT_INFO:
                MsgLiengPotInfo pot = result.Model as MsgLiengPotInfo;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate(ILiengGameUpdate x)
                {
                    x.OnUpdatePotInfo(pot.TotalMoney, pot.LastRaiseMoney);
                });
                // Listeners are told first, then the pot totals are stored when a Lieng model is
                // present.
                LiengInGameDataModel data = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as LiengInGameDataModel;
                if (data != null)
                {
                    data.PotLastRaiseMoney = pot.LastRaiseMoney;
                    data.PotTotalMoney = pot.TotalMoney;
                }
                break;
            case LiengCommandEx.LIENG_HAND_EVAL:
                MsgLiengHandEval eval = result.Model as MsgLiengHandEval;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnHandValidate(eval.UserId, eval.HandType, eval.Description);
                });
                LiengInGameDataModel evalData = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as LiengInGameDataModel;
                // Every evaluation is broadcast, but only the player's own hand type is stored.
                if (evalData != null
                    && CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsUser(eval.UserId)
                    )
                {
                    evalData.HandType = eval.HandType;
                }
                break;
            case LiengCommandEx.LIENG_NEXT_TURN:
                // Turn changes are only forwarded; UserGotTurnId in the store is not updated here.
                MsgLiengTurnInfo turn = result.Model as MsgLiengTurnInfo;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnTurn(turn.PlayedUserId, turn.NextUserId, turn.Remain, turn.Duration, turn.Actions);
                });
                break;
            case LiengCommandEx.LIENG_RESET_CALL_MONEY:
                MsgLiengActionInfo act = result.Model as MsgLiengActionInfo;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnResetCallMoney(act.TotalMoney, act.Money);
                });
                break;
            // These five betting commands all carry MsgLiengActionInfo and share the single
            // OnAction event.
            case LiengCommandEx.LIENG_RAISE_MONEY:
            case LiengCommandEx.LIENG_CALL:
            case LiengCommandEx.LIENG_RAISE_1_2:
            case LiengCommandEx.LIENG_RAISE_1_4:
            case LiengCommandEx.LIENG_RAISE_x_2:
                MsgLiengActionInfo bet = result.Model as MsgLiengActionInfo;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnAction(bet.UserId, bet.Description, bet.TotalMoney, bet.Money);
                });
                break;
            case LiengCommandEx.LIENG_ALL_IN:
                MsgLiengActionInfo allIn = result.Model as MsgLiengActionInfo;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnActionAllIn(allIn.UserId, allIn.Description, allIn.TotalMoney, allIn.Money);
                });
                break;
            case LiengCommandEx.LIENG_FOLD:
                MsgLiengActionInfo fold = result.Model as MsgLiengActionInfo;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnFold(fold.UserId, fold.Description, fold.TotalMoney, fold.Money);
                });
                break;
            case LiengCommandEx.LIENG_SKIP_TURN:
                MsgLiengActionInfo skip = result.Model as MsgLiengActionInfo;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnSkipTurn(skip.UserId, skip.Description, skip.TotalMoney, skip.Money);
                });
                break;
            case LiengCommandEx.LIENG_SHOW_UPDATE_MONEY:
                MsgShowUpdateMoney moneyUpdate = result.Model as MsgShowUpdateMoney;
                // An id not in the room has no balance to change here, so the update is skipped.
                UserInRoomInfor user = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.GetUserWithId(moneyUpdate.UserId);
                if (user == null)
                {
                    break;
                }
                // Money in this message is a change, not a balance. Example: a user holding 1000
                // with an update of -200 ends at 800, and listeners receive 800 as the total and
                // -200 as the change.
                user.Money += moneyUpdate.Money;
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnShowUpdateMoney(moneyUpdate.UserId, user.Money, moneyUpdate.Money);
                });
                // The player's own profile balance follows the room balance.
                if (CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsUser(user.UserId))
                {
                    CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.Money = user.Money;
                }
                break;
            case LiengCommandEx.LIENG_RESULT:
                MsgResult liengResult = result.Model as MsgResult;
                RoomController roomCtrl = CoreFramework.Singleton.DefaultInstance<RoomController>.Default;
                // Results set absolute totals instead of adding changes. The profile is updated
                // even when the user is not found in the room.
                foreach(LiengResultInfo info in liengResult.Results)
                {
                    UserInRoomInfor roomUser = roomCtrl.GetUserWithId(info.UserId);
                    if(roomUser != null)
                    {
                        roomUser.Money = info.TotalMoney;
                    }
                    if (CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsUser(info.UserId))
                    {
                        CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.Money = info.TotalMoney;
                    }
                }
                // Raised after every balance has been set, so listeners get the final totals.
                eventMgr.BroadcastEvent<ILiengGameUpdate>(delegate (ILiengGameUpdate x)
                {
                    x.OnShowResult(liengResult.Results);
                });
                break;
        }
    }
}
