/// <summary>
/// The kind of table a card is dealt on.
/// </summary>
public enum CardTypeInGame
{
    Normal = 0,
    TLMN = 1,
    MauBinh = 2,
}
