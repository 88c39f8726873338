/// <summary>
/// A Xì tố hand's rank, from the server's typeXiToHand; Fold marks a folded hand.
/// </summary>
public enum XitoHandType
{
    NONE = 0,
    HighCard,
    Pair,
    TwoPairs,
    ThreeOfKind,
    Straight,
    Flush,
    FullHouse,
    FourOfAKind,
    StraightFlush,
    RoyalFlush,
    Fold,
}
