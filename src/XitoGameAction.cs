using com.velretor.nplay.proto;

/// <summary>
/// A Xì tố move the server allows or a seat made, as the XiToCommand that makes it.
/// </summary>
public enum XitoGameAction
{
    Raise = (int)XiToCommand.XITO_RAISE_MONEY,
    Bet = (int)XiToCommand.XITO_MOVE,
    Fold = (int)XiToCommand.XITO_FOLD,
    Call = (int)XiToCommand.XITO_CALL,
    AllIn = (int)XiToCommand.XITO_ALL_IN,
    NewRound = (int)XiToCommand.SKIP_TURN_XITO,
}
