using com.velretor.nplay.proto;

/// <summary>
/// In-game requests shared by the games, as InGameCommand.
/// </summary>
public enum CommandInGame
{
    CLIENT_CHECK_MONEY_REQ = (int)InGameCommand.CHECK_MONEY,
}
