/*
 * Three chat type codes, 1 to 3; zero names none.
 */
namespace com.velretor.nplay.proto {
  #region Enums

  public enum EnumTypeChat {
    TEXT = 1,
    EMOTION = 2,
    STICKER = 3,
  }

  #endregion
}
