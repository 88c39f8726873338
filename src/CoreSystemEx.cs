/// <summary>
/// The main command as the friend and game services send it; the games travel in the in-game
/// message.
/// </summary>
public enum CoreSystemEx
{
    Friend = (int)MessageCommand.FRIEND,
    Baicao = (int)MessageCommand.INGAME,
    Lieng = (int)MessageCommand.INGAME,
    Maubinh = (int)MessageCommand.INGAME,
}
