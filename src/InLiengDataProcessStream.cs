/*
 * Converts Lieng-specific in-game messages into Lieng models. The room stream calls Process when
 * Lieng is the active game and falls back to its shared commands whenever Process returns false.
 * Process handles the start, join, playing-state and reconnect snapshots itself. It hands
 * LIENG_COMMAND messages to ProcessCommand, which picks a model from the nested Lieng command and
 * writes it back through a ref parameter. Card id and action collections are copied into new
 * lists.
 */
using System.Collections.Generic;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using MessageModel.LiengModel;

public class InLiengDataProcessStream : ISubStream
{
    #region ISubStream implementation
    /// reData [0]: CoreModel
    public bool Process(out object[] reData, params object[] args)
    {
        bool hasMapping = true;
        InGameMessage msg = args[0] as InGameMessage;
        CoreFramework.CoreModel.IMessageBaseModel model = null;
        switch (msg.Command)
        {
            case InGameCommand.START_GAME:
                // Each player yields one hand entry with its own copy of the card ids; IsPlay is
                // carried over as IsPlaying.
                LiengStartGame startGame = msg.LiengMessage.LiengStartGame;
                var userHands = new List<LiengUserHandInfo>(startGame.PlayerCount);
                foreach (var userHand in startGame.PlayerList)
                {
                    userHands.Add(new LiengUserHandInfo
                    {
                        UserId = userHand.UserId,
                        IsPlaying = userHand.IsPlay,
                        CardIds = new List<int>(userHand.ListCardIdList)
                    });
                }
                model = new MsgStart
                {
                    GameDuration = startGame.TimeLimit,
                    ListUser = userHands
                };
                break;
            case InGameCommand.JOIN_GAME_SUCCESS:
                // Only the user id and seat position are taken from each listed player.
                LiengJoinRoomSuccess joinRoom = msg.LiengMessage.LiengJoinRoomSuccess;
                var usersInRoom = new List<LiengUserInRoomInfo>(joinRoom.ListPlayerCount);
                foreach (var userInRoom in joinRoom.ListPlayerList)
                {
                    LiengUserInRoomInfo user = new LiengUserInRoomInfo
                    {
                        UserId = userInRoom.UserId,
                        Position = userInRoom.Position,
                    };
                    usersInRoom.Add(user);
                }
                model = new MsgJoinRoom
                {
                    UserInfos = usersInRoom
                };
                break;
            case InGameCommand.GAME_PLAYING:
                // Unlike the join snapshot, each player here also carries a name, a bet, and a
                // Status cast by value to LiengGameAction.
                LiengGamePlaying liengPlaying = msg.LiengMessage.LiengPlaying;
                var userGamePlayings = new List<LiengUserInRoomInfo>(liengPlaying.ListPlayerCount);
                foreach (var userGamePlaying in liengPlaying.ListPlayerList)
                {
                    LiengUserInRoomInfo user = new LiengUserInRoomInfo
                    {
                        UserId = userGamePlaying.UserId,
                        Username = userGamePlaying.UserName,
                        Position = userGamePlaying.Position,
                        BetMoney = userGamePlaying.Betmoney,
                        Action = (LiengGameAction)userGamePlaying.Status,
                        ListCards = new List<int>(userGamePlaying.ListCardIdList)
                    };
                    userGamePlayings.Add(user);
                }
                // GameTimeRemained is TimeLimit minus TimeRemain: a TimeLimit of 20 with a
                // TimeRemain of 5 gives 15.
                int duration = liengPlaying.TimeLimit;
                model = new MsgGamePlaying
                {
                    GameDuration = duration,
                    GameTimeRemained = duration - liengPlaying.TimeRemain,
                    UserGotTurnId = liengPlaying.CurrentUserId,
                    UserInfos = userGamePlayings
                };
                break;
            case InGameCommand.DRAW_CARD:
                // DRAW_CARD reads the reconnect payload. It builds the same per-player list as
                // GAME_PLAYING and adds an action list, with each int cast to LiengGameAction.
                LiengGameReconnect reconnect = msg.LiengMessage.LiengReconnect;
                var userInfos = new List<LiengUserInRoomInfo>(reconnect.ListPlayerCount);
                foreach (var userGamePlaying in reconnect.ListPlayerList)
                {
                    LiengUserInRoomInfo user = new LiengUserInRoomInfo
                    {
                        UserId = userGamePlaying.UserId,
                        Username = userGamePlaying.UserName,
                        Position = userGamePlaying.Position,
                        BetMoney = userGamePlaying.Betmoney,
                        Action = (LiengGameAction)userGamePlaying.Status,
                        ListCards = new List<int>(userGamePlaying.ListCardIdList)
                    };
                    userInfos.Add(user);
                }
                List<LiengGameAction> actions = new List<LiengGameAction>(reconnect.ActionCount);
                foreach (var actionValue in reconnect.ActionList)
                {
                    actions.Add((LiengGameAction)actionValue);
                };
                // This uses the same subtraction as GAME_PLAYING: a TimeLimit of 30 with a
                // TimeRemain of 12 gives a GameTimeRemained of 18.
                int time = reconnect.TimeLimit;
                model = new MsgReconnect
                {
                    GameDuration = time,
                    GameTimeRemained = time - reconnect.TimeRemain,
                    UserGotTurnId = reconnect.CurrentUserId,
                    UserInfos = userInfos,
                    Actions = actions
                };
                break;
            // If ProcessCommand has no case for the nested command, model stays null but
            // hasMapping stays true. Process then returns true with a null model, and the parent
            // stream does not run its shared switch.
            case InGameCommand.LIENG_COMMAND:
                ProcessCommand(msg.LiengMessage, ref model);
                break;
            // Returning false here lets InIngameDataProcessStream handle the message with its
            // shared command switch.
            default:
                hasMapping = false;
                break;
        }
        reData = new object[]{model};
        return hasMapping;
    }
    /// <summary>
    /// Chooses the model from the nested LiengCommand. The caller's model variable is replaced only
    /// when a case matches.
    /// </summary>
    private void ProcessCommand(LiengMessage liengMsg, ref CoreFramework.CoreModel.IMessageBaseModel model)
    {
        switch (liengMsg.Command)
        {
            case LiengCommand.LIENG_POT_INFO:
                LiengPotInfo potInfo = liengMsg.LiengPotInfo;
                model = new MsgLiengPotInfo
                {
                    TotalMoney = potInfo.Money,
                    LastRaiseMoney = potInfo.LastRaise
                };
                break;
            case LiengCommand.LIENG_NEXT_TURN:
                LiengNextTurn nextTurn = liengMsg.LiengNextTurn;
                // Each action code is cast to LiengGameAction by value.
                List<LiengGameAction> actions = new List<LiengGameAction>(nextTurn.ActionCount);
                foreach (var actionValue in nextTurn.ActionList)
                {
                    actions.Add((LiengGameAction)actionValue);
                };
                // Duration and Remain both receive TimeLimit, so each new turn is reported with
                // its full time left.
                model = new MsgLiengTurnInfo
                {
                    PlayedUserId = nextTurn.CurrentUserId,
                    NextUserId = nextTurn.NextUserId,
                    Duration = nextTurn.TimeLimit,
                    Remain = nextTurn.TimeLimit,
                    Actions = actions
                };
                break;
            case LiengCommand.LIENG_HAND_EVAL:
                LiengHand hand = liengMsg.LiengHand;
                model = new MsgLiengHandEval
                {
                    UserId = hand.UserId,
                    HandType = (EnumLiengTypeEx)hand.TypeLieng,
                    Description = hand.Desc
                };
                break;
            // All nine betting actions share one model. Command records which action it was by
            // casting LiengCommand to LiengCommandEx by numeric value, so both enums must give
            // these commands the same numbers.
            case LiengCommand.LIENG_RAISE_MONEY:
            case LiengCommand.LIENG_FOLD:
            case LiengCommand.LIENG_CALL:
            case LiengCommand.LIENG_ALL_IN:
            case LiengCommand.LIENG_SKIP_TURN:
            case LiengCommand.LIENG_RAISE_1_2:
            case LiengCommand.LIENG_RAISE_1_4:
            case LiengCommand.LIENG_RAISE_x_2:
            case LiengCommand.LIENG_RESET_CALL_MONEY:
                LiengAction action = liengMsg.LiengAction;
                model = new MsgLiengActionInfo
                {
                    Command = (LiengCommandEx)liengMsg.Command,
                    UserId = action.UserId,
                    Description = action.Desc,
                    Money = action.Money,
                    TotalMoney = action.TotalMoney
                };
                break;
            case LiengCommand.LIENG_SHOW_UPDATE_MONEY:
                LiengShowUpdateMoney showUpdate = liengMsg.LiengShowUpdateMoney;
                model = new MsgShowUpdateMoney
                {
                    UserId = showUpdate.UserId,
                    Money = showUpdate.Value
                };
                break;
            // Builds one entry per player, with held cards, result cards, hand type, rank, the
            // money change and the total. The type and rank enums are cast by value.
            case LiengCommand.LIENG_RESULT:
                LiengResult result = liengMsg.LiengResult;
                var results = new List<LiengResultInfo>(result.ResultLiengPlayerCount);
                foreach (var player in result.ResultLiengPlayerList)
                {
                    var resultInfo = new LiengResultInfo
                    {
                        UserId = player.UserId,
                        ListCards = new List<int>(player.HoldCardList),
                        ListResults = new List<int>(player.ResultCardsList),
                        Type = (EnumLiengTypeEx)player.TypeLieng,
                        Description = player.Desc,
                        Money = player.Money,
                        TotalMoney = player.TotalMoney,
                        Rank = (RankType)player.RankPlayer
                    };
                    results.Add(resultInfo);
                }
                model = new MsgResult
                {
                    Results = results
                };
                break;
        }
    }
    #endregion
}
