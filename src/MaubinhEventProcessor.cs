/*
 * Turns decoded in-game Maubinh messages into events for every IMaubinhGameUpdate listener
 * registered with the MessageEventMgr singleton, choosing the event by the message's sub-command.
 * Each case casts the dispatcher's model to the payload type that sub-command carries and passes
 * its fields to one listener method. CHECK_MONEY also writes balances into the room's user list
 * and the player's profile. GAME_PLAYING and DRAW_CARD also write into the room's cached Maubinh
 * in-game data. The method returns false for any other sub-command and true otherwise.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;
using CoreFramework.Dispatcher;
using CoreFramework;
using MessageModel;
using MessageUI.Maubinh;
using MessageModel.MaubinhModel;
using Google.ProtocolBuffers;
using com.velretor.nplay.proto;
public class MaubinhEventProcessor : ISubMessageBroadCaster
{

    public MaubinhEventProcessor ()
    {
    }

    public  bool OnBroadCastMessage (IDispatchResult result)
    {
        MessageEventMgr messageMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        // The result must be a GameMessageDispatchResult, since res is read on the next lines
        // without a null check.
        GameMessageDispatchResult res = result as GameMessageDispatchResult;
        bool isMessageProcessed = true;
        switch (res.MessageSubCommand) {
        case (int)InGameCommand.START_GAME:
            {
                // Each case expects the model type that matches its sub-command; a different type
                // makes the cast yield null, and the lambda then fails when a listener runs it.
                MsgStart startRes = res.Model as MsgStart;
                messageMgr.BroadcastEvent<IMaubinhGameUpdate> (x => x.OnStartGame (startRes.HandInfo, startRes.GameDuration));
            }
            break;
        case (int)InGameCommand.CHECK_CARD:
            {
                MsgMaubinhCheckCard checkCardRes = res.Model as MsgMaubinhCheckCard;
                messageMgr.BroadcastEvent<IMaubinhGameUpdate> (x => x.OnUpdateHandType (checkCardRes.HandInfo));
            }
            break;
        case (int)InGameCommand.FINISH:
            {
                MsgFinishTurn finishTurnRes = res.Model as MsgFinishTurn;
                messageMgr.BroadcastEvent<IMaubinhGameUpdate> (x => x.OnUserFinishTurn (finishTurnRes.UserId, finishTurnRes.IsFinish));
            }
            break;
        case (int)InGameCommand.RESULT:
            {
                MsgResult resultRes = res.Model as MsgResult;
                messageMgr.BroadcastEvent<IMaubinhGameUpdate> (x => x.OnShowGameResult (resultRes.GameResults, resultRes.JackpotResults));
            }
            break;
        case (int)InGameCommand.CHECK_MONEY:
            {
                List<UserInRoomInfor> list = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.ListUser;
                var checkMoneyRes = res.Model as MsgCheckMoney;
                var profile = CoreFramework.Singleton.DefaultInstance<ProfileController>.Default;
                // For each room user, scans the payload for a matching id and stops at the first
                // match. Duplicate ids in the payload therefore only apply the first entry. Room
                // users absent from the payload keep their money, and payload entries for users
                // not in the room are ignored. Example: room users 5 and 7, payload holds only
                // user 7 with 100; user 7's money becomes 100 and OnCheckMoney(7, 100) fires once,
                // while user 5 is untouched.
                for (int i = 0; i < list.Count; i++) {
                    UserInRoomInfor roomUser = list [i];
                    foreach (var item in checkMoneyRes.CurrentDatas) {
                        if (roomUser.UserId == item.UserId) {
                            // Only the local player's entry also updates the profile balance.
                            if (profile.IsUser (item.UserId)) {
                                profile.Profile.Money = item.Money;
                            }
                            roomUser.Money = item.Money;
                            // Fires once per matched user, after that user's cached money is set.
                            messageMgr.BroadcastEvent<IMaubinhGameUpdate> (x => x.OnCheckMoney (item.UserId, item.Money));
                            break;
                        }
                    }
                }
               
            }
            break;
        case (int)InGameCommand.GAME_PLAYING:
            MsgGamePlaying gamePlayingRes = res.Model as MsgGamePlaying;
            messageMgr.BroadcastEvent<IMaubinhGameUpdate> (x => x.OnUpdateGameData (gamePlayingRes.GameTimeRemained, 
                                                               gamePlayingRes.GameDuration, gamePlayingRes.CurrentDatas));
            // Listeners are notified before the cache is written; if the room holds another
            // game's model, only the broadcast happens.
            var dataModel = RoomController.Default.InGameDataOf<MaubinhInGameDataModel>();
            if (dataModel != null)
            {
                dataModel.IsRoomPlaying = true;
                dataModel.CurrentDuration = gamePlayingRes.GameTimeRemained;
                dataModel.GameDuration = gamePlayingRes.GameDuration;
                // Copied into a new list, so later changes to the cached list do not change the
                // message's collection.
                dataModel.ListDatas = new List<UserInMaubinhRoomCurrentData>(gamePlayingRes.CurrentDatas);
            }
            break;
        case (int)InGameCommand.DRAW_CARD:
            // DRAW_CARD reuses the MsgStart payload, but only its hand is read to refresh the
            // local hand.
            MsgStart refreshHandRes = res.Model as MsgStart;
            messageMgr.BroadcastEvent<IMaubinhGameUpdate>(x => x.OnRefreshHand(refreshHandRes.HandInfo));
            var reconnectData = RoomController.Default.InGameDataOf<MaubinhInGameDataModel>();
            if(reconnectData != null)
            {
                // The player's own hand of a hand in progress: the table opens on it again.
                reconnectData.IsReconnect = true;
                // Stores the hand object itself, not a copy.
                reconnectData.UserHandInfo = refreshHandRes.HandInfo;
            }
            break;
        default:
            // Unknown sub-commands fire no event and report false.
            isMessageProcessed = false;
            break;
        }
        return isMessageProcessed;
    }
}
