using com.velretor.nplay.proto;

/// <summary>
/// TLMN's in-game messages from the server, by InGameCommand; int constants, as switch labels on
/// the sub-command.
/// </summary>
public static class SubGame
{
    public const int START = (int)InGameCommand.START_GAME;
    public const int MOVE = (int)InGameCommand.MOVE;
    public const int SKIP = (int)InGameCommand.SKIP;
    public const int END = (int)InGameCommand.RESULT;
    public const int PUNISH = (int)InGameCommand.PUNISH;
    public const int END_GUMBLE = (int)InGameCommand.FORCE_FINISH;
    public const int TO_TROI = (int)InGameCommand.STOP_GAME;
    public const int UPDATE_CARD = (int)InGameCommand.DRAW_CARD;
    public const int RE_UPDATE_GAME = (int)InGameCommand.GAME_PLAYING;
}
