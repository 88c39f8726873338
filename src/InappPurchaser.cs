/*
 * Initializes Unity Purchasing with consumable products. On each store purchase it saves the
 * transaction id and receipt to PlayerPrefs, sends both to the server and leaves the purchase
 * pending. Only one receipt is kept, so a second unconfirmed purchase overwrites the first.
 */
using System;
using System.Collections.Generic;
using CoreFramework.Singleton;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Buys the shop's store packages. A receipt from the store goes to the server, whose answer
/// reaches OnSuccessPurchased or OnFailedPurchased; until the server confirms it the receipt is
/// kept, so ProcessLastTransaction can send it again after a restart.
/// </summary>
public class InappPurchaser : DefaultInstance<InappPurchaser>, IStoreListener
{
    /// <summary>
    /// PlayerPrefs keys for the single unconfirmed purchase; an empty id means nothing is waiting.
    /// </summary>
    private const string KLastTransactionId = "KLastTransactionId";
    private const string KLastReceipt = "KLastReceipt";

    private IStoreController _controller;
    private Action<bool> _onInitialized;

    public Product[] Products
    {
        get { return _controller != null ? _controller.products.all : null; }
    }

    /// <summary>
    /// Every id is registered as Consumable; the callback gets true or false once the store
    /// finishes, and _controller is set only on success.
    /// </summary>
    public void InitializePurchasing(List<string> productIds, Action<bool> onInitialized)
    {
        _onInitialized = onInitialized;
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        foreach (string id in productIds)
        {
            builder.AddProduct(id, ProductType.Consumable);
        }
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// Does nothing until initialization has succeeded.
    /// </summary>
    public void PurchaseItem(string productId)
    {
        if (_controller != null)
        {
            _controller.InitiatePurchase(productId);
        }
    }

    public void ProcessLastTransaction()
    {
        string transactionId = PlayerPrefs.GetString(KLastTransactionId, string.Empty);
        if (!string.IsNullOrEmpty(transactionId))
        {
            NetworkService.ShopService.PurchaseInAppItem(transactionId, PlayerPrefs.GetString(KLastReceipt, string.Empty));
        }
    }

    /// <summary>
    /// Clears the saved receipt only when the ids match, so an answer for an older purchase does
    /// not wipe a newer one still waiting; the pending product is found by transaction id.
    /// </summary>
    public void OnSuccessPurchased(string transactionId)
    {
        if (PlayerPrefs.GetString(KLastTransactionId, string.Empty) == transactionId)
        {
            PlayerPrefs.SetString(KLastTransactionId, string.Empty);
            PlayerPrefs.SetString(KLastReceipt, string.Empty);
        }
        Product product = FindProduct(transactionId);
        if (product != null)
        {
            _controller.ConfirmPendingPurchase(product);
        }
    }

    /// <summary>
    /// The store or the server refused the purchase; nothing was credited.
    /// </summary>
    public void OnFailedPurchased()
    {
        LoadingIndicator.Dismiss();
        ToastManager.Instance.ShowToast("Giao dịch không thành công.");
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        _controller = controller;
        if (_onInitialized != null) _onInitialized(true);
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        if (_onInitialized != null) _onInitialized(false);
    }

    /// <summary>
    /// Saving first lets the receipt survive a crash or a lost answer; returning Pending keeps the
    /// store transaction open until OnSuccessPurchased confirms it.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        Product product = e.purchasedProduct;
        PlayerPrefs.SetString(KLastTransactionId, product.transactionID);
        PlayerPrefs.SetString(KLastReceipt, product.receipt);
        PlayerPrefs.Save();
        NetworkService.ShopService.PurchaseInAppItem(product.transactionID, product.receipt);
        return PurchaseProcessingResult.Pending;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
    {
        OnFailedPurchased();
    }

    /// <summary>
    /// Null before initialization, or when no product carries that transaction id.
    /// </summary>
    private Product FindProduct(string transactionId)
    {
        if (_controller == null) return null;
        return Array.Find(_controller.products.all, p => p.transactionID == transactionId);
    }
}
