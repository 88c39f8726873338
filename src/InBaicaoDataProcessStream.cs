/*
 * Turns one decoded Baicao in-game protobuf message into the matching client message model.
 * Process reads the InGameMessage from args[0] and switches on its Command. It then takes the
 * single Baicao sub-message that command carries and copies its fields into a new model, turning
 * repeated player entries into lists. The result always comes back as a one-element array in
 * reData, and the return value tells the caller whether that element is a model or null.
 */
using System.Collections.Generic;
using CoreFramework.CoreModel;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using MessageModel.BaicaoModel;

/// <summary>
/// Holds no fields, so nothing carries over from one Process call to the next.
/// </summary>
public class InBaicaoDataProcessStream : ISubStream
{
    #region Implementation of ISubStream
    /// <summary>
    /// args[0] must be an InGameMessage; anything else makes the 'as' cast yield null, and reading
    /// Command then throws NullReferenceException.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        // Stays true for every handled command and is cleared only by the default branch.
        var hasData = true;

        var inGameMessage = args[0] as com.velretor.nplay.proto.InGameMessage;
        IMessageBaseModel model = null;

        switch (inGameMessage.Command)
        {
            case InGameCommand.START_GAME:
                {
                    var dataMessage = inGameMessage.BaiCaoMessage.BaiCaoStartGameResponse;

                    // PlayerCount only presizes the list; the entries themselves come from
                    // PlayerList.
                    var userDatas = new List<UserInBaicaoRoomCurrentData>(dataMessage.PlayerCount);
                    foreach (var userData in dataMessage.PlayerList)
                    {
                        // Each player starts with three card ids of -1, whereas the GAME_PLAYING
                        // branch copies the ids the server sends.
                        userDatas.Add(new UserInBaicaoRoomCurrentData
                        {
                            UserId = userData.UserId,
                            IsPlaying = userData.IsPlay,
                            CardIds = new List<int>(3) { -1, -1, -1 }
                        });
                    }

                    model = new MsgStart
                    {
                        GameDuration = dataMessage.TimeLimit,
                        NumCard = dataMessage.CardNum,
                        ListUser = userDatas
                    };
                }
                break;
            case InGameCommand.SET_BET_MONEY:
                {
                    var dataMessage = inGameMessage.BaiCaoMessage.BaiCaoSetBetMoney;

                    model = new MsgSetBetMoney
                    {
                        UserId = dataMessage.UserId,
                        Money = dataMessage.Money,
                        IsSuccess = dataMessage.IsSuccess,
                        Message = dataMessage.Text
                    };
                }
                break;
            case InGameCommand.MOVE:
                {
                    var dataMessage = inGameMessage.BaiCaoMessage.BaiCaoMoveMessage;

                    // The constructor copies the repeated field into a new list, so the model does
                    // not share the protobuf collection.
                    model = new MsgRevealCard
                    {
                        UserId = dataMessage.UserId,
                        CardRevealIds = new List<int>(dataMessage.ListCardIdList)
                    };
                }
                break;
            case InGameCommand.RESULT:
                {
                    var dataMessage = inGameMessage.BaiCaoMessage.BaiCaoResultResponse;
                    model = new MsgResult
                    {
                        UserId = dataMessage.UserId,
                        ResultNum = dataMessage.ResultNum,
                        ResultMessage = dataMessage.ResultString
                    };
                }
                break;
            case InGameCommand.STOP_GAME:
                {
                    var dataMessage = inGameMessage.BaiCaoMessage.BaiCaoStopGameResponse;

                    var userResults = new List<BaicaoUserResult>(dataMessage.PlayerCount);
                    foreach (var userMoneyData in dataMessage.PlayerList)
                    {
                        // RankPlayer is cast straight to RankType, so a number with no matching
                        // enum member still passes through as an unnamed RankType value.
                        userResults.Add(new BaicaoUserResult
                        {
                            UserId = userMoneyData.UserId,
                            ResultNum = userMoneyData.ResultNum,
                            ResultMessage = userMoneyData.ResultString,
                            Rank = (RankType)userMoneyData.RankPlayer
                        });
                    }

                    model = new MsgGameResult
                    {
                        ListResults = userResults
                    };
                }
                break;
            case InGameCommand.GAME_PLAYING:
                {
                    var dataMessage = inGameMessage.BaiCaoMessage.BaiCaoGamePlayingMessage;

                    var userDatas = new List<UserInBaicaoRoomCurrentData>(dataMessage.PlayerCount);
                    foreach (var userData in dataMessage.PlayerList)
                    {
                        var data = new UserInBaicaoRoomCurrentData
                        {
                            UserId = userData.UserId,
                            IsPlaying = userData.IsPlaying,
                            CardIds = new List<int>(userData.ListCardIdList)
                        };

                        userDatas.Add(data);
                    }

                    // Integer division drops any remainder: a TimeLimit of 30500 gives 30.
                    int totalTime = dataMessage.TimeLimit / 1000;
                    // TimeRemain is used as received with no division, so with TimeLimit 30000 and
                    // TimeRemain 12 the model gets GameDuration 30 and GameTimeRemained 30 - 12 =
                    // 18.
                    model = new MsgGamePlaying
                    {
                        GameDuration = totalTime,
                        GameTimeRemained = totalTime - dataMessage.TimeRemain,
                        CurrentDatas = userDatas
                    };
                }
                break;
            case InGameCommand.JOIN_GAME_SUCCESS:
                {
                    var dataMessage = inGameMessage.BaiCaoMessage.BaiCaoJoinRoomSuccess;

                    var userDatas = new List<UserInBaicaoRoomCurrentData>(dataMessage.PlayerCount);
                    foreach (var userData in dataMessage.PlayerList)
                    {
                        // Only UserId and the player's Money, stored as BetMoney, are set here;
                        // IsPlaying and CardIds are not assigned.
                        var data = new UserInBaicaoRoomCurrentData
                        {
                            UserId = userData.UserId,
                            BetMoney = userData.Money
                        };

                        userDatas.Add(data);
                    }

                    model = new MsgJoinRoom
                    {
                        CurrentDatas = userDatas
                    };
                }
                break;
            default:
                // Unhandled commands leave model null, yet reData below still gets a one-element
                // array holding that null.
                hasData = false;
                break;
        }

        // Assigned after the switch so that every path, including default, sets the out parameter.
        reData = new object[] { model };

        return hasData;
    }
    #endregion

}
