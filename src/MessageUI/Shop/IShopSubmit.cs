/*
 * Shop listener with one parameterless callback for a completed submission.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.Shop {
    public interface IShopSubmit : IMessageEventListener
    {
        void OnSubmitted();
    }
}
