/// <summary>
/// A whole Mậu binh hand that wins outright, as the server's int; -1 when there is none.
/// </summary>
public enum MaubinhHandType
{
    NotMaubinh = -1,
    SixPair = 1,
    ThreeStraight,
    ThreeFlush,
    SameColor12,
    SixPairWithThree,
    Straight13,
    FourOfThree,
    SameColor13
}
