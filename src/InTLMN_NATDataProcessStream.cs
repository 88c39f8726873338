/*
 * Feeds the shared dispatcher and model builders from the TienLenNhatAnTatMessage payload, which
 * has its own inner type for every command. The other two variants instead reuse the plain TienLen
 * start, move and skip types. The fields read and the models built follow the parent's mapping,
 * except that results rank each player separately. No card counts or descriptions are filled, so
 * those UserCardInfo fields stay unset.
 */
using System;
using com.velretor.nplay.proto;
using System.Collections.Generic;
using MessageModel.TlmnModel;

public class InTLMN_NATDataProcessStream :InTLMNDataProcessStream
{
	protected override MsgTlStartGame CreateStartGame (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatStartGame innerMsg = ingameMsg.TienLenNhatAnTatMessage.TienLenStartGame;
		// Integer division by 1000 truncates the limit, so 9999 becomes 9.
		return CreateStartGameModel (innerMsg.CurrentUserId, innerMsg.TimeLimit/1000, innerMsg.ListCardIdList);
	}

	protected override MsgTlMove CreateMove (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatMoveCard moveCard = ingameMsg.TienLenNhatAnTatMessage.TienLenMoveCard;
		return CreateMoveModel (moveCard.PlayerMoveId, moveCard.CurrentUserId, moveCard.ListCardIdList);
	}
	
	protected override MsgSkipTurn CreateSkip (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatSkipTurn skipTurn = ingameMsg.TienLenNhatAnTatMessage.TienLenSkipTurn;
		return CreateSkipModel (skipTurn.CurrentUserId, skipTurn.NextUserId, skipTurn.IsEndTurn);
	}
	
	protected override MsgGameResult CreateResult (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatResult result = ingameMsg.TienLenNhatAnTatMessage.TienLenResult;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo> (result.PlayerCount);
		foreach (TienLenNhatAnTatResult.Types.Player player in result.PlayerList) {
			// Rank and id are taken per player, from RankPlayer and UserId.
			UserCardInfo userCardInfo = new UserCardInfo {
				RankWin = (int)player.RankPlayer,
				UserId = player.UserId,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		// The game-wide UserId and RankWin are -1 because each entry already carries its own rank.
		return CreateResultModel (-1, -1, userCardInfos);
	}
	
	protected override MsgPunish CreatePunish (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatPunish punish = ingameMsg.TienLenNhatAnTatMessage.TienLenPunish;
		return CreatePunishModel (punish.CurrentUserId, punish.PlayerMoveId, punish.Type);
	}
	
	protected override MsgGameResult CreateForceFinish (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatForceFinish forceFinish = ingameMsg.TienLenNhatAnTatMessage.TienLenForceFinish;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>(forceFinish.ListPlayerCount);
		foreach(TienLenNhatAnTatPlayer player in forceFinish.ListPlayerList)
		{
			UserCardInfo userCardInfo = new UserCardInfo {
				UserId = player.PlayerId,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		// A forced finish uses the current user id and RankWin -1, like the parent, with only ids
		// and cards per player.
		return CreateResultModel (forceFinish.CurrentUserId, -1, userCardInfos);
	}

	protected override MsgGameResult CreateStopGame (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatStopGame stopGame = ingameMsg.TienLenNhatAnTatMessage.TienLenStopGame;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>{
			new UserCardInfo {
				UserId = stopGame.Player.PlayerId,
				Cards = new List<int>(stopGame.Player.ListCardIdList)
			}
		};
		
		return CreateResultModel (-1, -1, userCardInfos);
	}

	protected override MsgUpdateHandCards CreateDrawCard (InGameMessage ingameMsg)
	{
		// draw card message is a start game message
		TienLenNhatAnTatStartGame cardList = ingameMsg.TienLenNhatAnTatMessage.TienLenStartGame;
		// The draw-card reader takes the start-game payload, as the parent does, and keeps only
		// its card ids.
		return CreateDrawCardModel (cardList.ListCardIdList);
	}
	
	protected override MsgReUpdateGameData CreateGamePlaying (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatGamePlaying gamePlaying = ingameMsg.TienLenNhatAnTatMessage.TienLenGamePlaying;
		// As in the parent, GameDuration becomes TimeLimit/1000 and GameTimeRemained becomes that
		// duration minus TimeRemain.
		return CreateGamePlayingModel (gamePlaying.TimeRemain, gamePlaying.TimeLimit/1000, gamePlaying.PlayerMoveId, gamePlaying.CurrentUserId, gamePlaying.ListCardIdList);
	}
}
