using com.velretor.nplay.proto;

/// <summary>
/// What the TLMN and TLMB services send, as InGameCommand.
/// </summary>
public enum TlmnMsgType
{
    MOVE = (int)InGameCommand.MOVE,
    SKIP_TURN = (int)InGameCommand.SKIP,
}
