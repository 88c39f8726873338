/// <summary>
/// The sign-in platforms linked to the account, as flags.
/// </summary>
[System.Flags]
public enum LinkedPlatform
{
    None = 0,
    Facebook = 1,
    GooglePlus = 2,
    GameCenter = 4,
}
