/*
 * Seven command codes numbered 1 to 7; zero, the default value, is not one.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum BauCuaCommand {
    BETTING = 1,
    CANCEL_BETTING = 2,
    ROLL_DICE = 3,
    BETTING_IS_TIME_OUT = 4,
    CANCEL_ALL_BETTING = 5,
    BETTING_FINISH = 6,
    UPDATE_INFO = 7
  }

  #endregion

}
