using CoreFramework.Singleton;

/// <summary>
/// Started and destroyed with the other controllers; the shop views ask the server themselves.
/// </summary>
public class ShopController : DefaultInstance<ShopController>
{
    /// <summary>
    /// The card-payment sub-tab whose title, promotion and carrier the drop-downs show.
    /// </summary>
    public ShopSubTabItemModel CurrentCardPaidSubTabItem { get; set; }

    public void Initialize()
    {
    }
}
