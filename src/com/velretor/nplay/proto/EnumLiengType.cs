/*
 * Six Lieng type codes from 1 to 6, TYPE_FOLD last.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum EnumLiengType {
    TYPE_SAP = 1,
    TYPE_DONG_CHAT = 2,
    TYPE_LIENG = 3,
    TYPE_ANH = 4,
    TYPE_DIEM = 5,
    TYPE_FOLD = 6
  }

  #endregion

}
