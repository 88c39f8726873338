using com.velretor.nplay.proto;

/// <summary>
/// A Liêng move the server allows or a seat made, as the LiengCommand that makes it.
/// </summary>
public enum LiengGameAction
{
    ShowRaise = (int)LiengCommand.LIENG_MOVE,
    Raise = (int)LiengCommand.LIENG_RAISE_MONEY,
    Fold = (int)LiengCommand.LIENG_FOLD,
    Call = (int)LiengCommand.LIENG_CALL,
    AllIn = (int)LiengCommand.LIENG_ALL_IN,
    Give = (int)LiengCommand.LIENG_SKIP_TURN,
    Raise_1_2 = (int)LiengCommand.LIENG_RAISE_1_2,
    Raise_1_4 = (int)LiengCommand.LIENG_RAISE_1_4,
    Raise_x2 = (int)LiengCommand.LIENG_RAISE_x_2,
}
