/// <summary>
/// The frame's command byte: which top-level proto message the body holds. The in-game value has
/// two names, IN_GAME read by the inbound streams and INGAME written by the outbound ones.
/// </summary>
public enum MessageCommand
{
    SYSTEM = 1,
    PROFILE = 2,
    SHOP = 3,
    IN_GAME = 4,
    INGAME = IN_GAME,
    FRIEND = 5,
}
