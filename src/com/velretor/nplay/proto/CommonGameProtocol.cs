/*
 * Three small code enums, each starting at 1, so an uninitialised field holds an unnamed zero.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum EnumClientAction {
    CLOSE_DIALOG = 1,
    OFF_INVITE = 2
  }

  public enum EnumDialogtype {
    DIALOG_FREE_NCOIN = 1,
    DIALOG_EVENT = 2,
    DIALOG_WHAT_NEW = 3
  }

  public enum CommonCommand {
    ADD_SPECIAL_DEAL = 1,
    GET_WHATS_NEW = 2
  }
  #endregion

}
