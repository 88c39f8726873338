/*
 * Lets processors switch on InGameCommand by these names; each member carries the same number, so
 * casting a received command gives the matching member.
 */
using com.velretor.nplay.proto;

/// <summary>
/// InGameCommand as the card-game processors switch on it.
/// </summary>
public enum InGameCommandEx
{
    MOVE = (int)InGameCommand.MOVE,
    START_GAME = (int)InGameCommand.START_GAME,
    RESULT = (int)InGameCommand.RESULT,
    STOP_GAME = (int)InGameCommand.STOP_GAME,
    SET_BET_MONEY = (int)InGameCommand.SET_BET_MONEY,
    GAME_PLAYING = (int)InGameCommand.GAME_PLAYING,
    JOIN_GAME_SUCCESS = (int)InGameCommand.JOIN_GAME_SUCCESS,
    DRAW_CARD = (int)InGameCommand.DRAW_CARD,
    LIENG_COMMAND = (int)InGameCommand.LIENG_COMMAND,
}
