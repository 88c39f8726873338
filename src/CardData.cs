/// <summary>
/// Empty base type for hand snapshots passed to and from hand managers.
/// </summary>
public class CardData
{
    
}
