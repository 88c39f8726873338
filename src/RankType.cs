/// <summary>
/// A player's result at the end of a hand. The values shared with the server's EnumUserRankWin
/// are equal to it, so a rank read from a message casts straight to this.
/// </summary>
public enum RankType
{
    None = 0,
    Rank_1 = 1,
    Rank_2 = 2,
    Rank_3 = 3,
    Rank_Chot = 4,
    Rank_ChetCong = 5,
    Rank_ThuiHang = 6,
    Rank_ToiTrang = 7,
    Phom_Chay = 8,
    Win = 9,
    Lose = 10,
    Draw = 11,
    Phom_DenBai = 12,
    Phom_U = 13,
    Phom_UDen = 14,
    Phom_UKhan = 15,
    Phom_UTron = 16,
    PhomFourTwo = 17,
    // Xì tố's result: money won or lost, shown as a win or a loss.
    RANK_GREATER_THAN_ZERO = Win,
    RANK_SMALLER_THAN_ZERO = Lose,
}
