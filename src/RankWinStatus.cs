/// <summary>
/// TLMN result ranks as RankType values: none yet, the player who ended the hand at once (its
/// rank plays the Tới trắng sound), and a player still holding the whole hand.
/// </summary>
public static class RankWinStatus
{
    public const int NotCheck = (int)RankType.None;
    public const int Burn = (int)RankType.Rank_ToiTrang;
    public const int FinishAllCards = (int)RankType.Rank_ChetCong;
}
