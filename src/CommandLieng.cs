using com.velretor.nplay.proto;

/// <summary>
/// What LiengService sends, as InGameCommand.
/// </summary>
public enum CommandLieng
{
    LIENG_ACTION_INFO_REQ = (int)InGameCommand.LIENG_COMMAND,
}
