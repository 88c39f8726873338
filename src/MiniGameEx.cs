/// <summary>
/// Game ids of the mini games in the jackpot list.
/// </summary>
public enum MiniGameEx
{
    Sicbo = 26,
}
