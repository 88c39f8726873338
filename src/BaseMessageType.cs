/// <summary>
/// Gives in-game package messages the value of the INGAME message command.
/// </summary>
public enum BaseMessageType
{
    GAMEPACKAGE_MSG = (int)MessageCommand.INGAME,
}
