/// <summary>
/// Base in-game state, holding the game id plus reconnect and room-playing flags, and subclassed
/// per game.
/// </summary>
public class InGameDataModel
{
    public InGameDataModel() 
    {
        
    }

    public GameId GameId { get; set; }
    public bool IsReconnect { get; set; }
    public bool IsRoomPlaying { get; set; }
}
