/*
 * Two enums: eight free ncoin types, 1 to 8, and four request types, 1 to 4; neither has a zero
 * member.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum FreeNcoinType {
    FREE_DAILY_REWARD = 1,
    FREE_ONLINE_EVENT = 2,
    FREE_DAILY_QUEST = 3,
    FREE_NEW_USER = 4,
    FREE_BAN_HOI = 5,
    FREE_BENEFIT = 6,
    FREE_ACHIVEMENT = 7,
    GIFT_CODE = 8
  }

  public enum FreeNcoinRequestType {
    REQUEST_GET_LIST = 1,
    REQUEST_GET_DETAIL = 2,
    REQUEST_RECEIVE_NCOIN_ONLINE_EVENT = 3,
    REQUEST_RECEIVE_DAILY_QUEST = 4
  }
  #endregion

}
