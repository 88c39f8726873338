/*
 * Three menu, link and tag enums from 1; NONE is 1, so default zero is not NONE.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum EnumMainMenu {
    GAME = 1,
    SHOP = 2,
    EVENT = 3,
    VIP = 4,
    FREE_NCOIN = 5
  }

  public enum EnumLinkProfile {
    LINK_FACEBOOK = 1,
    LINK_GOOGLE = 2,
    LINK_GAME_CENTER = 3
  }

  public enum EnumTagType {
    NONE = 1,
    HOT = 2,
    NEW = 3
  }
  #endregion

}
