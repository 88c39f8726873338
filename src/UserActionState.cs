/// <summary>
/// Where the user is: InGame from joining a table until leaving it.
/// </summary>
public enum UserActionState
{
    None,
    InGame,
}
