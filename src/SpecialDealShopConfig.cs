/// <summary>
/// Thông tin về config network sim.
/// </summary>
public class SpecialDealShopConfig
{
    /// <summary>
    ///     "vinaphone",
    /// </summary>
    public string ItemTitle;
    /// <summary>
    ///     "MT G1TT 10000 01992"
    /// </summary>
    public string Message;
    /// <summary>
    ///     "995"
    /// </summary>
    public string Phone;
}
