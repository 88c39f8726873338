/*
 * Turns one incoming in-game protobuf message into a client-side message model. Process reads the
 * command from the first argument and sends it to one virtual Create method per command. Each of
 * those pulls the matching inner payload and passes plain values to a non-virtual Create...Model
 * method, which builds the model. Subclasses override only the virtual readers so the same data
 * can come from a different inner message, while the dispatch and the model builders stay shared.
 * No state is kept between calls.
 */
using UnityEngine;
using System;
using System.Collections;
using CoreFramework.Stream;
using System.Collections.Generic;
using CoreFramework.CoreModel;
using com.velretor.nplay.proto;
using MessageModel.TlmnModel;

public class InTLMNDataProcessStream : ISubStream
{
	#region ISubStream implementation

	/// <summary>
	/// Returns true only when the command matches one of the nine cases. reData always gets exactly
	/// one element, and that element is null when the command falls to default, so callers must
	/// check the return value before using reData[0].
	/// </summary>
	public bool Process (out object[] reData, params object[] args)
	{
		bool result = true;
		
		InGameMessage inGameMsg = args [0] as InGameMessage;
		
		IMessageBaseModel msgModel = null;
		
		switch (inGameMsg.Command) {
		case  InGameCommand.START_GAME:{
			msgModel = CreateStartGame (inGameMsg);
			break;
		}
		case  InGameCommand.MOVE: {
			msgModel = CreateMove (inGameMsg);
			break;
		}
		case InGameCommand.SKIP: {
			msgModel = CreateSkip (inGameMsg);
			break;
		}
		case InGameCommand.RESULT: {
			msgModel = CreateResult (inGameMsg);
			break;
		}
		case InGameCommand.PUNISH: {
			msgModel = CreatePunish (inGameMsg);
			break;
		}
		case InGameCommand.FORCE_FINISH: {
			msgModel = CreateForceFinish (inGameMsg);
			break;
		}
		case InGameCommand.STOP_GAME: {
			msgModel = CreateStopGame (inGameMsg);
			break;
		}
		case InGameCommand.DRAW_CARD: {
			msgModel = CreateDrawCard (inGameMsg);
			break;
		}
		case InGameCommand.GAME_PLAYING: {
			msgModel = CreateGamePlaying (inGameMsg);
			break;
		}
		default: {
			result = false;
			break;
		}
		}
		
		reData = new object[]{ msgModel };
		return result;
	}
	#endregion

	protected virtual MsgTlStartGame CreateStartGame (InGameMessage ingameMsg)
	{
		TienLenMessage innerMsg = ingameMsg.TienLenMessage;
		
		TienLenStartGame startGameMsg = innerMsg.TienLenStartGame;
		// TimeLimit is integer-divided by 1000 before it becomes the duration, so 15500 gives 15
		// and any value under 1000 gives 0.
		return CreateStartGameModel (startGameMsg.CurrentUserId, startGameMsg.TimeLimit/1000, startGameMsg.ListCardIdList);
	}
	
	protected MsgTlStartGame CreateStartGameModel(int userGotTurnId, int duration, IList<int> userHandCards)
	{
		return new MsgTlStartGame {
			UserGotTurnId = userGotTurnId,
			GameDuration = duration,
			ListCards = new List<int> (userHandCards)
		};
	}

	protected virtual MsgTlMove CreateMove (InGameMessage ingameMsg)
	{
		TienLenMoveCard moveCard = ingameMsg.TienLenMessage.TienLenMoveCard;
		// PlayerMoveId becomes UserDoMoveId and CurrentUserId becomes UserNextMoveId. The
		// builder's parameter order follows that pairing.
		return CreateMoveModel (moveCard.PlayerMoveId, moveCard.CurrentUserId, moveCard.ListCardIdList);
	}
	
	protected MsgTlMove CreateMoveModel(int userDoMoveId, int userNextMoveId, IList<int> listUserCards)
	{
		return new MsgTlMove {
			UserDoMoveId = userDoMoveId,
			UserNextMoveId = userNextMoveId,
			ListUserCard = new List<int>(listUserCards)
		};
	}

	protected virtual MsgSkipTurn CreateSkip (InGameMessage ingameMsg)
	{
		TienLenSkipTurn skipTurn = ingameMsg.TienLenMessage.TienLenSkipTurn;
		return CreateSkipModel (skipTurn.CurrentUserId, skipTurn.NextUserId, skipTurn.IsEndTurn);
	}
	
	protected MsgSkipTurn CreateSkipModel(int userSkipId, int userNextMoveId, bool isEndOneRound)
	{
		return new MsgSkipTurn {
			UserSkipId = userSkipId,
			UserNextMoveId = userNextMoveId,
			IsEndOneRound = isEndOneRound
		};
	}

	protected virtual MsgGameResult CreateResult (InGameMessage ingameMsg)
	{
		TienLenResult result = ingameMsg.TienLenMessage.TienLenResult;
		// Capacity is preset from the player count. Each player then gets one UserCardInfo holding
		// a copy of its card ids.
		List<UserCardInfo> userCardInfos = new List<UserCardInfo> (result.ListPlayerCount);
		foreach (TienLenPlayer player in result.ListPlayerList) {
			UserCardInfo userCardInfo = new UserCardInfo {
				UserId = player.PlayerId,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		// RankPlayer is cast to int, so the rank reaches the model as its numeric value.
		return CreateResultModel (result.UserId, (int)result.RankPlayer, userCardInfos);
	}
	
	/// <summary>
	/// isDemla defaults to false and goes straight to isDemlaResult. ListUserCards keeps the passed
	/// list itself, not a copy.
	/// </summary>
	protected MsgGameResult CreateResultModel(int userId, int rankWin, List<UserCardInfo> cardInfos, bool isDemla = false)
	{
		return new MsgGameResult {
			UserId = userId,
			RankWin = rankWin,
			isDemlaResult = isDemla,
			ListUserCards = cardInfos
		};
	}

	protected virtual MsgPunish CreatePunish (InGameMessage ingameMsg)
	{
		TienLenPunish punish = ingameMsg.TienLenMessage.TienLenPunish;
		// The mapping is crossed: CurrentUserId fills UserEarnPunishedId and PlayerMoveId fills
		// UserGotPunishedId.
		return CreatePunishModel (punish.CurrentUserId, punish.PlayerMoveId, punish.Type);
	}
	
	protected MsgPunish CreatePunishModel(int userEarnPunishedId, int userGotPunishedId, int punishType)
	{
		return new MsgPunish {
			UserEarnPunishedId = userEarnPunishedId,
			UserGotPunishedId = userGotPunishedId,
			PunishType = punishType
		};
	}

	protected virtual MsgGameResult CreateForceFinish (InGameMessage ingameMsg)
	{
		TienLenForceFinish forceFinish = ingameMsg.TienLenMessage.TienLenForceFinish;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>(forceFinish.ListPlayerCount);
		foreach(TienLenPlayer player in forceFinish.ListPlayerList)
		{
			UserCardInfo userCardInfo = new UserCardInfo {
				UserId = player.PlayerId,
				Cards = new List<int>(player.ListCardIdList)
			};
			userCardInfos.Add(userCardInfo);
		}
		
		// A forced finish reuses MsgGameResult with RankWin -1, keeping the current user id and
		// the cards of every listed player.
		return CreateResultModel (forceFinish.CurrentUserId, -1, userCardInfos);
	}

	protected virtual MsgGameResult CreateStopGame (InGameMessage ingameMsg)
	{
		TienLenStopGame stopGame = ingameMsg.TienLenMessage.TienLenStopGame;
		List<UserCardInfo> userCardInfos = new List<UserCardInfo>{
			new UserCardInfo {
				UserId = stopGame.Player.PlayerId,
				Cards = new List<int>(stopGame.Player.ListCardIdList)
			}
		};
		
		// A stop carries a single player, so the list has one entry, and both UserId and RankWin
		// are -1.
		return CreateResultModel (-1, -1, userCardInfos);
	}

	protected virtual MsgUpdateHandCards CreateDrawCard (InGameMessage ingameMsg)
	{
		// draw card message is a start game message
		TienLenStartGame cardList = ingameMsg.TienLenMessage.TienLenStartGame;
		// Only the card list of the start-game payload is used; its turn and time fields are
		// ignored here.
		return CreateDrawCardModel (cardList.ListCardIdList);
	}
	
	protected MsgUpdateHandCards CreateDrawCardModel(IList<int> cardList)
	{
		return new MsgUpdateHandCards {
			CardIds = new List<int> (cardList)
		};
	}

	protected virtual MsgReUpdateGameData CreateGamePlaying (InGameMessage ingameMsg)
	{
		TienLenGamePlaying gamePlaying = ingameMsg.TienLenMessage.TienLenGamePlaying;
		return CreateGamePlayingModel (gamePlaying.TimeRemain, gamePlaying.TimeLimit/1000, gamePlaying.PlayerMoveId, gamePlaying.CurrentUserId, gamePlaying.ListCardIdList);
	}
	
	protected MsgReUpdateGameData CreateGamePlayingModel(int gameTimeRemained, int gameDuration, int lastUserMovedId, int currentUserMovedId, IList<int> lastPlayedCardIds)
	{
		// GameTimeRemained stores duration minus TimeRemain, and only the limit was divided by
		// 1000 by the caller. For example, TimeLimit 20000 with TimeRemain 5 gives GameDuration 20
		// and GameTimeRemained 15.
		return new MsgReUpdateGameData {
			GameTimeRemained = gameDuration - gameTimeRemained,
			GameDuration = gameDuration,
			LastUserMovedId = lastUserMovedId,
			CurrentUserMovedId = currentUserMovedId,
			LastPlayedCardIds = new List<int> (lastPlayedCardIds)
		};
	}
}
