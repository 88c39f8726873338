/// <summary>
/// Whether the user plays the current hand at the table.
/// </summary>
public enum InGameActionSubState
{
    None,
    Playing,
}
