/*
 * Turns decoded in-game Phom messages into events for every IPhomGameUpdate listener registered
 * with the MessageEventMgr singleton, choosing the events by the message's sub-command. Several
 * cases fire more than one event in a fixed order. START_GAME fires start, then first turn, then
 * remaining deck size. FINISH fires one result per player before a single end-of-game event. MOVE
 * adds an offer to take the played card only when the local player is next. HA_PHOM, DRAW_CARD,
 * GAME_PLAYING and PHOM_UPDATE_LIST_ACTION also write into the room's cached Phom in-game data, so
 * a later screen can rebuild the table from it. The method returns false for any other sub-command
 * and true otherwise.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;
using CoreFramework.Dispatcher;
using CoreFramework;
using MessageModel;
using MessageUI.Phom;
using MessageModel.PhomModel;
using Google.ProtocolBuffers;
using com.velretor.nplay.proto;
public class PhomEventProcessor : ISubMessageBroadCaster
{

    public PhomEventProcessor ()
    {

    }

    public  bool OnBroadCastMessage (IDispatchResult result)
    {
        MessageEventMgr messageMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        // The result must be a GameMessageDispatchResult, since res is read without a null check.
        GameMessageDispatchResult res = result as GameMessageDispatchResult;
        bool isMessageProcessed = true;
        switch (res.MessageSubCommand) {
        case (int)InGameCommand.START_GAME:
            {
                MsgStart startRes = res.Model as MsgStart;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnStartGame (startRes.GameDuration, 
                                                                        startRes.ListCards, startRes.UserGotTurnId));
                // The opening turn is never an extra turn, so false is passed.
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnPlayerTurn (startRes.UserGotTurnId, false));
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnUpdateCardRemain(startRes.RemainCards));
            }
            break;
        case (int)InGameCommand.GET_CARD:
            {
                MsgGetCard getCardRes = res.Model as MsgGetCard;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnGetCard (getCardRes.UserGotCardId,
                                                                      getCardRes.CardId, getCardRes.ListCreatePhom));
                messageMgr.BroadcastEvent<IPhomGameUpdate>(x => x.OnUpdateCardRemain(getCardRes.RemainCards));
            }
            break;
        case (int)InGameCommand.MOVE:
            {
                MsgMove moveRes = res.Model as MsgMove;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnPlayerMove (moveRes.UserDoMoveId,
                                                                        moveRes.PlayedCardId));
                // The next turn goes out right after the move, with the server's extra-turn flag.
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnPlayerTurn (moveRes.UserGotTurnId,
                                                                         moveRes.IsExtraTurn));

                int userId = CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId;
                // The offer needs at least one meld from the server and the next turn belonging to
                // the local player; only the first meld is passed on. Example: with two melds
                // listed and the turn on the local player, OnPlayerCanEatCard gets the first meld;
                // with the turn on someone else, no offer fires.
                if (moveRes.ListPhom.Count > 0 && moveRes.UserGotTurnId == userId) {
                    messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnPlayerCanEatCard (moveRes.UserDoMoveId,
                                                                       moveRes.PlayedCardId, moveRes.ListPhom[0]));
                }
            }
            break;
        case (int)InGameCommand.EAT_CARD:
            {
                MsgEatCard eatCardRes = res.Model as MsgEatCard;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnPlayerEatCard (eatCardRes.UserEatCardId,
                                                                        eatCardRes.CardEatedId, eatCardRes.UserPlayedCardId,
                                                                        eatCardRes.ListPhomCreated));
            }
            break;
        case (int)InGameCommand.PHOM_TRANSFER_CARD:
            {
                MsgTransferCard transferRes = res.Model as MsgTransferCard;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnCardPlayedTransfer (transferRes.FromUserId,
                                                                        transferRes.ToUserId, transferRes.CardTransferId));
            }
            break;
        case (int)InGameCommand.CHECK_PHOM:
            {
                MsgCheckPhom checkRes = res.Model as MsgCheckPhom;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnCheckPhom (checkRes.IsPhom, checkRes.ListCheckPhom));
            }
            break;
        case (int)InGameCommand.RESET_PHOM:
            {
                MsgResetPhom resetRes = res.Model as MsgResetPhom;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnResetPhom (resetRes.IsSuccess));
            }
            break;
        case (int)InGameCommand.ADD_CARD:
            {
                MsgAddCards addCardRes = res.Model as MsgAddCards;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnAddCard (addCardRes.UserToAddId, addCardRes.CardAddedId,
                                                                      addCardRes.ListCardIdWillBeAdded));
            }
            break;
        case (int)InGameCommand.HA_PHOM:
            {
                MsgShowPhom showPhomRes = res.Model as MsgShowPhom;
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnShowPhom (showPhomRes.UserShowId,
                                                                       showPhomRes.ListPhom));

                // The as cast yields null when the room holds another game's data model, and then
                // nothing is cached.
                PhomInGameDataModel showPhomData = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as PhomInGameDataModel;
                // ListInfos is only filled by the GAME_PLAYING resync, so before a resync the melds
                // shown are not cached.
                if(showPhomData != null && showPhomData.ListInfos != null)
                {
                    foreach(var item in showPhomData.ListInfos)
                    {
                        // The loop does not stop at a match, so every entry with that user id gets
                        // the shown melds.
                        if(item.UserId == showPhomRes.UserShowId)
                        {
                            item.PhomShowedCards = new ListCreateCardPhom(showPhomRes.ListPhom); 
                        }
                    }
                }
            }
            break;
        case (int)InGameCommand.FINISH:
            MsgFinish finishRes = res.Model as MsgFinish;
            // Fires one result event per entry, in payload order; an empty list fires only
            // OnEndGame.
            foreach (var item in finishRes.ListInfo) {
                messageMgr.BroadcastEvent<IPhomGameUpdate> (x => x.OnShowResult (item.UserId, item.Score, item.RankWin, item.CardsLeft));
            }
            // OnEndGame always comes after all the result events.
            messageMgr.BroadcastEvent<IPhomGameUpdate>(x => x.OnEndGame());
            break;
        case (int)InGameCommand.DRAW_CARD:
            MsgStart refreshHandRes = res.Model as MsgStart;
            // DRAW_CARD reuses the MsgStart payload, reading its hand cards and melds.
            messageMgr.BroadcastEvent<IPhomGameUpdate>(x => x.OnRefreshHand(refreshHandRes.ListCards, refreshHandRes.ListPhom));
            var reconnectData = RoomController.Default.InGameDataOf<PhomInGameDataModel>();
            if(reconnectData != null)
            {
                // The player's own hand of a hand in progress: the table opens on it again.
                reconnectData.IsReconnect = true;
                // The hand cards are copied into a new list, while the meld list on the next line
                // is stored as the message's own object.
                reconnectData.ListHandCards = new List<int>(refreshHandRes.ListCards);
                reconnectData.ListPhom = refreshHandRes.ListPhom;
            }
            break;
        case (int)InGameCommand.GAME_PLAYING:
            MsgGamePlaying gamePlayingRes = res.Model as MsgGamePlaying;
            // Arguments are remaining time, total time, cards left in the deck, FirstHaId, the
            // player now moving and the per-player info.
            messageMgr.BroadcastEvent<IPhomGameUpdate>(x => x.OnUpdateGameData(gamePlayingRes.RemainDuration, gamePlayingRes.GameDuration,
                gamePlayingRes.RemainCard, gamePlayingRes.FirstHaId, gamePlayingRes.CurrentUserMoveId, gamePlayingRes.ListUserInfo));
            var dataModel = RoomController.Default.InGameDataOf<PhomInGameDataModel>();
            if(dataModel != null)
            {
                dataModel.IsRoomPlaying = true;
                dataModel.CurrentDuration = gamePlayingRes.RemainDuration;
                dataModel.GameDuration = gamePlayingRes.GameDuration;
                // The cached turn holder is whoever the server says is moving now.
                dataModel.UserGotTurnId = gamePlayingRes.CurrentUserMoveId;
                dataModel.RemainCards = gamePlayingRes.RemainCard;
                // Replaces the whole cached player list, which also drops any melds cached earlier
                // by HA_PHOM.
                dataModel.ListInfos = new List<PhomUserInfo>(gamePlayingRes.ListUserInfo);
            }
            break;
        case (int)InGameCommand.PHOM_UPDATE_LIST_ACTION:
            MsgUpdateListAction listActionRes = res.Model as MsgUpdateListAction;
            messageMgr.BroadcastEvent<IPhomGameUpdate>(x => x.OnUpdateListAction(listActionRes.Actions));
            var listActionData = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InGameData as PhomInGameDataModel;
            if(listActionData != null)
            {
                // Replaces the whole cached action list with a new list built from the message's
                // actions.
                listActionData.ListAction = new List<PhomListActionEx>(listActionRes.Actions);
            }
            break;
        case (int)InGameCommand.U2:
            MsgU resU = res.Model as MsgU;
            // The raw PhomUResult value is cast to the enum, mapped through
            // GeneralFactory.ConvertPhomRank and passed to listeners as an int.
            messageMgr.BroadcastEvent<IPhomGameUpdate>(x => x.OnPlayerGotU (resU.UserGotUId, 
                    resU.UserPlayedId, (int)GeneralFactory.ConvertPhomRank((PhomUResult)resU.PhomUResult)));
            break;
        default:
            // Unknown sub-commands fire no event and report false.
            isMessageProcessed = false;
            break;
        }
        return isMessageProcessed;
    }
}
