/// <summary>
/// The main commands as keys of MessageEventProcessor's handlers.
/// </summary>
public static class modulesCore
{
    public const int SYSTEM = (int)MessageCommand.SYSTEM;
    public const int PROFILE = (int)MessageCommand.PROFILE;
    public const int FRIEND = (int)MessageCommand.FRIEND;
    public const int GAME = (int)MessageCommand.IN_GAME;
    public const int SHOP = (int)MessageCommand.SHOP;
}
