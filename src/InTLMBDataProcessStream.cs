/*
 * Turns one incoming Tien Len Mien Bac in-game protobuf message into the matching client message
 * model. Process switches on the command and calls a protected virtual Create method, which reads
 * the right sub-message from TienLenMienBacMessage. Each of these hands plain values to a
 * non-virtual Create*Model builder that assembles the model. A subclass can override the readers
 * to take the data from another message while reusing the builders. RESULT, FORCE_FINISH and
 * STOP_GAME all produce a MsgGameResult, and -1 fills the user id or rank where a message carries
 * none.
 */
using System;
using System.Collections.Generic;
using MessageModel.TlmnModel;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;


public class InTLMBDataProcessStream : ISubStream
{
    public InTLMBDataProcessStream()
    {
    }

    /// <summary>
    /// args[0] must be an InGameMessage; otherwise msg is null and msg.Command throws. The model
    /// ends up in reData[0], which is null for an unhandled command, in which case the result is
    /// false.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        bool succed = true;
        InGameMessage msg = args[0] as InGameMessage;
        IMessageBaseModel reMsg = null;
        switch (msg.Command)
        {
            case InGameCommand.START_GAME:
                reMsg = CreateStartGame(msg);
                break;
            case InGameCommand.MOVE:
                reMsg = CreateMove(msg);
                break;
            case InGameCommand.SKIP:
                reMsg = CreateSkip(msg);
                break;
            case InGameCommand.RESULT:
                reMsg = CreateResult(msg);
                break;
            case InGameCommand.PUNISH:
                reMsg = CreatePunish(msg);
                break;
            case InGameCommand.FORCE_FINISH:
                reMsg = CreateForceFinish(msg);
                break;
            case InGameCommand.STOP_GAME:
                reMsg = CreateStopGame(msg);
                break;
            case InGameCommand.DRAW_CARD:
                // DRAW_CARD is read from the start-game sub-message but produces
                // MsgUpdateHandCards, not MsgTlStartGame.
                reMsg = CreateDrawCard(msg);
                break;
            case InGameCommand.GAME_PLAYING:
                reMsg = CreateGamePlaying(msg);
                break;
            default:
                succed = false;
                break;
        }
        // reData is always set to a one-element array, even on failure.
        reData = new object[] {
            reMsg
        };
        return succed;
    }

    protected virtual MsgTlStartGame CreateStartGame(InGameMessage ingameMsg)
    {
        TienLenMienBacStartGame startGame = ingameMsg.TienLenMienBacMessage.TienLenMienBacStartGame;
        // The time limit is divided by 1000 before it reaches the model, so 30000 becomes a
        // GameDuration of 30.
        return CreateStartGameModel(startGame.CurrentUserId, startGame.TimeLimit / 1000, startGame.ListCardIdList);
    }

    /// <summary>
    /// Copies the hand into a new list so that the model does not share the proto collection.
    /// </summary>
    protected MsgTlStartGame CreateStartGameModel(int userGotTurnId, int duration, IList<int> userHandCards)
    {
        return new MsgTlStartGame()
        {
            UserGotTurnId = userGotTurnId,
            GameDuration = duration,
            ListCards = new List<int>(userHandCards)
        };
    }

    protected virtual MsgTlMove CreateMove(InGameMessage ingameMsg)
    {
        TienLenMienBacMoveCard moveCard = ingameMsg.TienLenMienBacMessage.TienLenMienBacMoveCard;
        // PlayerMoveId is the user who moved and CurrentUserId the one who moves next, in that
        // argument order.
        return CreateMoveModel(moveCard.PlayerMoveId, moveCard.CurrentUserId, moveCard.ListCardIdList);
    }

    protected MsgTlMove CreateMoveModel(int userDoMoveId, int userNextMoveId, IList<int> listUserCards)
    {
        return new MsgTlMove()
        {
            UserDoMoveId = userDoMoveId,
            UserNextMoveId = userNextMoveId,
            ListUserCard = new List<int>(listUserCards)
        };
    }

    protected virtual MsgSkipTurn CreateSkip(InGameMessage ingameMsg)
    {
        TienLenMienBacSkipTurn skipMsg = ingameMsg.TienLenMienBacMessage.TienLenMienBacSkipTurn;
        // IsEndTurn arrives as isEndOneRound, marking that the skip closed a round.
        return CreateSkipModel(skipMsg.CurrentUserId, skipMsg.NextUserId, skipMsg.IsEndTurn);
    }

    protected MsgSkipTurn CreateSkipModel(int userSkipId, int userNextMoveId, bool isEndOneRound)
    {
        return new MsgSkipTurn()
        {
            UserSkipId = userSkipId,
            UserNextMoveId = userNextMoveId,
            IsEndOneRound = isEndOneRound
        };
    }

    protected virtual MsgGameResult CreateResult(InGameMessage ingameMsg)
    {
        TienLenMienBacResult resultMsg = ingameMsg.TienLenMienBacMessage.TienLenMienBacResult;
        // One UserCardInfo is built per player, each with its own copy of the card ids.
        List<UserCardInfo> userCardInfos = new List<UserCardInfo>(resultMsg.ListPlayerCount);
        foreach (TienLenMienBacPlayer cardInfo in resultMsg.ListPlayerList)
        {
            UserCardInfo userInfo = new UserCardInfo()
            {
                UserId = cardInfo.PlayerId,
                Cards = new List<int>(cardInfo.ListCardIdList)
            };
            userCardInfos.Add(userInfo);
        }
        // RankPlayer is cast to int for RankWin.
        return CreateResultModel(resultMsg.UserId, (int)resultMsg.RankPlayer, userCardInfos);
    }

    /// <summary>
    /// isDemla defaults to false, and none of the calls below set it. cardInfos is stored as given,
    /// not copied.
    /// </summary>
    protected MsgGameResult CreateResultModel(int userId, int rankWin, List<UserCardInfo> cardInfos, bool isDemla = false)
    {
        return new MsgGameResult()
        {
            UserId = userId,
            RankWin = rankWin,
            isDemlaResult = isDemla,
            ListUserCards = cardInfos
        };
    }

    protected virtual MsgPunish CreatePunish(InGameMessage ingameMsg)
    {
        TienLenMienBacPunish punish = ingameMsg.TienLenMienBacMessage.TienLenMienBacPunish;
        // CurrentUserId becomes the user who gains from the punishment and PlayerMoveId the user
        // who is punished.
        return CreatePunishModel(punish.CurrentUserId, punish.PlayerMoveId, punish.Type);
    }

    protected MsgPunish CreatePunishModel(int userEarnPunishedId, int userGotPunishedId, int punishType)
    {
        return new MsgPunish()
        {
            UserEarnPunishedId = userEarnPunishedId,
            UserGotPunishedId = userGotPunishedId,
            PunishType = punishType
        };
    }

    protected virtual MsgGameResult CreateForceFinish(InGameMessage ingameMsg)
    {
        TienLenMienBacForceFinish forceFinish = ingameMsg.TienLenMienBacMessage.TienLenMienBacForceFinish;
        List<UserCardInfo> userCardInfos = new List<UserCardInfo>(forceFinish.ListPlayerCount);
        foreach (TienLenMienBacPlayer cardInfo in forceFinish.ListPlayerList)
        {
            UserCardInfo userInfo = new UserCardInfo()
            {
                UserId = cardInfo.PlayerId,
                Cards = new List<int>(cardInfo.ListCardIdList)
            };
            userCardInfos.Add(userInfo);
        }
        // The players are built the same way as in CreateResult, but the rank is fixed at -1
        // because this message carries none.
        return CreateResultModel(forceFinish.CurrentUserId, -1, userCardInfos);
    }

    protected virtual MsgGameResult CreateStopGame(InGameMessage ingameMsg)
    {
        TienLenMienBacStopGame stopGame = ingameMsg.TienLenMienBacMessage.TienLenMienBacStopGame;
        // Only the single player in the stop message is listed.
        List<UserCardInfo> userCardInfos = new List<UserCardInfo>() {
            new UserCardInfo()
            {
                UserId = stopGame.Player.PlayerId,
                Cards = new List<int>(stopGame.Player.ListCardIdList)
            }
        };
        // Both the user id and the rank are -1, since a stopped game has neither a winner nor a
        // rank.
        return CreateResultModel(-1, -1, userCardInfos);
    }

    protected virtual MsgUpdateHandCards CreateDrawCard(InGameMessage ingameMsg)
    {
        // Reads the start-game sub-message and uses only its card list, which becomes the new
        // hand.
        TienLenMienBacStartGame drawCard = ingameMsg.TienLenMienBacMessage.TienLenMienBacStartGame;
        return CreateDrawCardModel(drawCard.ListCardIdList);
    }

    protected MsgUpdateHandCards CreateDrawCardModel(IList<int> cardList)
    {
        return new MsgUpdateHandCards()
        {
            CardIds = new List<int>(cardList)
        };
    }

    protected virtual MsgReUpdateGameData CreateGamePlaying(InGameMessage ingameMsg)
    {
        TienLenMienBacGamePlaying playingMsg = ingameMsg.TienLenMienBacMessage.TienLenMienBacGamePlaying;
        // TimeRemain is passed as it arrives, while TimeLimit is divided by 1000.
        return CreateGamePlayingModel(playingMsg.TimeRemain, playingMsg.TimeLimit / 1000,
            playingMsg.PlayerMoveId, playingMsg.CurrentUserId, playingMsg.ListCardIdList);
    }

    protected MsgReUpdateGameData CreateGamePlayingModel(
        int gameTimeRemained, int gameDuration,
        int lastUserMovedId, int currentUserMovedId, IList<int> lastPlayedCardIds)
    {
        // GameTimeRemained is stored as the duration minus the incoming value. For example a
        // duration of 30 and an incoming 12 give 18.
        return new MsgReUpdateGameData()
        {
            GameTimeRemained = gameDuration - gameTimeRemained,
            GameDuration = gameDuration,
            LastUserMovedId = lastUserMovedId,
            CurrentUserMovedId = currentUserMovedId,
            LastPlayedCardIds = new List<int>(lastPlayedCardIds)
        };
    }
}
