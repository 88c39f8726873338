/*
 * Gives each of the server's ImagePackageType picture kinds a client name with the same integer
 * value, so a package's picture type casts straight across.
 */
using com.velretor.nplay.proto;

/// <summary>
/// A shop package's picture, as ImagePackageType.
/// </summary>
public enum ShopImageType
{
    SmallStack = (int)ImagePackageType.smallStack,
    BigStack = (int)ImagePackageType.bigStack,
    SmallBag = (int)ImagePackageType.smallBag,
    BigBag = (int)ImagePackageType.bigBag,
    SmallPot = (int)ImagePackageType.smallPot,
    BigPot = (int)ImagePackageType.bigPot,
    Extra = (int)ImagePackageType.extra,
    Big = (int)ImagePackageType.big,
}
