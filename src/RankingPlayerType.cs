/// <summary>
/// What a ranking list ranks players by: games won or money.
/// </summary>
public enum RankingPlayerType
{
    GAME,
    NCOIN,
}
