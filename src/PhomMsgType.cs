/*
 * Each value equals its InGameCommand, so a PhomMsgType casts directly to the command that
 * OutPhomDataProcessStream switches on.
 */
using com.velretor.nplay.proto;

/// <summary>
/// What PhomService sends, as InGameCommand.
/// </summary>
public enum PhomMsgType
{
    MOVE = (int)InGameCommand.MOVE,
    GET_CARD_PHOM_MSG = (int)InGameCommand.GET_CARD,
    EAT_CARD = (int)InGameCommand.EAT_CARD,
    SHOW_PHOM = (int)InGameCommand.HA_PHOM,
    RESET_PHOM = (int)InGameCommand.RESET_PHOM,
    CHECK_PHOM = (int)InGameCommand.CHECK_PHOM,
}
