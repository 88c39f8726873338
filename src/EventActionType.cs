/*
 * Mirrors ActionType value for value, so a number cast from ActionType lands on the member with
 * the same name here.
 */
using com.velretor.nplay.proto;

/// <summary>
/// What tapping an event, reward or mail item does, as ActionType; NONE does nothing.
/// </summary>
public enum EventActionType
{
    /// <summary>
    /// default(EventActionType) is zero, so an unset value reads as NONE and triggers nothing.
    /// </summary>
    NONE = 0,
    LUCKY_NUMBER = (int)ActionType.LUCKY_NUMBER,
    OPEN_BROWSER = (int)ActionType.OPEN_BROWSER,
    PAYMENT = (int)ActionType.PAYMENT,
    OPEN_WEBVIEW = (int)ActionType.OPEN_WEBVIEW,
    GAME_TLMN = (int)ActionType.GAME_TLMN,
    GAME_TLMN_NAT = (int)ActionType.GAME_TLMN_NAT,
    GAME_MAUBINH = (int)ActionType.GAME_MAUBINH,
    GAME_PHOM = (int)ActionType.GAME_PHOM,
    GAME_BAICAO = (int)ActionType.GAME_BAICAO,
    GAME_TLMNDEMLA = (int)ActionType.GAME_TLMNDEMLA,
    GAME_TLMN_NAT_DEMLA = (int)ActionType.GAME_TLMN_NAT_DEMLA,
    GAME_XITO = (int)ActionType.GAME_XITO,
    CLOSE = (int)ActionType.CLOSE,
    GAME_TLMB = (int)ActionType.GAME_TLMB,
    GAME_LIENG = (int)ActionType.GAME_LIENG,
    EVENT_PRO = (int)ActionType.EVENT_PRO,
    OPEN_WEBVIEW_FULL = (int)ActionType.OPEN_WEBVIEW_FULL,
}
