/*
 * Builds outgoing XiDach protocol messages from plain arguments, with one static method per
 * message kind. Each method fills the matching inner message through its builder, then wraps it in
 * a single XiDachMessage envelope where only that one sub-message is set. A receiver can therefore
 * tell the kind by which field is present. The methods share no state and can be called in any
 * order.
 */
using UnityEngine;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.velretor.nplay.proto;

/// <summary>
/// The SLua attribute marks the class for Lua binding, so scripts can call these factories
/// directly.
/// </summary>
[SLua.CustomLuaClass]
public class XiDachMessageFactory
{
    /// <summary>
    /// Money and userId are the two fields the bet message requires. IsSuccess and text are
    /// optional, and text is passed through TryToBase64 before it is stored.
    /// </summary>
    public static XiDachMessage CreateSetBet(int money, int userId, bool isSuccess, string text)
    {
        var rsp = XiDachSetBetMoney.CreateBuilder()
            .SetMoney(money)
            .SetUserId(userId)
            .SetIsSuccess(isSuccess)
            .SetText(text.TryToBase64())
            .Build();

        // Building the envelope checks only the sub-messages that are set, and here that is just
        // the bet message built above.
        var message = XiDachMessage.CreateBuilder().SetXiDachSetBetMoney(rsp).Build();
        return message;
    }

    /// <summary>
    /// The players are appended to the repeated Player field in list order. Each entry must already
    /// carry UserId and IsPlay, or the start message is not initialized. TimeLimit and cardNum are
    /// required, while currentUserId is optional.
    /// </summary>
    public static XiDachMessage CreateStartGameRsp(int currentUserId, int timeLimit , int cardNum, List<XiDachStartGameResponse.Types.Player> players)
    {
        var rsp = XiDachStartGameResponse.CreateBuilder()
            .SetCurrentUserId(currentUserId)
            .SetTimeLimit(timeLimit)
            .SetCardNum(cardNum)
            .AddRangePlayer(players)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachStartGameResponse(rsp).Build();
        return message;
    }

    /// <summary>
    /// All three result fields are required, and this method always sets each one. The result code
    /// goes through TryToBase64 like the other text fields.
    /// </summary>
    public static XiDachMessage CreateResultRsp(int userId, int resultNum, string resultCode)
    {
        var rsp = XiDachResultResponse.CreateBuilder()
            .SetUserId(userId)
            .SetResultNum(resultNum)
            .SetResultString(resultCode.TryToBase64())
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachResultResponse(rsp).Build();
        return message;
    }

    /// <summary>
    /// An empty list still gives an initialized message, because the join message has no required
    /// fields of its own and only checks its players.
    /// </summary>
    public static XiDachMessage CreateJoinRoomSuccess(List<XiDachJoinRoomSuccess.Types.Player> list)
    {
        
        var rsp = XiDachJoinRoomSuccess.CreateBuilder().AddRangePlayer(list).Build();
        var message = XiDachMessage.CreateBuilder().SetXiDachJoinRoomSuccess(rsp).Build();
        return message;
    }

    /// <summary>
    /// Only userId is required by the stop message. Status, results, exp, level, the card ids and
    /// the rank enum are optional, even though this method sets all of them.
    /// </summary>
    public static XiDachMessage CreateStopGame(int userId , int status , int resultNum, string resultString, 
        int exp , int level  , List<int> list, EnumUserRankWin rankPlayer)
    {
        var rsp = XiDachStopGameResponse.CreateBuilder()
            .SetUserId(userId)
            .SetStatus(status)
            .SetResultNum(resultNum)
            .SetResultString(resultString.TryToBase64())
            .SetExp(exp)
            .SetLevel(level)
            .AddRangeListCardId(list)
            .SetRankPlayer(rankPlayer)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachStopGameResponse(rsp).Build();
        return message;
    }

    /// <summary>
    /// The card index and card id list travel together in one move message, and only userId is
    /// required.
    /// </summary>
    public static XiDachMessage CreateMove(int userId , int cardIndex , List<int> list)
    {
        var rsp = XiDachMoveMessage.CreateBuilder()
            .SetUserId(userId)
            .SetCardIndex(cardIndex)
            .AddRangeListCardId(list)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachMoveMessage(rsp).Build();
        return message;
    }

    public static XiDachMessage CreateDrawCard(int userId, int cardId)
    {
        var rsp = XiDachDrawCardResponse.CreateBuilder()
            .SetUserId(userId)
            .SetCardId(cardId)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachDrawCardResponse(rsp).Build();
        return message;
    }

    /// <summary>
    /// All four ints are required, and each XiDachPlayer in the list must have its PlayerId set.
    /// </summary>
    public static XiDachMessage CreateGamePlayingMessage(int timeRemain, int timeLimit, int playerMoveId,
        int currentUserId, List<XiDachPlayer> list)
    {
        var rsp = XiDachGamePlayingMessage.CreateBuilder()
            .SetTimeRemain(timeRemain)
            .SetTimeLimit(timeLimit)
            .SetPlayerMoveId(playerMoveId)
            .SetCurrentUserId(currentUserId)
            .AddRangeListPlayer(list)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachGamePlayingMessage(rsp).Build();
        return message;
    }

    /// <summary>
    /// Example: CreateSkipTurn(5, 7) yields an envelope whose XiDachSkipTurn has CurrentUserId 5
    /// and NextUserId 7. Every other sub-message getter on that envelope returns its type's default
    /// instance.
    /// </summary>
    public static XiDachMessage CreateSkipTurn(int currentUserId, int nextUserId)
    {
        var rsp = XiDachSkipTurn.CreateBuilder()
            .SetCurrentUserId(currentUserId)
            .SetNextUserId(nextUserId)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachSkipTurn(rsp).Build();
        return message;
    }
    

    /// <summary>
    /// This uses the same field layout as the stop message, plus typeWin as a plain int and the
    /// isCheckAll flag. Only userId is required.
    /// </summary>
    public static XiDachMessage CreateCheckCard(int userId , int status , int resultNum, string resultString, int exp , int level  ,
        List<int> list, int typeWin,bool isCheckAll)
    {
        var rsp = XiDachCheckCard.CreateBuilder()
            .SetUserId(userId)
            .SetStatus(status)
            .SetResultNum(resultNum)
            .SetResultString(resultString.TryToBase64())
            .SetExp(exp)
            .SetLevel(level)
            .AddRangeListCardId(list)
            .SetTypeWin(typeWin)
            .SetIsCheckAll(isCheckAll)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachCheckCard(rsp).Build();
        return message;
    }

    /// <summary>
    /// Wraps the listed players' card states. An empty list is allowed, because each listed player
    /// only needs a PlayerId.
    /// </summary>
    public static XiDachMessage CreateShowCard(List<XiDachPlayer> list)
    {
        var rsp = XiDachShowCard.CreateBuilder()
            .AddRangeListPlayer(list)
            .Build();

        var message = XiDachMessage.CreateBuilder().SetXiDachShowCard(rsp).Build();
        return message;
    }



}
