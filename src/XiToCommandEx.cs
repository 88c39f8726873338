/*
 * Mirrors the XiToCommand values as a separate enum, each member taking its number from the
 * XiToCommand member of the same name, so a cast through int maps either enum onto the other.
 */
using com.velretor.nplay.proto;

/// <summary>
/// XiToCommand, the action inside a Xì tố message.
/// </summary>
public enum XiToCommandEx
{
    /// <summary>
    /// Every value must keep tracking its XiToCommand source, or the two enums stop matching.
    /// </summary>
    XITO_RAISE_MONEY = (int)XiToCommand.XITO_RAISE_MONEY,
    XITO_MOVE = (int)XiToCommand.XITO_MOVE,
    XITO_FOLD = (int)XiToCommand.XITO_FOLD,
    XITO_CALL = (int)XiToCommand.XITO_CALL,
    XITO_ALL_IN = (int)XiToCommand.XITO_ALL_IN,
    XITO_FLOP = (int)XiToCommand.XITO_FLOP,
    XITO_HAND_EVAL = (int)XiToCommand.XITO_HAND_EVAL,
    RESULT_XITO = (int)XiToCommand.RESULT_XITO,
    NEXT_TURN_XITO = (int)XiToCommand.NEXT_TURN_XITO,
    SKIP_TURN_XITO = (int)XiToCommand.SKIP_TURN_XITO,
    XITO_RAISE_1_2 = (int)XiToCommand.XITO_RAISE_1_2,
    XITO_RAISE_1_4 = (int)XiToCommand.XITO_RAISE_1_4,
    XITO_RAISE_x_2 = (int)XiToCommand.XITO_RAISE_x_2,
    POT_INFO = (int)XiToCommand.POT_INFO,
    TIP_DEALER = (int)XiToCommand.TIP_DEALER,
    XITO_RESET_CALL_MONEY = (int)XiToCommand.XITO_RESET_CALL_MONEY,
    XITO_SHOW_UPDATE_MONEY = (int)XiToCommand.XITO_SHOW_UPDATE_MONEY,
}
