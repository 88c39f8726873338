/*
 * Converts decoded in-game messages for the Xito game into client message models. Process switches
 * on the outer InGameCommand for start, join, playing and the reconnect snapshot that arrives
 * under DRAW_CARD. It hands XITO_COMMAND messages to ProcessCommand, which switches again on the
 * inner XiToCommand and assigns the model through its ref parameter. Each path copies protobuf
 * lists into new List instances and casts received integers to the client enums. The built model,
 * or null, comes back as the only element of reData, and the bool is false only for outer commands
 * that are not listed.
 */
using com.velretor.nplay.proto;
using System;
using System.Collections.Generic;
using CoreFramework.Stream;
using MessageModel.XitoModel;
using CoreFramework.CoreModel;

public class InXitoDataProcessStream : ISubStream
{
    public InXitoDataProcessStream()
    {
    }

    /// <summary>
    /// Fills reData with exactly one element on every path, so reData[0] is null whenever no case
    /// built a model.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        bool handled = true;

        // Process relies on args[0] being an InGameMessage; the as-cast gives null for any other
        // type, and the switch reads Command from it directly.
        InGameMessage inGameMsg = args[0] as InGameMessage;
        IMessageBaseModel model = null;

        switch (inGameMsg.Command)
        {
            case InGameCommand.START_GAME:
                XiToStartGame startGame = inGameMsg.XiToMessage.XiToStartGame;
                // Each player keeps id, play flag and a copy of the dealt card ids, so a table of
                // four yields four XitoUserHandInfo entries in server order.
                List<XitoUserHandInfo> listPlayer = new List<XitoUserHandInfo>(startGame.PlayerCount);
                foreach (var player in startGame.PlayerList)
                {
                    XitoUserHandInfo userHandInfo = new XitoUserHandInfo()
                    {
                        UserId = player.UserId,
                        IsPlay = player.IsPlay,
                        CardIds = new List<int>(player.ListCardIdList)
                    };
                    listPlayer.Add(userHandInfo);
                }

                // GameDuration takes TimeLimit exactly as received, whereas GAME_PLAYING,
                // DRAW_CARD and NEXT_TURN_XITO divide their TimeLimit by 1000.
                model = new MsgXitoStartGame()
                {
                    GameDuration = startGame.TimeLimit,
                    ListUsers = listPlayer
                };

                break;
            case InGameCommand.JOIN_GAME_SUCCESS:
                XiToJoinRoomSuccess joinRoomSuccess = inGameMsg.XiToMessage.XiToJoinRoomSuccess;

                // Joining keeps only each player's id and seat position; names, money and cards
                // are left at their defaults.
                List<XitoUserInRoomInfo> userInfos = new List<XitoUserInRoomInfo>(joinRoomSuccess.ListPlayerCount);
                foreach (var userInfo in joinRoomSuccess.ListPlayerList)
                {
                    XitoUserInRoomInfo userInRoomInfo = new XitoUserInRoomInfo()
                    {
                        UserId = userInfo.UserId,
                        Position = userInfo.Position
                    };
                    userInfos.Add(userInRoomInfo);
                }

                model = new MsgJoinRoom()
                {
                    UserInfos = userInfos
                };

                break;
            case InGameCommand.GAME_PLAYING:
                // This handles GAME_PLAYING; the real reconnect payload
                // arrives under DRAW_CARD below.
                XiToGamePlaying gamePlaying = inGameMsg.XiToMessage.XiToPlaying;
                List<XitoUserInRoomInfo> playersInRoom = new List<XitoUserInRoomInfo>(gamePlaying.ListPlayerCount);
                foreach (var player in gamePlaying.ListPlayerList)
                {
                    // Each seat carries name, stack, current bet, status and cards; Status is cast
                    // straight to XitoGameAction, so the received values have to match that enum's
                    // numbers.
                    XitoUserInRoomInfo userInRoomInfo = new XitoUserInRoomInfo()
                    {
                        UserId = player.UserId,
                        Username = player.UserName,
                        Position = player.Position,
                        TotalMoney = player.Stack,
                        BetMoney = player.Betmoney,
                        Action = (XitoGameAction)player.Status,
                        ListCards = new List<int>(player.ListCardIdList)
                    };
                    playersInRoom.Add(userInRoomInfo);
                }

                // Integer division drops the remainder: a TimeLimit of 15500 gives 15.
                // GameTimeRemained is then that figure minus TimeRemain, for example 15 - 4 = 11.
                var gameDuration = gamePlaying.TimeLimit / 1000;
                model = new MsgGamePlaying()
                {
                    GameDuration = gameDuration,
                    GameTimeRemained = gameDuration - gamePlaying.TimeRemain,
                    UserGotTurnId = gamePlaying.CurrentUserId,
                    UserInfos = playersInRoom
                };

                break;
            case InGameCommand.DRAW_CARD:
                // Uses the same per-player mapping as GAME_PLAYING, read from the XiToReconnect
                // payload, and adds an Actions list.
                XiToGameReconnect reconnectReal = inGameMsg.XiToMessage.XiToReconnect;
                List<XitoUserInRoomInfo> realPlayersInRoom = new List<XitoUserInRoomInfo>(reconnectReal.ListPlayerCount);
                foreach (var player in reconnectReal.ListPlayerList)
                {
                    XitoUserInRoomInfo userInRoomInfo = new XitoUserInRoomInfo()
                    {
                        UserId = player.UserId,
                        Username = player.UserName,
                        Position = player.Position,
                        TotalMoney = player.Stack,
                        BetMoney = player.Betmoney,
                        Action = (XitoGameAction)player.Status,
                        ListCards = new List<int>(player.ListCardIdList)
                    };
                    realPlayersInRoom.Add(userInRoomInfo);
                }

                // Each received integer becomes a XitoGameAction through a direct cast, keeping
                // the received order.
                List<XitoGameAction> actions = new List<XitoGameAction>(reconnectReal.ActionCount);
                foreach (var action in reconnectReal.ActionList)
                {
                    actions.Add((XitoGameAction)action);
                }

                // Same arithmetic as GAME_PLAYING: a TimeLimit of 20000 with a TimeRemain of 5
                // gives GameDuration 20 and GameTimeRemained 15.
                var gameDurationReal = reconnectReal.TimeLimit / 1000;
                model = new MsgReconnect()
                {
                    GameDuration = gameDurationReal,
                    GameTimeRemained = gameDurationReal - reconnectReal.TimeRemain,
                    UserGotTurnId = reconnectReal.CurrentUserId,
                    UserInfos = realPlayersInRoom,
                    Actions = actions
                };

                break;
            case InGameCommand.XITO_COMMAND:
                // ProcessCommand can leave model null for an inner command it does not list, yet
                // handled stays true on this path, so callers get true with a null reData[0].
                ProcessCommand(inGameMsg.XiToMessage, ref model);
                break;
            default:
                handled = false;
                break;
        }

        reData = new object[]
        {
                model
        };

        return handled;
    }

    /// <summary>
    /// Assigns model only in a matched case; an unmatched inner command leaves the caller's value
    /// untouched, which is null when the call comes from Process.
    /// </summary>
    private void ProcessCommand(XiToMessage xitoMsg, ref IMessageBaseModel model)
    {
        switch (xitoMsg.Command)
        {
            case XiToCommand.XITO_MOVE:
                XiToMoveMessage xiToMoveMessage = xitoMsg.XiToMoveMessage;
                // CardRevealId and CardHideId come from separate fields, and ListCardIds is copied
                // in full alongside them.
                model = new MsgXitoMove()
                {
                    UserId = xiToMoveMessage.UserId,
                    CardRevealId = xiToMoveMessage.CardId,
                    CardHideId = xiToMoveMessage.HideCardId,
                    ListCardIds = new List<int>(xiToMoveMessage.ListCardIdList)
                };
                break;
            case XiToCommand.POT_INFO:
                XiToPotInfo xitoPotInfo = xitoMsg.XiToPotInfo;
                model = new MsgXitoPotInfo()
                {
                    TotalMoney = xitoPotInfo.Money,
                    LastRaiseMoney = xitoPotInfo.LastRaise
                };
                break;
            case XiToCommand.XITO_FLOP:
                XiToFlop xiToFlop = xitoMsg.XiToFlop;
                // Each flop entry holds a single card, so every XitoUserHandInfo gets a
                // one-element CardIds list and an IsPlay forced to true.
                var listFlop = new List<XitoUserHandInfo>(xiToFlop.ListXiToPlayerCount);
                foreach (var player in xiToFlop.ListXiToPlayerList)
                {
                    XitoUserHandInfo userHandInfo = new XitoUserHandInfo
                    {
                        UserId = player.UserId,
                        IsPlay = true,
                        CardIds = new List<int>
                        {
                            player.CardId
                        }
                    };
                    listFlop.Add(userHandInfo);
                }

                model = new MsgXitoFlop()
                {
                    ListInfos = listFlop
                };
                break;
            case XiToCommand.TIP_DEALER:
                TipDealerResponse xiToTipDealerResponse = xitoMsg.XiToTipDealerResponse;
                model = new MsgXitoTip()
                {
                    UserTipId = xiToTipDealerResponse.UserId,
                    TipMoney = xiToTipDealerResponse.Money,
                    DealerConversation = xiToTipDealerResponse.Desc
                };
                break;
            case XiToCommand.NEXT_TURN_XITO:
                XiToNextTurn nextTurn = xitoMsg.XiToNextTurn;
                // Received action codes are cast to XitoGameAction one by one and keep their
                // order.
                List<XitoGameAction> actions = new List<XitoGameAction>(nextTurn.ActionCount);
                foreach (var action in nextTurn.ActionList)
                {
                    actions.Add((XitoGameAction)action);
                }

                model = new MsgXitoTurnInfo()
                {
                    PlayedUserId = nextTurn.CurrentUserId,
                    NextUserId = nextTurn.NextUserId,
                    Duration = nextTurn.TimeLimit / 1000,
                    Remain = nextTurn.TimeLimit / 1000,
                    Actions = actions
                };

                break;
            case XiToCommand.XITO_HAND_EVAL:
                XiToHand xiToHand = xitoMsg.XiToHand;
                // TypeXiToHand is cast straight to XitoHandType, and the result cards are copied
                // into a new list.
                model = new MsgXitoHandEval()
                {
                    UserId = xiToHand.UserId,
                    HandType = (XitoHandType)xiToHand.TypeXiToHand,
                    ListResultCards = new List<int>(xiToHand.ResultCardsList)
                };
                break;
            // These nine action commands share the XiToAction payload and a single model; the
            // command itself is kept by casting it to XiToCommandEx, which relies on matching
            // numeric values.
            case XiToCommand.XITO_RAISE_MONEY:
            case XiToCommand.XITO_FOLD:
            case XiToCommand.XITO_CALL:
            case XiToCommand.XITO_ALL_IN:
            case XiToCommand.SKIP_TURN_XITO:
            case XiToCommand.XITO_RAISE_1_2:
            case XiToCommand.XITO_RAISE_1_4:
            case XiToCommand.XITO_RAISE_x_2:
            case XiToCommand.XITO_RESET_CALL_MONEY:
                XiToAction xitoAction = xitoMsg.XiToAction;
                model = new MsgXitoActionInfo()
                {
                    Command = (XiToCommandEx)xitoMsg.Command,
                    UserId = xitoAction.UserId,
                    Description = xitoAction.Desc,
                    Money = xitoAction.Money,
                    TotalMoney = xitoAction.TotalMoney
                };
                break;
            case XiToCommand.XITO_SHOW_UPDATE_MONEY:
                XiToShowUpdateMoney xiToShowUpdateMoney = xitoMsg.XiToShowUpdateMoney;
                // Value from the payload is stored as Money for the given user.
                model = new MsgShowUpdateMoney()
                {
                    UserId = xiToShowUpdateMoney.UserId,
                    Money = xiToShowUpdateMoney.Value
                };
                break;
            case XiToCommand.RESULT_XITO:
                XiToResult xiToResult = xitoMsg.XiToResult;
                // One XitoResultInfo is built per player result, in received order, with hole
                // cards and result cards copied into separate lists.
                List<XitoResultInfo> results = new List<XitoResultInfo>(xiToResult.ResultXiToPlayerCount);
                foreach (var result in xiToResult.ResultXiToPlayerList)
                {
                    XitoResultInfo resultInfo = new XitoResultInfo()
                    {
                        UserId = result.UserId,
                        ListCards = new List<int>(result.HoldCardList),
                        ListResults = new List<int>(result.ResultCardsList),
                        Type = (XitoHandType)result.TypeXiToHand,
                        Description = result.Desc,
                        Money = result.Money,
                        TotalMoney = result.TotalMoney,
                        Rank = result.Money >= 0 ? RankType.RANK_GREATER_THAN_ZERO : RankType.RANK_SMALLER_THAN_ZERO
                    };
                    results.Add(resultInfo);
                }

                model = new MsgResult()
                {
                    Results = results
                };

                break;
        }
    }
}
