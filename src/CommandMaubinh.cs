using com.velretor.nplay.proto;

/// <summary>
/// What MaubinhService sends, as InGameCommand.
/// </summary>
public enum CommandMaubinh
{
    CHECK_CARD_REQ = (int)InGameCommand.CHECK_CARD,
    FINISH_TURN_REQ = (int)InGameCommand.FINISH,
}
