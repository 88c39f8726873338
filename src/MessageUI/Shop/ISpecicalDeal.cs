/*
 * Special-deal listener for loading tabbed deal info and for closing it.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.Shop {
    public interface ISpecicalDeal : IMessageEventListener
    {
        void OnLoadSpecialDealInfo(ListSpecialDealTabItem listInfo);

        void OnCloseSpecialDeal();
    }
}
