/*
 * Feeds the shared dispatcher and model builders from the TienLenNhatAnTatDemLaMessage payload.
 * Start, move, skip, punish, draw and game-playing readers reuse the plain TienLen inner types.
 * Result, forced-finish and stop-game readers use their own types and also carry each player's
 * card count and description. The result reader differs most, because ranks are stored per player
 * rather than once for the whole game.
 */
using System;
using com.velretor.nplay.proto;
using System.Collections.Generic;
using MessageModel.TlmnModel;

public class InTLMN_NATDLDataProcessStream :InTLMNDataProcessStream
{
	protected override MsgTlStartGame CreateStartGame (InGameMessage ingameMsg)
	{
		TienLenStartGame innerMsg = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenStartGame;
		return CreateStartGameModel (innerMsg.CurrentUserId, innerMsg.TimeLimit/1000, innerMsg.ListCardIdList);
	}

	protected override MsgTlMove CreateMove (InGameMessage ingameMsg)
	{
		TienLenMoveCard moveCard = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenMoveCard;
		return CreateMoveModel (moveCard.PlayerMoveId, moveCard.CurrentUserId, moveCard.ListCardIdList);
	}
	
	protected override MsgSkipTurn CreateSkip (InGameMessage ingameMsg)
	{
		TienLenSkipTurn skipTurn = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenSkipTurn;
		return CreateSkipModel (skipTurn.CurrentUserId, skipTurn.NextUserId, skipTurn.IsEndTurn);
	}
	
	protected override MsgGameResult CreateResult (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatDemLaResult result = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenNhatAnTatDemLaResult;
		// This payload exposes PlayerCount and PlayerList rather than the ListPlayer names used by
		// the forced-finish reader below. Capacity is preset from that count.
		List<UserCardInfo> userCardInfos = new List<UserCardInfo> (result.PlayerCount);
		foreach (TienLenNhatAnTatDemLaResult.Types.Player player in result.PlayerList) {
			// Each player's rank goes on its own UserCardInfo, and the id comes from UserId rather
			// than PlayerId.
			UserCardInfo userCardInfo = new UserCardInfo {
				RankWin = (int)player.RankPlayer,
				UserId = player.UserId,
				NumCard = player.CountCard,
				Description = player.Desc,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		// With ranks held per player, the game-wide UserId and RankWin are both -1. Anyone reading
		// this MsgGameResult must look inside ListUserCards to see each player's rank.
		return CreateResultModel (-1, -1, userCardInfos);
	}
	
	protected override MsgPunish CreatePunish (InGameMessage ingameMsg)
	{
		TienLenPunish punish = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenPunish;
		return CreatePunishModel (punish.CurrentUserId, punish.PlayerMoveId, punish.Type);
	}
	
	protected override MsgGameResult CreateForceFinish (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatDemLaForceFinish forceFinish = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenNhatAnTatDemLaForceFinish;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>(forceFinish.ListPlayerCount);
		foreach(TienLenNhatAnTatDemLaPlayer player in forceFinish.ListPlayerList)
		{
			UserCardInfo userCardInfo = new UserCardInfo {
				UserId = player.PlayerId,
				NumCard = player.CountCard,
				Description = player.Desc,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		// A forced finish keeps the game-wide shape: the current user id with RankWin -1 and no
		// per-player rank.
		return CreateResultModel (forceFinish.CurrentUserId, -1, userCardInfos);
	}

	protected override MsgGameResult CreateStopGame (InGameMessage ingameMsg)
	{
		TienLenNhatAnTatDemLaStopGame stopGame = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenNhatAnTatDemLaStopGame;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>{
			new UserCardInfo {
				UserId = stopGame.Player.PlayerId,
				NumCard = stopGame.Player.CountCard,
				Description = stopGame.Player.Desc,
				Cards = new List<int>(stopGame.Player.ListCardIdList)
			}
		};
		
		// The single stopped player is the only entry, with UserId and RankWin set to -1.
		return CreateResultModel (-1, -1, userCardInfos);
	}

	protected override MsgUpdateHandCards CreateDrawCard (InGameMessage ingameMsg)
	{
		// draw card message is a start game message
		TienLenStartGame cardList = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenStartGame;
		return CreateDrawCardModel (cardList.ListCardIdList);
	}
	
	protected override MsgReUpdateGameData CreateGamePlaying (InGameMessage ingameMsg)
	{
		TienLenGamePlaying gamePlaying = ingameMsg.TienLenNhatAnTatDemLaMessage.TienLenGamePlaying;
		// TimeLimit is divided by 1000 and TimeRemain is passed as is. CreateGamePlayingModel then
		// stores their difference.
		return CreateGamePlayingModel (gamePlaying.TimeRemain, gamePlaying.TimeLimit/1000, gamePlaying.PlayerMoveId, gamePlaying.CurrentUserId, gamePlaying.ListCardIdList);
	}
}
