/// <summary>
/// Whom a special deal is for.
/// </summary>
public enum SpecialDealType
{
    MeOnly,
    AllUser,
}
