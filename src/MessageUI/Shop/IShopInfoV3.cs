/*
 * V3 shop listener handed its packages as one ShopPackageInfoResponse.
 */
using MessageModel.ShopModel;

using CoreFramework.MessageEvent;

namespace MessageUI.Shop {
    public interface IShopInfoV3 : IMessageEventListener
    {
        void OnGetListShopInfo(ShopPackageInfoResponse listInfo);
    }
}
