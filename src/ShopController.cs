using CoreFramework.Singleton;

/// <summary>
/// Started and destroyed with the other controllers; the shop views ask the server themselves.
/// </summary>
public class ShopController : DefaultInstance<ShopController>
{
    public void Initialize()
    {
    }
}
