/*
 * Shop listener handed its tabs as one ListShopTabItem.
 */
using MessageUI;

using CoreFramework.MessageEvent;

namespace MessageUI.Shop {
    public interface IShopInfo : IMessageEventListener
    {
        void OnGetShopInfo(ListShopTabItem listInfo);
    }
}
