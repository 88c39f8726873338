/// <summary>
/// The ranking screen's tabs, by position.
/// </summary>
public enum CategoryItemIndex
{
    RANKING_GAME = 0,
    RANKING_NCOIN = 1,
    RANKING_FRIEND = 2,
}
