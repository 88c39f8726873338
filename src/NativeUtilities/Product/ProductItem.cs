namespace NativeUtilities.Product {
    /// <summary>
    /// One product of the store, as a product request or a purchase reports it.
    /// </summary>
    public class ProductItem
    {
    }
}
