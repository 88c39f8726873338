/// <summary>
/// The sign-in platform a friend comes from, which picks the badge on the friend's row.
/// </summary>
public enum FriendType
{
    NONE = 0,
    FACEBOOK = 1,
    GOOGLE_PLUS = 2,
    GAME_CENTER = 3,
}
