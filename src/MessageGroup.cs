/// <summary>
/// The main command as the services send it.
/// </summary>
public enum MessageGroup
{
    System = (int)MessageCommand.SYSTEM,
    Profile = (int)MessageCommand.PROFILE,
    Shop = (int)MessageCommand.SHOP,
}
