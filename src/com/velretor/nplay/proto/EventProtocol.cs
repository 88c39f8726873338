/*
 * Four event-related code enums, each numbered from 1, with no zero member.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum EnumEventType {
    EVENT_TICH_LUY = 1,
    EVENT_GIFT = 2,
    EVENT_BANNER = 3,
    EVENT_TET_PRO = 4,
    EVENT_TET_CLASSIC = 5
  }

  public enum EnumGiftType {
    GIFT_PHONE = 1,
    GIFT_CARD = 2,
    GIFT_NCOIN = 3
  }

  public enum EnumItemConfig {
    MONEY_1 = 1,
    MONEY_2 = 2,
    MONEY_3 = 3,
    MONEY_4 = 4,
    MONEY_5 = 5,
    MONEY_6 = 6,
    FREE = 7,
    GIFT = 8,
    LOSE_TURN = 9,
    PHONE = 10,
    /// <summary>
    /// MONEY_7 is 11, not 7, since 7 already means FREE; only MONEY_1 to MONEY_6 equal their
    /// number.
    /// </summary>
    MONEY_7 = 11
  }

  public enum EnumEvenRequestType {
    REQUEST_GET_LIST_EVENT = 1,
    REQUEST_GET_DETAIL_EVENT = 2
  }
  #endregion

}
