using com.velretor.nplay.proto;

/// <summary>
/// What XitoService sends, as InGameCommand.
/// </summary>
public enum XiToMsgType
{
    XITO_ACTION_INFORMATION = (int)InGameCommand.XITO_COMMAND,
}
