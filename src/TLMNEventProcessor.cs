/*
 * Turns decoded TLMN game messages into calls on ITLMNGameUpdate listeners through the
 * MessageEventMgr singleton, choosing the calls by the message's sub-command. OnBroadCastMessage
 * casts the dispatch result to GameMessageDispatchResult, casts its Model to the message type that
 * goes with the sub-command, and broadcasts one or more events in a fixed order. For UPDATE_CARD
 * and RE_UPDATE_GAME it also writes the received state into the TLMNInGameDataModel held by
 * RoomController, when one exists. It returns false only for sub-commands it does not handle.
 */
using System.Collections.Generic;
using CoreFramework;
using CoreFramework.Dispatcher;
using CoreFramework.MessageEvent;
using MessageModel.TlmnModel;
using MessageUI.TLMN;

public class TLMNEventProcessor : ISubMessageBroadCaster
{
	#region ISubMessageBroadCaster implementation
	/// <summary>
	/// Returns true for each of the eight handled sub-commands and false for any other, so the
	/// caller can tell whether this processor took the message.
	/// </summary>
	public bool OnBroadCastMessage (IDispatchResult result)
	{
		var broadcaster = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
		var intermediateResult = result as MessageModel.GameMessageDispatchResult;
		bool isSucceedBroadCast = true;

		switch (intermediateResult.MessageSubCommand)
        {
            case SubGame.START:
                    var startGameRes = (intermediateResult.Model as MsgTlStartGame);
                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnStartGame(startGameRes.UserGotTurnId, startGameRes.GameDuration, startGameRes.ListCards));
                break;

            case SubGame.MOVE:
                    var moveRes = (intermediateResult.Model as MsgTlMove);
                    // The played cards are shown first, then the turn passes to the next player;
                    // false is the same flag the SKIP case fills from IsEndOneRound, so a move
                    // never closes a round here.
                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnPlayerPlayCards(moveRes.UserDoMoveId, moveRes.ListUserCard));
                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnPlayerTurn(moveRes.UserNextMoveId, false));
                break;

            case SubGame.SKIP:
                    var skipRes = (intermediateResult.Model as MsgSkipTurn);
                    // The same IsEndOneRound flag goes to both calls, so the skip event and the
                    // next turn event agree on whether the round just closed.
                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnPlayerSkipTurn(skipRes.UserSkipId, skipRes.IsEndOneRound));
                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnPlayerTurn(skipRes.UserNextMoveId, skipRes.IsEndOneRound));
                break;

            case SubGame.END:
	                var endRes = (intermediateResult.Model as MsgGameResult);
	                // The result for the message's own UserId is shown before any other player's.
	                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPlayerResult(endRes.UserId, endRes.RankWin));
	                foreach (var item in endRes.ListUserCards)
	                {
	                    // That user and entries still NotCheck get no result event here; the card
	                    // and count checks below are independent, so one entry can raise up to
	                    // three events.
	                    if (item.UserId != endRes.UserId && item.RankWin != RankWinStatus.NotCheck)
	                    {
		                    // Each lambda captures its own local copy of the entry.
		                    var tempItem = item;
	                        broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPlayerResult(tempItem.UserId, tempItem.RankWin));
	                    }
	                    if (item.Cards != null && item.Cards.Count > 0)
	                    {
	                        var tempItem = item;
		                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPlayerCards(tempItem.UserId, tempItem.Cards));
	                    }
                        // A NumCard of 0 sends no count event.
                        if (item.NumCard != 0)
                        {
                            var tempItem = item;
                            broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowNumPlayerCards(tempItem.UserId, tempItem.Description, tempItem.NumCard));
                        }
	                }
	                break;

            case SubGame.PUNISH:
                var punish = (intermediateResult.Model as MsgPunish);
                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPunish(punish.PunishType));
                break;

            case SubGame.END_GUMBLE:
                var gumbleRes = (intermediateResult.Model as MsgGameResult);
                // A forced finish stops the game first, marks the message's UserId as Burn, and
                // marks any other player still holding 13 or more cards as FinishAllCards.
                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnForceFinish());
                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPlayerResult(gumbleRes.UserId, RankWinStatus.Burn));

                foreach (var item in gumbleRes.ListUserCards)
                {
                    if (item.UserId != gumbleRes.UserId && item.Cards.Count >= 13)
	                {
	                    var tempItem = item;
	                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPlayerResult(tempItem.UserId, RankWinStatus.FinishAllCards));
	                }
	                {
	                    var tempItem = item;
		                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPlayerCards(tempItem.UserId, tempItem.Cards));
	                }

                    if (item.NumCard != 0)
                    {
	                    var tempItem = item;
	                    broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowNumPlayerCards(tempItem.UserId, tempItem.Description, tempItem.NumCard));
                    }
                }
                break;

            case SubGame.TO_TROI:
                var troiRes = (intermediateResult.Model as MsgGameResult);
                // Only the first entry's cards are shown, and only when it holds at least one
                // card; OnStopGame is sent in every case.
                if (troiRes.ListUserCards.Count > 0)
                {
                    var tempItem = troiRes.ListUserCards[0];
                    if (tempItem.Cards.Count > 0)
                        broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnShowPlayerCards(tempItem.UserId, tempItem.Cards));
                }
                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnStopGame());
                break;

            case SubGame.UPDATE_CARD:
                var updateHandCardsRes = (intermediateResult.Model as MsgUpdateHandCards);
                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnUpdateHandCards(updateHandCardsRes.CardIds));

                // The player's own hand of a hand in progress: the table opens on it again.
                var reconnectData = RoomController.Default.InGameDataOf<TLMNInGameDataModel>();
                if (reconnectData != null)
                {
                    reconnectData.IsReconnect = true;
                    // Copies the ids into a new list, so later changes to the message's list do
                    // not reach the stored hand.
                    reconnectData.PlayerHandCards = new List<int>(updateHandCardsRes.CardIds);
                }
                break;

            case SubGame.RE_UPDATE_GAME:
                var reUpdateGame = (intermediateResult.Model as MsgReUpdateGameData);
                // Listeners are updated before the stored model is changed.
                broadcaster.BroadcastEvent<ITLMNGameUpdate>(x => x.OnUpdateGameData(reUpdateGame.CurrentUserMovedId, reUpdateGame.GameTimeRemained, reUpdateGame.GameDuration, reUpdateGame.LastUserMovedId, reUpdateGame.LastPlayedCardIds));

                var tlmnData = RoomController.Default.InGameDataOf<TLMNInGameDataModel>();
                if (tlmnData != null)
                {
                    // Marks the room as playing and stores the remaining time as CurrentDuration;
                    // PlayedCardIds keeps the message's own list rather than a copy.
                    tlmnData.IsRoomPlaying = true;
                    tlmnData.CurrentDuration = reUpdateGame.GameTimeRemained;
                    tlmnData.GameDuration = reUpdateGame.GameDuration;
                    tlmnData.UserGotTurnId = reUpdateGame.CurrentUserMovedId;
                    tlmnData.PlayedUserId = reUpdateGame.LastUserMovedId;
                    tlmnData.PlayedCardIds = reUpdateGame.LastPlayedCardIds;

                }
                break;

            default:
                // Unhandled sub-commands broadcast nothing and report failure.
                isSucceedBroadCast = false;
                break;
        }


		return isSucceedBroadCast;
	}

	#endregion
}
