/// <summary>
/// A channel's level, the tier of its tables: the server's channel level numbers.
/// </summary>
public enum BoardListType
{
    NORMAL = 1,
    BOSS = 2,
    VIP = 3,
}
