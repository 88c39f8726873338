/*
 * Purchase listener in which success carries a transaction id and failure carries nothing.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.Shop {
    public interface IIapPurchaseInfo : IMessageEventListener
    {
        void OnSuccessPurchased(string transactionId);

        void OnFailedPurchased();
    }
}
