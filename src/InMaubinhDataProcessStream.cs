/*
 * Turns one incoming Mau Binh in-game protobuf message into the matching client message model.
 * Process reads the command of the InGameMessage in args[0], picks the sub-message that goes with
 * it, and copies its fields into a new MsgStart, MsgMaubinhCheckCard, MsgFinishTurn, MsgResult,
 * MsgGamePlaying or MsgCheckMoney. The class keeps no state between calls. The model is returned
 * as the only element of reData, and the bool result reports whether the command was one it
 * handles.
 */
using System.Collections.Generic;
using MessageModel.MaubinhModel;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;

public class InMaubinhDataProcessStream : ISubStream
{
    public InMaubinhDataProcessStream()
    {
    }
    /// <summary>
    /// Expects args[0] to be the InGameMessage; any further args are ignored. On success reData[0]
    /// holds the built model. For a command not listed below it holds null, and the method returns
    /// false.
    /// </summary>
    public bool Process(out object[] reData, params object[] args)
    {
        bool succed = true;
        // The as cast gives null when args[0] is not an InGameMessage, and reading msg.Command on
        // the next line would then throw.
        InGameMessage msg = args[0] as InGameMessage;
        IMessageBaseModel reMsg = null;
        switch (msg.Command)
        {
            // DRAW_CARD falls through to START_GAME, so a draw is also decoded from
            // StartGameMessage and reported as a MsgStart.
            case InGameCommand.DRAW_CARD:
            case InGameCommand.START_GAME:
                StartGameMessage startGameMessage = msg.MauBinhMessage.StartGameMessage;
                // Footer maps to Bot, Body to Mid and Head to Top, and each card list is copied
                // into a new List<int>. LimitTime is divided by 1000, so a LimitTime of 30000
                // gives a GameDuration of 30.
                reMsg = new MsgStart()
                {
                    HandInfo = new MaubinhHandInfo()
                    {
                        ListCardBot = new List<int>(startGameMessage.CardIdFooterList),
                        ListCardMid = new List<int>(startGameMessage.CardIdBodyList),
                        ListCardTop = new List<int>(startGameMessage.CardIdHeadList),
                        TypeHandBot = startGameMessage.FooterType,
                        TypeHandMid = startGameMessage.BodyType,
                        TypeHandTop = startGameMessage.HeadType,
                        OverallHandType = startGameMessage.MaubinhType
                    },
                    GameDuration = startGameMessage.LimitTime / 1000
                };
                break;
            case InGameCommand.CHECK_CARD:
                CheckCardMessage checkCardMessage = msg.MauBinhMessage.CheckCardMessage;
                // Carries the same three rows as the start message plus IsLung, but it has no
                // duration.
                reMsg = new MsgMaubinhCheckCard()
                {
                    HandInfo = new MaubinhHandInfo()
                    {
                        ListCardBot = new List<int>(checkCardMessage.CardIdFooterList),
                        ListCardMid = new List<int>(checkCardMessage.CardIdBodyList),
                        ListCardTop = new List<int>(checkCardMessage.CardIdHeadList),
                        TypeHandBot = checkCardMessage.FooterType,
                        TypeHandMid = checkCardMessage.BodyType,
                        TypeHandTop = checkCardMessage.HeadType,
                        IsLung = checkCardMessage.IsLung,
                        OverallHandType = checkCardMessage.MaubinhType
                    }
                };
                break;
            case InGameCommand.FINISH:
                FinishMessage finishMessage = msg.MauBinhMessage.FinishMessage;
                // Only the user id and the finish flag are carried over.
                reMsg = new MsgFinishTurn()
                {
                    UserId = finishMessage.UserID,
                    IsFinish = finishMessage.IsFinish
                };
                break;
            case InGameCommand.RESULT:
                ResultMessage resultMessage = msg.MauBinhMessage.ResultMessage;
                MsgResult msgResult = new MsgResult();
                // The counts only set the initial capacity. The lists stay empty until the loops
                // below add one entry per element.
                msgResult.GameResults = new List<MaubinhUserResult>(resultMessage.ResultPlayerCount);
                msgResult.JackpotResults = new List<MaubinhJackpotResult>(resultMessage.JackpotResultCount);
                foreach (ResultPlayer rP in resultMessage.ResultPlayerList)
                {
                    // The overall hand type and the per-row money and chi counts sit on the result
                    // itself. The nested HandInfo carries only the three card rows and their
                    // types.
                    MaubinhUserResult model = new MaubinhUserResult()
                    {
                        UserId = rP.UserID,
                        TotalWinMoney = rP.WinMoney,
                        TotalWinChi = rP.WinChi,
                        TotalWinChiMaubinh = rP.WinChiMauBinh,
                        OverallHandType = rP.MaubinhType,
                        IsLoseAllChi = rP.IsLoseAllChi,
                        NumWinChi_Ace = rP.WinChiAce,
                        NumWinChi_1 = rP.WinChi1,
                        WinMoneyChi_1 = rP.MoneyChi1,
                        NumWinChi_2 = rP.WinChi2,
                        WinMoneyChi_2 = rP.MoneyChi2,
                        NumWinChi_3 = rP.WinChi3,
                        WinMoneyChi_3 = rP.MoneyChi3,
                        HandInfo = new MaubinhHandInfo()
                        {
                            ListCardBot = new List<int>(rP.CardIdFooterList),
                            ListCardMid = new List<int>(rP.CardIdBodyList),
                            ListCardTop = new List<int>(rP.CardIdHeadList),
                            TypeHandBot = rP.FooterType,
                            TypeHandMid = rP.BodyType,
                            TypeHandTop = rP.HeadType
                        }
                    };
                    msgResult.GameResults.Add(model);
                }

                // A message with no jackpot entries leaves JackpotResults as an empty list rather
                // than null.
                foreach (JackpotResult jackpotRes in resultMessage.JackpotResultList)
                {
                    MaubinhJackpotResult model = new MaubinhJackpotResult()
                    {
                        UserId = jackpotRes.Userid,
                        TotalWinMoney = jackpotRes.WinGold
                    };
                    msgResult.JackpotResults.Add(model);
                }

                reMsg = msgResult;
                break;
            case InGameCommand.GAME_PLAYING:
                GamePlayingMessage gamePlayingMessage = msg.MauBinhMessage.GamePlayingMessage;
                // LimitTime is divided by 1000 as in START_GAME, but RemainTime is copied as it
                // arrives, with no conversion.
                MsgGamePlaying msgGamePlaying = new MsgGamePlaying()
                {
                    GameDuration = gamePlayingMessage.LimitTime / 1000,
                    GameTimeRemained = gamePlayingMessage.RemainTime
                };
                msgGamePlaying.CurrentDatas = new List<UserInMaubinhRoomCurrentData>(gamePlayingMessage.MauBinhPlayerInforCount);
                // Each entry keeps only the id and the playing and finish flags. Money is left
                // unset here and is filled only by CHECK_MONEY.
                foreach (MauBinhPlayerInfor playerInfo in gamePlayingMessage.MauBinhPlayerInforList)
                {
                    UserInMaubinhRoomCurrentData model = new UserInMaubinhRoomCurrentData()
                    {
                        UserId = playerInfo.UserID,
                        IsPlaying = playerInfo.IsPlaying,
                        IsFinish = playerInfo.IsFinish
                    };
                    msgGamePlaying.CurrentDatas.Add(model);
                }
                reMsg = msgGamePlaying;
                break;
            case InGameCommand.CHECK_MONEY:
                CheckMoneyMessage checkMoneyMessage = msg.MauBinhMessage.CheckMoneyMessage;
                MsgCheckMoney msgCheckMoney = new MsgCheckMoney();
                msgCheckMoney.CurrentDatas = new List<UserInMaubinhRoomCurrentData>(checkMoneyMessage.ListPlayerCount);
                foreach (CheckMoneyMessage.Types.PlayerInRoom player in checkMoneyMessage.ListPlayerList)
                {
                    // Only the id and money are set, so the IsPlaying and IsFinish fields of these
                    // entries keep their defaults.
                    UserInMaubinhRoomCurrentData model = new UserInMaubinhRoomCurrentData()
                    {
                        UserId = player.UserId,
                        Money = player.UserMoney
                    };
                    msgCheckMoney.CurrentDatas.Add(model);
                }
                reMsg = msgCheckMoney;
                break;
            default:
                // Unknown commands leave reMsg null and report failure.
                succed = false;
                break;
        }
        // reData is always assigned a one-element array, even when the command was not recognised.
        reData = new object[] {
            reMsg
        };
        return succed;
    }
}
