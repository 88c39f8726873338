/*
 * Two action enums numbered from 1: four status kinds and thirty-two action codes. Casting an int
 * that matches no member gives an unnamed enum value, not an error, so received codes can be
 * checked with Enum.IsDefined.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum ActionStatusType {
    INVITE = 1,
    SHARE = 2,
    RATING = 3,
    VIEW_VIDEO = 4
  }

  public enum ActionType {
    LUCKY_NUMBER = 1,
    OPEN_BROWSER = 2,
    INVITE_FRIEND = 3,
    SHARE_FACEBOOK = 4,
    PAYMENT = 5,
    GAME_CAO = 6,
    DAILYREWARD = 7,
    OPEN_WEBVIEW = 8,
    GAME_TLMN = 9,
    GAME_TLMN_NAT = 10,
    GAME_MAUBINH = 11,
    GAME_XIDACH = 12,
    GAME_CAORUA = 13,
    GAME_PHOM = 14,
    GAME_BAICAO = 15,
    SHOW_NOTIFI_EVENT = 16,
    LUCKY_TICKET = 17,
    GAME_TLMNDEMLA = 18,
    GAME_TLMN_NAT_DEMLA = 19,
    GAME_XITO = 20,
    GAME_POKER = 21,
    LUCKY_WHEEL = 22,
    CLOSE = 23,
    GAME_DAUTRUONG = 24,
    ACTION_RULE_EVENT = 25,
    ACTION_CHANGE_NXU = 26,
    GAME_TLMB = 27,
    GAME_LIENG = 28,
    GAME_SAM = 29,
    GAME_TAIXIU = 30,
    EVENT_PRO = 31,
    OPEN_WEBVIEW_FULL = 32
  }

  #endregion

}
