/*
 * Reads the same nine commands as InTLMNDataProcessStream, but from the TienLenDemLaMessage
 * payload. Process and all model builders are inherited unchanged, so only the source of the data
 * differs. Start, move, skip, punish, draw and game-playing payloads use the same inner types as
 * the parent and map field for field. The result, forced-finish and stop-game readers use their
 * own player type and also fill each UserCardInfo's NumCard and Description from CountCard and
 * Desc.
 */
using System;
using com.velretor.nplay.proto;
using System.Collections.Generic;
using MessageModel.TlmnModel;

public class InTLMN_DLDataProcessStream : InTLMNDataProcessStream
{
	protected override MsgTlStartGame CreateStartGame (InGameMessage ingameMsg)
	{
		// TimeLimit is integer-divided by 1000 here as in the parent, so 15500 becomes a duration
		// of 15.
		TienLenStartGame innerMsg = ingameMsg.TienLenDemLaMessage.TienLenStartGame;
		return CreateStartGameModel (innerMsg.CurrentUserId, innerMsg.TimeLimit/1000, innerMsg.ListCardIdList);
	}

	protected override MsgTlMove CreateMove (InGameMessage ingameMsg)
	{
		TienLenMoveCard moveCard = ingameMsg.TienLenDemLaMessage.TienLenMoveCard;
		return CreateMoveModel (moveCard.PlayerMoveId, moveCard.CurrentUserId, moveCard.ListCardIdList);
	}
	
	protected override MsgSkipTurn CreateSkip (InGameMessage ingameMsg)
	{
		TienLenSkipTurn skipTurn = ingameMsg.TienLenDemLaMessage.TienLenSkipTurn;
		return CreateSkipModel (skipTurn.CurrentUserId, skipTurn.NextUserId, skipTurn.IsEndTurn);
	}
	
	protected override MsgGameResult CreateResult (InGameMessage ingameMsg)
	{
		// The result keeps the game-wide UserId and rank, as the parent does, while each player
		// entry also gets its card count and description.
		TienLenDemLaResult result = ingameMsg.TienLenDemLaMessage.TienLenDemLaResult;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo> (result.ListPlayerCount);
		foreach (TienLenDemLaPlayer player in result.ListPlayerList) {
			UserCardInfo userCardInfo = new UserCardInfo {
				UserId = player.PlayerId,
				NumCard = player.CountCard,
				Description = player.Desc,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		return CreateResultModel (result.UserId, (int)result.RankPlayer, userCardInfos);
	}
	
	protected override MsgPunish CreatePunish (InGameMessage ingameMsg)
	{
		TienLenPunish punish = ingameMsg.TienLenDemLaMessage.TienLenPunish;
		return CreatePunishModel (punish.CurrentUserId, punish.PlayerMoveId, punish.Type);
	}
	
	protected override MsgGameResult CreateForceFinish (InGameMessage ingameMsg)
	{
		TienLenDemLaForceFinish forceFinish = ingameMsg.TienLenDemLaMessage.TienLenDemLaForceFinish;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>(forceFinish.ListPlayerCount);
		foreach(TienLenDemLaPlayer player in forceFinish.ListPlayerList)
		{
			UserCardInfo userCardInfo = new UserCardInfo {
				UserId = player.PlayerId,
				NumCard = player.CountCard,
				Description = player.Desc,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		// RankWin -1 marks a forced finish, the same convention the parent uses.
		return CreateResultModel (forceFinish.CurrentUserId, -1, userCardInfos);
	}

	protected override MsgGameResult CreateStopGame (InGameMessage ingameMsg)
	{
		TienLenDemLaStopGame stopGame = ingameMsg.TienLenDemLaMessage.TienLenDemLaStopGame;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>{
			new UserCardInfo {
				UserId = stopGame.Player.PlayerId,
				NumCard = stopGame.Player.CountCard,
				Description = stopGame.Player.Desc,
				Cards = new List<int>(stopGame.Player.ListCardIdList)
			}
		};
		
		// Only one player is listed, and both UserId and RankWin are -1, matching the parent's
		// stop-game model.
		return CreateResultModel (-1, -1, userCardInfos);
	}

	protected override MsgUpdateHandCards CreateDrawCard (InGameMessage ingameMsg)
	{
		// draw card message is a start game message
		TienLenStartGame cardList = ingameMsg.TienLenDemLaMessage.TienLenStartGame;
		return CreateDrawCardModel (cardList.ListCardIdList);
	}
	
	protected override MsgReUpdateGameData CreateGamePlaying (InGameMessage ingameMsg)
	{
		TienLenGamePlaying gamePlaying = ingameMsg.TienLenDemLaMessage.TienLenGamePlaying;
		// The arithmetic matches the parent: TimeLimit is divided by 1000 before
		// CreateGamePlayingModel subtracts TimeRemain from it.
		return CreateGamePlayingModel (gamePlaying.TimeRemain, gamePlaying.TimeLimit/1000, gamePlaying.PlayerMoveId, gamePlaying.CurrentUserId, gamePlaying.ListCardIdList);
	}
}
