/*
 * Eleven rank codes from 1 to 11; rank_1 to rank_3 carry their place number as value.
 */
namespace com.velretor.nplay.proto {

  #region Enums
  public enum EnumUserRankWin {
    rank_1 = 1,
    rank_2 = 2,
    rank_3 = 3,
    rank_chot = 4,
    rank_cong = 5,
    rank_thui = 6,
    rank_toi_trang = 7,
    rank_chay = 8,
    rank_thang = 9,
    rank_thua = 10,
    rank_hoa = 11
  }

  #endregion

}
