/*
 * Two enums: seven Catte command codes and five status codes, both starting at 1, so default zero
 * matches neither.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum CatteCommand {
    CATTE_DISCARD = 1,
    CATTE_EAT_CARD = 2,
    CATTE_MOVE = 3,
    CATTE_SHOW_CARD = 4,
    CATTE_RESULT = 5,
    CATTE_STATUS = 6,
    CATTE_NEXT_TURN = 7
  }

  public enum EnumCatteStatus {
    STATUS_NORMAL = 1,
    STATUS_DISCARD = 2,
    STATUS_GUC_TUNG = 3,
    STATUS_HOT_BAI = 4,
    STATUS_DEN_BAI = 5
  }

  #endregion

}
