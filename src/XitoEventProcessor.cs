/*
 * Turns dispatched game messages into UI events and updates to shared game state.
 * OnBroadCastMessage casts the dispatch result to a GameMessageDispatchResult and switches on
 * MessageSubCommand; the XITO_COMMAND_SUB case goes one level deeper through OnHandleXitoCommand,
 * which switches on the Command carried by the model. In each case the model is cast to the
 * message type for that command, an IXitoGameUpdate or IRoomInfoUpdate event is broadcast through
 * MessageEventMgr, and some cases also write to RoomController's in-game data, its room users or
 * the ProfileController profile. The return value tells the caller whether the sub-command was
 * recognised here.
 */
using CoreFramework;
using CoreFramework.Dispatcher;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Has no fields: all state it reads or changes lives in singletons reached through
/// DefaultInstance&lt;T&gt;.Default or RoomController.Default.
/// </summary>
public class XitoEventProcessor : ISubMessageBroadCaster
{
    /// <summary>
    /// Returns true for each of the five sub-commands listed below, including XITO_COMMAND_SUB even
    /// when its inner command matches no case in OnHandleXitoCommand.
    /// </summary>
    public bool OnBroadCastMessage(IDispatchResult result)
    {
        var msgEventMgr = DefaultInstance<MessageEventMgr>.Default;
        var msg = result as MessageModel.GameMessageDispatchResult;
        var ret = true;
        switch (msg.MessageSubCommand)
        {
            case (int)CommandGameWS.CommandIdWS.XITO_START_GAME:

                {
                    var start = msg.Model as MessageModel.XitoModel.MsgXitoStartGame;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnStartGame(start.GameDuration, start.ListUsers);
                    });
                    break;
                }

            // Only the shared Command field is read here, through a direct cast to MsgXitoBase;
            // the whole dispatch result is passed on so each inner case can cast Model to its own
            // concrete type.
            case (int)CommandGameWS.CommandIdWS.XITO_COMMAND_SUB:
                {
                    var command = ((MessageModel.XitoModel.MsgXitoBase)msg.Model).Command;
                    OnHandleXitoCommand(command, msg);
                    break;
                }
            // Copies seat positions onto the room's user list by matching UserId. For example,
            // with room users 5 and 9 and seats [{UserId 9, Position 2}], user 9 gets SeatNumber 2
            // and user 5 keeps whatever seat it had. The inner break stops at the first match, so
            // if an id appears twice in UserInfos, the first entry wins.
            case (int)CommandGameWS.CommandIdWS.GET_LIST_USER_IN_ROOM:
                {
                    var joinRoom = msg.Model as MessageModel.XitoModel.MsgJoinRoom;
                    var roomCtrl = DefaultInstance<RoomController>.Default;
                    var usersInRoom = roomCtrl.InRoomInforData.ListUser;
                    foreach (var user in usersInRoom)
                    {
                        foreach (var seat in joinRoom.UserInfos)
                        {
                            if (user.UserId == seat.UserId)
                            {
                                user.SeatNumber = seat.Position;
                                break;
                            }
                        }
                    }

                    // The listeners receive the same list object that was just updated, together
                    // with the local user's id and the room's MaxPlayer.
                    msgEventMgr.BroadcastEvent<MessageUI.InRoom.IRoomInfoUpdate>(x =>
                    {
                        x.OnUpdateUserSeat(usersInRoom, DefaultInstance<ProfileController>.Default.Profile.UserId,
                            roomCtrl.InRoomInforData.MaxPlayer);
                    });
                    break;
                }
            case (int)CommandGameWS.CommandIdWS.XITO_GAME_PLAYING:
                {
                    var gamePlaying = msg.Model as MessageModel.XitoModel.MsgGamePlaying;

                    // InGameDataOf gives null when the room's in-game data is not Xito data. In that
                    // case the model is left unchanged, but the UI is still updated below.
                    var xitoDataModel = RoomController.Default.InGameDataOf<XitoInGameDataModel>();

                    if (xitoDataModel != null)
                    {
                        xitoDataModel.IsRoomPlaying = true;
                        // A new list is built from the message's users, so the model does not hold
                        // the message's own list instance.
                        xitoDataModel.Users = new List<XitoUserInRoomInfo>(gamePlaying.UserInfos);
                        xitoDataModel.CurrentDuration = gamePlaying.GameTimeRemained;
                        xitoDataModel.GameDuration = gamePlaying.GameDuration;
                        xitoDataModel.UserGotTurnId = gamePlaying.UserGotTurnId;

                    }

                    // This broadcast sits outside the null check, so the game-playing event
                    // reaches listeners even when the model is left unchanged.
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnUpdateGameData(gamePlaying.GameTimeRemained, gamePlaying.GameDuration, gamePlaying.UserGotTurnId, gamePlaying.UserInfos);
                    });
                    break;
                }
            case (int)CommandGameWS.CommandIdWS.XITO_RECONNECT:
                {
                    var rec = msg.Model as MessageModel.XitoModel.MsgReconnect;

                    // Two events are sent in order, game data first and then the reconnect with
                    // its actions and XitoHandType.NONE. The model is written only after both, so
                    // if listeners run during the broadcast, any that read the in-game model see
                    // its values from before this message.
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnUpdateGameData(rec.GameTimeRemained, rec.GameDuration, rec.UserGotTurnId, rec.UserInfos);
                    });

                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnReconnected(rec.Actions, XitoHandType.NONE);
                    });

                    var xitoDataModel = RoomController.Default.InGameDataOf<XitoInGameDataModel>();

                    if (xitoDataModel != null)
                    {
                        // The player's own hand of a hand in progress: the table opens on it again.
                        xitoDataModel.IsReconnect = true;
                        xitoDataModel.Users = new List<XitoUserInRoomInfo>(rec.UserInfos);
                        xitoDataModel.CurrentDuration = rec.GameTimeRemained;
                        xitoDataModel.GameDuration = rec.GameDuration;
                        xitoDataModel.UserGotTurnId = rec.UserGotTurnId;
                        // Actions are kept only when the turn holder is the local user. For
                        // example, with UserGotTurnId 12 and local user 12, the actions are
                        // copied; with a turn holder of 30, the list is empty.
                        xitoDataModel.Actions = DefaultInstance<ProfileController>.Default.IsUser(rec.UserGotTurnId)
                            ? new List<XitoGameAction>(rec.Actions)
                            : new List<XitoGameAction>();
                    }

                    break;
                }
            default:
                // Unknown sub-commands change no state and send no event; false lets the caller
                // see they were not handled.
                ret = false;
                break;
        }
        return ret;
    }

    /// <summary>
    /// Has no default case, so a command not listed here does nothing, and OnBroadCastMessage still
    /// returns true for it.
    /// </summary>
    private void OnHandleXitoCommand(XiToCommandEx command, MessageModel.GameMessageDispatchResult result)
    {
        var msgEventMgr = DefaultInstance<MessageEventMgr>.Default;
        switch (command)
        {
            // Unlike the outer cases, this one fetches the model with an as-cast on InGameData,
            // which gives null when the in-game data is not a XitoInGameDataModel. The UI event is
            // sent before the model is updated.
            case XiToCommandEx.POT_INFO:
                {
                    var pot = result.Model as MessageModel.XitoModel.MsgXitoPotInfo;

                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnUpdatePotInfo(pot.TotalMoney, pot.LastRaiseMoney);
                    });

                    var xitoDataModel = DefaultInstance<RoomController>.Default.InGameData as XitoInGameDataModel;

                    if (xitoDataModel != null)
                    {
                        xitoDataModel.PotLastRaiseMoney = pot.LastRaiseMoney;
                        xitoDataModel.PotTotalMoney = pot.TotalMoney;
                    }
                }
                break;
            case XiToCommandEx.XITO_MOVE:
                {
                    // Only forwards the reveal to listeners; no stored state changes.
                    var move = result.Model as MessageModel.XitoModel.MsgXitoMove;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnRevealCard(move.UserId, move.CardRevealId, move.CardHideId, move.ListCardIds);
                    });
                }
                break;
            case XiToCommandEx.XITO_FLOP:
                {
                    var flop = result.Model as MessageModel.XitoModel.MsgXitoFlop;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnFlop(flop.ListInfos);
                    });
                }
                break;
            // Every player's evaluation goes to the UI, but only the local user's hand type and
            // result cards are stored in the model, as a new list built from the message.
            case XiToCommandEx.XITO_HAND_EVAL:
                {
                    var eval = result.Model as MessageModel.XitoModel.MsgXitoHandEval;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnHandValidate(eval.UserId, eval.HandType, eval.ListResultCards);
                    });

                    var xitoDataModel = DefaultInstance<RoomController>.Default.InGameData as XitoInGameDataModel;

                    if (xitoDataModel != null && DefaultInstance<ProfileController>.Default.IsUser(eval.UserId))
                    {
                        xitoDataModel.HandType = eval.HandType;
                        xitoDataModel.ListResultCards = new List<int>(eval.ListResultCards);
                    }
                }

                break;
            // Only forwards turn data; in the code here, the model's UserGotTurnId is set only by
            // the game-playing and reconnect messages.
            case XiToCommandEx.NEXT_TURN_XITO:
                {
                    var turn = result.Model as MessageModel.XitoModel.MsgXitoTurnInfo;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnTurn(turn.PlayedUserId, turn.NextUserId, turn.Remain, turn.Duration, turn.Actions);
                    });
                }
                break;
            case XiToCommandEx.XITO_RESET_CALL_MONEY:
                {
                    var act = result.Model as MessageModel.XitoModel.MsgXitoActionInfo;

                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnResetCallMoney(act.TotalMoney, act.Money);
                    });
                    break;
                }
            // These five betting commands share the OnAction listener. All-in, fold and skip use
            // the same MsgXitoActionInfo model but call their own listener methods.
            case XiToCommandEx.XITO_RAISE_MONEY:
            case XiToCommandEx.XITO_CALL:
            case XiToCommandEx.XITO_RAISE_1_2:
            case XiToCommandEx.XITO_RAISE_1_4:
            case XiToCommandEx.XITO_RAISE_x_2:
                {
                    var act = result.Model as MessageModel.XitoModel.MsgXitoActionInfo;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnAction(act.UserId, act.Description, act.TotalMoney, act.Money);
                    });
                }
                break;
            case XiToCommandEx.XITO_ALL_IN:
                {
                    var act = result.Model as MessageModel.XitoModel.MsgXitoActionInfo;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnActionAllIn(act.UserId, act.Description, act.TotalMoney, act.Money);
                    });
                }
                break;
            case XiToCommandEx.XITO_FOLD:
                {
                    var act = result.Model as MessageModel.XitoModel.MsgXitoActionInfo;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnFold(act.UserId, act.Description, act.TotalMoney, act.Money);
                    });
                }
                break;
            case XiToCommandEx.SKIP_TURN_XITO:
                {
                    var act = result.Model as MessageModel.XitoModel.MsgXitoActionInfo;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnSkipTurn(act.UserId, act.Description, act.TotalMoney, act.Money);
                    });
                }
                break;
            case XiToCommandEx.XITO_SHOW_UPDATE_MONEY:
                {
                    // Money here is a change added to the room user's balance, not a new total.
                    // For example, a balance of 1000 and Money of -200 give 800, and listeners
                    // receive (UserId, 800, -200).
                    var moneyUpdate = result.Model as MessageModel.XitoModel.MsgShowUpdateMoney;

                    var user = DefaultInstance<RoomController>.Default.GetUserWithId(moneyUpdate.UserId);
                    if (user == null)
                    {
                        // This break leaves the switch, so an unknown user gets no event and no
                        // profile update.
                        break;
                    }
                    user.Money += moneyUpdate.Money;

                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnShowUpdateMoney(moneyUpdate.UserId, user.Money, moneyUpdate.Money);
                    });

                    // For the local user, the profile is set to the room user's new balance rather
                    // than changed by the amount a second time.
                    if (DefaultInstance<ProfileController>.Default.IsUser(user.UserId))
                    {
                        DefaultInstance<ProfileController>.Default.Profile.Money = user.Money;
                    }
                }
                break;
            case XiToCommandEx.RESULT_XITO:
                {
                    // TotalMoney is a final balance that overwrites each user's money instead of
                    // adding to it. The profile is updated even when the user is not found in the
                    // room. The event is sent after the loop, so the listeners get the updated
                    // balances.
                    var xitoResult = result.Model as MessageModel.XitoModel.MsgResult;

                    var roomCtrl = DefaultInstance<RoomController>.Default;
                    foreach (var info in xitoResult.Results)
                    {
                        var user = roomCtrl.GetUserWithId(info.UserId);
                        if (user != null)
                        {
                            user.Money = info.TotalMoney;
                        }

                        if (DefaultInstance<ProfileController>.Default.IsUser(info.UserId))
                        {
                            DefaultInstance<ProfileController>.Default.Profile.Money = info.TotalMoney;
                        }
                    }

                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnShowResult(xitoResult.Results);
                    });
                }
                break;
            case XiToCommandEx.TIP_DEALER:
                {
                    // The tip is subtracted from the profile and from the room user separately,
                    // not copied across as in the money-update case. For example, with 500 in both
                    // and a tip of 50, both become 450, and listeners receive the room user's 450.
                    var tip = result.Model as MessageModel.XitoModel.MsgXitoTip;

                    if (DefaultInstance<ProfileController>.Default.IsUser(tip.UserTipId))
                    {
                        DefaultInstance<ProfileController>.Default.Profile.Money -= tip.TipMoney;
                    }

                    var user = DefaultInstance<RoomController>.Default.GetUserWithId(tip.UserTipId);
                    user.Money -= tip.TipMoney;
                    msgEventMgr.BroadcastEvent<MessageUI.Xito.IXitoGameUpdate>(x =>
                    {
                        x.OnTipDealer(tip.UserTipId, user.Money, tip.TipMoney, tip.DealerConversation);
                    });
                }
                break;
        }
    }
}
