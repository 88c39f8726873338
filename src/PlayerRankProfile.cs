/// <summary>
/// Thông tin chi tiết đại diện cho từng item.
/// </summary>
public class PlayerRankProfile : UserProfile
{
    public PlayerRankProfile()
    {
    }

    /// <summary>
    /// These hide UserProfile.Level with new Rank and Level members, so which value is read depends
    /// on the static type used.
    /// </summary>
    public int Rank { get; set; }
    public int Level { get; set; }
    public int NumWin { get; set; }
}
