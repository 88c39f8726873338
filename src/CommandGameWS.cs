using com.velretor.nplay.proto;

/// <summary>
/// Xì tố's in-game messages from the server, by InGameCommand.
/// </summary>
public class CommandGameWS
{
    public enum CommandIdWS
    {
        XITO_START_GAME = (int)InGameCommand.START_GAME,
        XITO_COMMAND_SUB = (int)InGameCommand.XITO_COMMAND,
        GET_LIST_USER_IN_ROOM = (int)InGameCommand.JOIN_GAME_SUCCESS,
        XITO_GAME_PLAYING = (int)InGameCommand.GAME_PLAYING,
        XITO_RECONNECT = (int)InGameCommand.DRAW_CARD,
    }
}
