/*
 * Repeats part of LiengCommand under the same names and numbers, so a received command number cast
 * to this enum gives the matching member. LIENG_MOVE, which LiengGameAction uses, has no member
 * here.
 */
using com.velretor.nplay.proto;

/// <summary>
/// LiengCommand, the action inside a Liêng message.
/// </summary>
public enum LiengCommandEx
{
    LIENG_RAISE_MONEY = (int)LiengCommand.LIENG_RAISE_MONEY,
    LIENG_FOLD = (int)LiengCommand.LIENG_FOLD,
    LIENG_CALL = (int)LiengCommand.LIENG_CALL,
    LIENG_ALL_IN = (int)LiengCommand.LIENG_ALL_IN,
    LIENG_HAND_EVAL = (int)LiengCommand.LIENG_HAND_EVAL,
    LIENG_RESULT = (int)LiengCommand.LIENG_RESULT,
    LIENG_NEXT_TURN = (int)LiengCommand.LIENG_NEXT_TURN,
    LIENG_SKIP_TURN = (int)LiengCommand.LIENG_SKIP_TURN,
    /// <summary>
    /// Each raise size is a command of its own.
    /// </summary>
    LIENG_RAISE_1_2 = (int)LiengCommand.LIENG_RAISE_1_2,
    LIENG_RAISE_1_4 = (int)LiengCommand.LIENG_RAISE_1_4,
    LIENG_RAISE_x_2 = (int)LiengCommand.LIENG_RAISE_x_2,
    LIENG_POT_INFO = (int)LiengCommand.LIENG_POT_INFO,
    LIENG_RESET_CALL_MONEY = (int)LiengCommand.LIENG_RESET_CALL_MONEY,
    LIENG_SHOW_UPDATE_MONEY = (int)LiengCommand.LIENG_SHOW_UPDATE_MONEY,
}
