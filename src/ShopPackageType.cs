using com.velretor.nplay.proto;

/// <summary>
/// The shop's tabs, as WifeType; None selects no tab.
/// </summary>
public enum ShopPackageType
{
    None = 0,
    Type1 = (int)WifeType.wife1,
    Type2 = (int)WifeType.wife2,
    Type3 = (int)WifeType.wife3,
}
