/*
 * Types for in-app products. They include a product kind enum, result interfaces built on
 * IProductResult, and a delegate with callbacks for init, request, purchase and referred results.
 * The internal IProduct backend holds an IProductDelegate in its settable Delegate property.
 */
using System.Collections.Generic;

namespace NativeUtilities.Product {
    public enum PRODUCT_TYPE {
        /// <summary>
        /// CONSUMABLE is 0, so an uninitialised PRODUCT_TYPE reads as consumable.
        /// </summary>
        CONSUMABLE = 0,
        NON_CONSUMABLE = 1,
    }

    public interface IProductResult
    {
        bool IsSuccess { get; }

        string Message { get; }
    }

    /// <summary>
    /// Adds the product list on top of the success flag and message.
    /// </summary>
    public interface IProducRequestResult : IProductResult
    {
        List<ProductItem> Products { get; }
    }

    /// <summary>
    /// Carries HasUserCancelled alongside IsSuccess, plus the purchased ProductItem.
    /// </summary>
    public interface IProductPurchaseResult : IProductResult
    {
        bool HasUserCancelled { get; }

        ProductItem PurchasedItem { get; }
    }

    public interface IProductDelegate
    {
        void OnProductInitComplete(IProductResult result);

        void OnProductRequestComplete(IProducRequestResult result);

        void OnProductPurchaseComplete(IProductPurchaseResult result);

        void OnProductPurchaseReferred(IProductResult result);
    }

    internal interface IProduct
    {
        void Initialize();

        void RequestProduct(string[] productIds);

        void PurchaseProduct(string productId);

        void ConsumeProduct(string productId);

        void RestoreProduct();

        /// <summary>
        /// This is a property despite its verb-like name, and it takes no arguments.
        /// </summary>
        List<ProductItem> GetProducts { get; }

        IProductDelegate Delegate { get; set; }
    }
}
