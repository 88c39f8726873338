/*
 * Routes shop-related dispatch results by sub-command number to listeners of shop interfaces, or
 * to the in-app purchaser singleton for purchase results. Each result is logged before the switch.
 * Data-carrying cases cast the result's Model to the response type for that sub-command and pass a
 * list or the whole response to listeners. The close-deal and carrier-code cases broadcast with no
 * payload. Sub-command 16 and unmatched values do nothing.
 */
using CoreFramework.MessageEvent;
using CoreFramework.Dispatcher;
using MessageModel.ShopModel;
using MessageModel;
using CoreFramework;
using MessageUI.Shop;

public class ShopEventProcessor : IMessageBroadCaster
{
    #region IMessageBroadCaster implementation
    public void OnBroadCastMessage(IDispatchResult result)
    {
        MessageEventMgr msgEventMgr = CoreFramework.Singleton.DefaultInstance<MessageEventMgr>.Default;
        var ret = result as MessageModel.GameMessageDispatchResult;
        // The log runs for every message, including sub-commands that are later ignored.
        UnityEngine.Debug.Log("CMD : " + msgEventMgr + "  " + ret.ToString() + " " + ret.MessageSubCommand);
        switch (ret.MessageSubCommand)
        {
            case 11://MessageSubCmd.Shop_GetAllShopData:
                MessageModel.ShopModel.MsgShopData shopData = ret.Model as MessageModel.ShopModel.MsgShopData;

                msgEventMgr.BroadcastEvent<IShopInfo>(x => { x.OnGetShopInfo(shopData.ListTabs); });
                break;
            case 7://MessageSubCmd.Shop_PurchaseInApp:
                MessageModel.ShopModel.MsgPurchaseInApp purchaseInApp = ret.Model as MessageModel.ShopModel.MsgPurchaseInApp;
                // A purchase result goes straight to the in-app purchaser instead of being
                // broadcast. Only a success passes the transaction id, and a failure calls
                // OnFailedPurchased with no arguments.
                if (purchaseInApp.IsSuccess)
                {
					CoreFramework.Singleton.DefaultInstance<InappPurchaser>.Default.OnSuccessPurchased(purchaseInApp.TransactionId);
                }
                else {
                    CoreFramework.Singleton.DefaultInstance<InappPurchaser>.Default.OnFailedPurchased();
                }
                break;
		case 12://MessageSubCmd.SpecialDeal:
			MessageModel.ShopModel.MsgSpecialDealData specialData = ret.Model as MessageModel.ShopModel.MsgSpecialDealData;
			msgEventMgr.BroadcastEvent<ISpecicalDeal>(x => { x.OnLoadSpecialDealInfo(specialData.ListTab); });
			break;
		case 13://MessageSubCmd.CloseSpecialDeal:
			// The Model is not read here; the sub-command alone triggers the close.
			msgEventMgr.BroadcastEvent<ISpecicalDeal>(x => { x.OnCloseSpecialDeal(); });
			break;
		case 3://MessageSubCmd.SubmitCarrierCode:
			// Like the close-deal case, no payload is read; listeners are only told that the
			// submission happened.
			msgEventMgr.BroadcastEvent<IShopSubmit>(x => { x.OnSubmitted(); });
			break;
		case 14://MessageSubCmd.Shop_GetShopInfo_V3:
            MessageModel.ShopModel.ShopPackageInfoResponse shopData3 = ret.Model as MessageModel.ShopModel.ShopPackageInfoResponse;
            // Unlike the older shop data case, which passes only ListTabs, the V3 response is
            // handed over as a whole object.
            msgEventMgr.BroadcastEvent<IShopInfoV3>(x => { x.OnGetListShopInfo(shopData3); });
                break;
		// This sub-command is matched but triggers no broadcast.
		case 16://MessageSubCmd.Shop_GetSpecialDeal_V3:
			break;
		default:
			break;
		}
	}
	#endregion
	

}
