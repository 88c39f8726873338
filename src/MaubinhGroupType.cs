/// <summary>
/// The kind of one row of a Mậu binh hand, as the server's int; lủng rows are -1.
/// </summary>
public enum MaubinhGroupType
{
    NotEnoughCard = -1,
    HighCard,
    OnePair,
    TwoPair,
    ThreeOfKind,
    Straight,
    Flush,
    FullHouse,
    FourOfKind,
    StraightFlush
}
