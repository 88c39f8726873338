// Stands in for UnityEngine.Purchasing (Unity IAP): a store that knows the configured products (priced by the number their id ends in), answers on the next frame and never takes payment: every purchase fails unless a test sets UnityPurchasing.Approver.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public class ProductDefinition
    {
        public string id { get; internal set; }
        public ProductType type { get; internal set; }
    }

    public class ProductMetadata
    {
        public string localizedPriceString { get; set; } = "";
    }

    public class Product
    {
        public ProductDefinition definition { get; internal set; }
        public ProductMetadata metadata { get; } = new ProductMetadata();
        public string receipt { get; internal set; }
        public string transactionID { get; internal set; }
    }

    public class ProductCollection
    {
        internal readonly List<Product> list = new List<Product>();
        public Product[] all { get { return list.ToArray(); } }
        public Product WithID(string id) { return list.Find(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product p) { purchasedProduct = p; }
        public Product purchasedProduct { get; }
    }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(string productId);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal readonly ProductCollection products = new ProductCollection();
        /// <summary>
        /// Both arguments are ignored, so no store module is chosen, unlike Unity IAP, where the
        /// module decides which store is used.
        /// </summary>
        public static ConfigurationBuilder Instance(StandardPurchasingModule module, params object[] modules) { return new ConfigurationBuilder(); }
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.list.Add(new Product { definition = new ProductDefinition { id = id, type = type }, metadata = { localizedPriceString = PriceOf(id) } });
            return this;
        }

        /// <summary>The store's listing: a product id ending in a number is priced at that many đồng; other ids have no price.</summary>
        static string PriceOf(string id)
        {
            int i = id.Length;
            while (i > 0 && char.IsDigit(id[i - 1])) i--;
            return i == id.Length ? "" : long.Parse(id.Substring(i)).ToString("#,##0", new System.Globalization.NumberFormatInfo { NumberGroupSeparator = "." }) + " ₫";
        }
    }

    public static class UnityPurchasing
    {
        /// <summary>Set by a test only: returns true for a product id the store should sell (with a receipt). Unset, every purchase is declined.</summary>
        public static Func<string, bool> Approver;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new Store { listener = listener, products = builder.products };
            // Initialization always succeeds, even with no products configured, whereas Unity IAP
            // reports OnInitializeFailed with NoProductsAvailable in that case.
            Engine.Later(() => listener.OnInitialized(store, store));
        }

        sealed class Store : IStoreController, IExtensionProvider
        {
            internal IStoreListener listener;
            int serial;
            public ProductCollection products { get; internal set; }

            public void InitiatePurchase(string productId)
            {
                var p = products.WithID(productId);
                Engine.Later(() =>
                {
                    if (p == null) listener.OnPurchaseFailed(null, PurchaseFailureReason.ProductUnavailable);
                    else if (Approver == null || !Approver(productId)) listener.OnPurchaseFailed(p, PurchaseFailureReason.PaymentDeclined);
                    else
                    {
                        p.transactionID = "test-" + ++serial;
                        p.receipt = "{\"Store\":\"test\",\"TransactionID\":\"" + p.transactionID + "\",\"Payload\":\"" + productId + "\"}";
                        // The returned result is dropped, so Pending and Complete act alike here,
                        // while Unity IAP keeps a Pending purchase open until
                        // ConfirmPendingPurchase is called.
                        listener.ProcessPurchase(new PurchaseEventArgs(p));
                    }
                });
            }

            /// <summary>
            /// An empty body: confirming does nothing in this stub, since nothing is ever kept
            /// pending.
            /// </summary>
            public void ConfirmPendingPurchase(Product product) { }
        }
    }
}
