/*
 * Turns a decoded ShopMessage into the shop view models the client uses, choosing the conversion
 * by the message's Command value. Process is the single entry point: it dispatches to one of three
 * private builders or fills a small model inline, then hands the result back through a one-element
 * out array. FetchShopData flattens package tabs into tab, sub-tab and paid-item models.
 * FetchShopPackageInfoResponse copies three package lists and two friend lists and derives up to
 * three tabs. FetchSpecialData builds one special-deal tab, using AddItemSpecicalDeal for each
 * item list. No state is shared between calls, and each call allocates fresh models.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoreFramework.Stream;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using MessageModel.ShopModel;


public class InShopDataProcessStream : ISubStream {
	public InShopDataProcessStream() {}
	/// <summary>
	/// args[0] is cast with "as", so any other type yields null for msg. Every handled command
	/// returns true and unknown commands return false, while reData is filled either way.
	/// </summary>
	public bool Process(out object[] reData, params object[] args) {
		ShopMessage msg = args[0] as ShopMessage;
		bool retValue = true;
		IMessageBaseModel msgData = null;

		switch (msg.Command) {
			case ShopCommand.GET_PACKAGE_INFO_REQUEST:
				{
					// This request command reads MsgListPackageResponse and builds the tab tree;
					// GET_LIST_PACKAGE_INFO below reads GetListPackageResp instead and builds the
					// flat package lists.
					msgData = FetchShopData(msg.MsgListPackageResponse);
				}
				break;

			case ShopCommand.PURCHASE_RESPONSE: {
					msgData = new MsgPurchaseInApp() {
						IsSuccess = msg.MsgInAppPurchaseResponse.Status,
						TransactionId = msg.MsgInAppPurchaseResponse.TransactionId
					};
				}
				break;

			case ShopCommand.SPECIAL_DEAL: {
					msgData = FetchSpecialData(msg.MsgSpecialDealUserInfoResponse);
				}
				break;

			// This command is acknowledged with true but carries no payload, so reData holds a
			// single null; callers tell it apart from an unknown command only by the return value.
			case ShopCommand.SPECIAL_DEAL_CLOSE_POPUP: {
				}
				break;

			case ShopCommand.GET_LIST_PACKAGE_INFO:
				msgData = FetchShopPackageInfoResponse(msg.GetListPackageResp);
				break;
			case ShopCommand.VERIFY_PURCHASE_RESPONSE:
				// NewGold and ErrorMessage are optional on the wire, so the Has flags are checked
				// and an absent field falls back to 0 or an empty string.
				msgData = new ShopVerifyPurchaseResponse() {
					IsSuccess = msg.VerifyPurchaseResp.IsSuccess,
					NewGold = msg.VerifyPurchaseResp.HasNewGold ? msg.VerifyPurchaseResp.NewGold : 0,
					ErrorMessage = msg.VerifyPurchaseResp.HasErrorMessage ? msg.VerifyPurchaseResp.ErrorMessage : string.Empty
				};
				break;
			default:
				// An unrecognised command still produces reData, holding a single null, because an
				// out parameter must be assigned on every path.
				retValue = false;
				break;
		}
		reData = new object[1] { msgData };

		return retValue;
	}

	/// <summary>
	/// Copies the three package lists one item at a time, copies the two friend lists, then derives
	/// the tab list from the package lists. The result holds new lists, never the message's own
	/// collections.
	/// </summary>
	private MessageModel.ShopModel.ShopPackageInfoResponse FetchShopPackageInfoResponse(GetPackageInfoResponse msgData)
	{
		var reply = new MessageModel.ShopModel.ShopPackageInfoResponse();
		reply.ListPackage1 = new List<ShopPackageInfo>();
		foreach (var item in msgData.PackageInfo1List)
		{
			// PromotionType and ImagePackType are plain casts, so a number with no matching enum
			// member passes through as an unnamed enum value instead of failing. The same mapping
			// repeats for lists 2 and 3.
			reply.ListPackage1.Add(new ShopPackageInfo
			{
				PackageID = item.PackageID,
				PackageName = item.PackageName,
				Price = item.Price,
				NcoinDefault = item.NcoinDefault,
				NcoinSale = item.NcoinSale,
				TagType = item.TagType,
				Promotion = item.Promotion,
				PromotionType = (ShopPromotionType)item.PromotionType,
				ImageType = (ShopImageType)item.ImagePackType
			});
		}

		reply.ListPackage2 = new List<ShopPackageInfo>();
		foreach (var item in msgData.PackageInfo2List)
		{
			reply.ListPackage2.Add(new ShopPackageInfo
			{
				PackageID = item.PackageID,
				PackageName = item.PackageName,
				Price = item.Price,
				NcoinDefault = item.NcoinDefault,
				NcoinSale = item.NcoinSale,
				TagType = item.TagType,
				Promotion = item.Promotion,
				PromotionType = (ShopPromotionType)item.PromotionType,
				ImageType = (ShopImageType)item.ImagePackType
			});
		}
		reply.ListPackage3 = new List<ShopPackageInfo>();

		foreach (var item in msgData.PackageInfo3List)
		{
			reply.ListPackage3.Add(new ShopPackageInfo
			{
				PackageID = item.PackageID,
				PackageName = item.PackageName,
				Price = item.Price,
				NcoinDefault = item.NcoinDefault,
				NcoinSale = item.NcoinSale,
				TagType = item.TagType,
				Promotion = item.Promotion,
				PromotionType = (ShopPromotionType)item.PromotionType,
				ImageType = (ShopImageType)item.ImagePackType
			});
		}

		// Only lists 2 and 3 have a friend counterpart; there is no ListFriend1.
		reply.ListFriend2 = new List<ShopFriend>();
		foreach (var item in msgData.BestFriend2List)
		{
			reply.ListFriend2.Add(new ShopFriend
			{
				DisplayName = item.DisplayName,
				Code = item.Code,
				Prefix = item.Prefix
			});
		}

		reply.ListFriend3 = new List<ShopFriend>();
		foreach (var item in msgData.BestFriend3List)
		{
			reply.ListFriend3.Add(new ShopFriend
			{
				DisplayName = item.DisplayName,
				Code = item.Code,
				Prefix = item.Prefix
			});
		}

		// A tab is added for each non-empty package list, always in the order 1, 2, 3, so ListTab
		// holds between zero and three entries.
		reply.ListTab = new List<ShopTabInfo>();
		// tab 1
		ShopTabInfo tab1 = null;
		int countType1 = msgData.PackageInfo1List.Count;
		for (int i = 0; i < countType1; i++)
		{
			// The tab is created only on the first pass, so an empty package list leaves tab1 null
			// and no tab is added for it.
			if (i == 0)
			{
				tab1 = new ShopTabInfo
				{
					Type = ShopPackageType.Type1,
					Title = "IAP"
				};
			}
			// The first item with Promotion above zero tags the tab and stops the scan. For
			// promotions [0, 0, 5], the tab is created at i = 0 and tagged at i = 2; for [0, 0] it
			// stays untagged.
			if (msgData.PackageInfo1List[i].Promotion > 0)
			{
				tab1.Tag = "KM";
				break;
			}
		}
		if (tab1 != null)
			reply.ListTab.Add(tab1);
		// tab 2
		ShopTabInfo tab2 = null;
		int countType2 = msgData.PackageInfo2List.Count;
		for (int i = 0; i < countType2; i++)
		{
			if (i == 0)
			{
				// The title is assembled from Convert.ToChar codes and literal characters rather
				// than written as one string literal.
				tab2 = new ShopTabInfo
				{
					Type = ShopPackageType.Type2,
					Title = "" + Convert.ToChar(84) + Convert.ToChar(72) + "Ẻ" + Convert.ToChar(32) + Convert.ToChar(67) + "À" + Convert.ToChar(79)
				};
			}
			if (msgData.PackageInfo2List[i].Promotion > 0)
			{
				tab2.Tag = "KM";
				break;
			}
		}
		if (tab2 != null)
			reply.ListTab.Add(tab2);
		// tab 3
		ShopTabInfo tab3 = null;
		int countType3 = msgData.PackageInfo3List.Count;
		for (int i = 0; i < countType3; i++)
		{
			if (i == 0)
			{
				tab3 = new ShopTabInfo
				{
					Type = ShopPackageType.Type3,
					Title = "" + Convert.ToChar(83) + Convert.ToChar(77) + Convert.ToChar(83)
				};
			}
			if (msgData.PackageInfo3List[i].Promotion > 0)
			{
				tab3.Tag = "KM";
				break;
			}
		}
		if (tab3 != null)
			reply.ListTab.Add(tab3);

		return reply;
	}

	/// <summary>
	/// Always returns exactly one tab wrapped in MsgSpecialDealData; the flags and name are copied
	/// first, before any null check on the deal data.
	/// </summary>
	private MessageModel.ShopModel.MsgSpecialDealData FetchSpecialData(SpecialDealUserInfoResponse specialDealDataResponse)
	{
		ListSpecialDealTabItem listTabs = new ListSpecialDealTabItem();
		SpecicalDealTab tab = new SpecicalDealTab ();
		tab.TabName = specialDealDataResponse.TabName;
		tab.IsShowDialog = specialDealDataResponse.IsShowDialog;
		tab.NumbShowDialog = specialDealDataResponse.NumShowDialog;
		tab.IsSpecialDeal = specialDealDataResponse.IsSpecialDeal;

		// When SpecialData is null, neither SpecialDealDataInfo nor NetworkList is set, even if
		// NetworkListList has entries, because the network block sits inside this branch.
		if (specialDealDataResponse.SpecialData != null)
		{
			tab.SpecialDealDataInfo = new SpecialDealDataInfo ();

			var listForOnlyUser = specialDealDataResponse.SpecialData.PackageListForOnlyUserList;
			var listForAllUser = specialDealDataResponse.SpecialData.PackageListForAllList;

			// A null or empty list leaves ListForOnlyUser unset rather than assigning an empty
			// list, so consumers must check for null. The same applies to ListForAllUser.
			if(listForOnlyUser != null && listForOnlyUser.Count>0)
				tab.SpecialDealDataInfo.ListForOnlyUser = AddItemSpecicalDeal (listForOnlyUser);

			if(listForAllUser != null && listForAllUser.Count >0)
				tab.SpecialDealDataInfo.ListForAllUser = AddItemSpecicalDeal (listForAllUser);

			if (specialDealDataResponse.NetworkListList != null &&
				specialDealDataResponse.NetworkListList.Count > 0)
			{
				tab.NetworkList = new List<SpecialDealShopConfig>();
				foreach(var item in specialDealDataResponse.NetworkListList)
				{
					tab.NetworkList.Add(new SpecialDealShopConfig()
						{
							ItemTitle = item.Title,
							Message = item.Message,
							Phone = item.Phone
						});
				}
			}
		}
		listTabs.Add (tab);
		return new MessageModel.ShopModel.MsgSpecialDealData () { ListTab = listTabs };
	}

	/// <summary>
	/// Converts either special-deal item list; it is called for both the user-only list and the
	/// all-user list, despite the local variable's name.
	/// </summary>
	private List<SpecialDealItemModel> AddItemSpecicalDeal(IList<SpecialDealUserInfoResponse.Types.SpecialDealItem> listSpecical)
	{
		List<SpecialDealItemModel> listForOnlyUser = new List<SpecialDealItemModel>();
		foreach (SpecialDealUserInfoResponse.Types.SpecialDealItem item in listSpecical) {
			SpecialDealItemModel specialItem = new SpecialDealItemModel();
			specialItem.Id = item.Id;
			specialItem.Title = item.Title;
			specialItem.IconUrl = item.IconPackageUrl;
			specialItem.Description = item.Description;
			// SpecialType 0 maps to MeOnly and 1 to AllUser; any other value leaves ItemType at
			// whatever the model starts with.
			switch(item.SpecialType)
			{
			case 0:
				specialItem.ItemType = SpecialDealType.MeOnly;
				break;
			case 1:
				specialItem.ItemType = SpecialDealType.AllUser;
				break;
			}
			// PaymentType 1, 2 and 3 map to CardPay, Sms and InApp; 0 or any other number leaves
			// ItemPaymentType untouched.
			switch(item.PaymentType)
			{
			case 1:
				specialItem.ItemPaymentType = SpecialDealPaymentType.CardPay;
				break;
			case 2:
				specialItem.ItemPaymentType = SpecialDealPaymentType.Sms;
				break;
			case 3:
				specialItem.ItemPaymentType = SpecialDealPaymentType.InApp;
				break;
			}

			specialItem.Money = item.Money;
			specialItem.CoinReceive = item.CoinReceive;
			specialItem.BonusPercent = item.BonusPecent;
			specialItem.UsingTimeOut = item.UsingTimeOut;
			specialItem.StartTime = item.StartTime;
			specialItem.TimeRemain = item.TimeRemain;
			specialItem.Status = item.Status;
			specialItem.InappProductID = item.InAppProductID;
			specialItem.Price = item.Price;

			// SmsMessage stays unset when the item has no SMS entries, mirroring the NetworkList
			// rule above.
			if(item.SmMessageList != null &&
				item.SmMessageList.Count>0)
			{
				specialItem.SmsMessage = new List<SpecialDealShopConfig>();
				foreach(var shopConfig in item.SmMessageList)
				{
					specialItem.SmsMessage.Add(new SpecialDealShopConfig()
						{
							ItemTitle = shopConfig.Title,
							Message = shopConfig.Message,
							Phone = shopConfig.Phone
						});
				}
			}

			listForOnlyUser.Add(specialItem);
		}
		return listForOnlyUser;
	}


	/// <summary>
	/// Each package becomes one tab, and its sub-tabs and paid items depend on PackType. The three
	/// branches share the same GeneralItemDetail field mapping but nest it differently.
	/// </summary>
	private MessageModel.ShopModel.MsgShopData FetchShopData(ListPackageResponse listShopData)
	{
		ListShopTabItem listTabs = new ListShopTabItem ();

		int index = 0;

		foreach (ListPackageResponse.Types.PackageItem packageItem in listShopData.PackageListList) {

			// Ids follow arrival order from 0, so for three packages the tabs get Ids 0, 1 and 2
			// regardless of their PackType.
			ShopTabItemModel tabItem = new ShopTabItemModel() {
				Id = index++,
				IsPromote = packageItem.IsPromotion,
				TabType = (ShopTabType)packageItem.PackType,
				PromoteTag = packageItem.TagType,
				Title = packageItem.Title
			};

			List<ShopSubTabItemModel> listSubTabItem = new List<ShopSubTabItemModel>();

			// A PackType outside the three handled values still produces a tab, with an empty
			// SubItem list.
			if (packageItem.PackType == WifeType.wife1) {
				// nap ngoai
				List<ShopPaidItemModel> listItemInApp = new List<ShopPaidItemModel>(packageItem.ShopInApp.DetailPackgeCount);
				foreach (ShopInapItemDetail.Types.ShopInapItem shopInapItem in packageItem.ShopInApp.DetailPackgeList) {
					// OldNCoinValue is a formatted string from Converter.ConverMoneyToString only
					// when NcoinDefault is non-zero; a zero default gives an empty string, which
					// the view can treat as having no struck-through old price.
					ShopIAPItemModel iap = new ShopIAPItemModel() {
						InAppPackageId = shopInapItem.PackageId,
						ImageIconId = (int)shopInapItem.GeneralItemDetail.ImagePackType,
						NCoinValue = shopInapItem.GeneralItemDetail.NcoinSale,
						OldNCoinValue = shopInapItem.GeneralItemDetail.NcoinDefault != 0 ? Converter.ConverMoneyToString(shopInapItem.GeneralItemDetail.NcoinDefault) : string.Empty,
						IsSpecialPromote = shopInapItem.GeneralItemDetail.IsSpecial,
						IsSpecialDeal = shopInapItem.GeneralItemDetail.IsSpecialDealForLeaveBoard,
						IsPromote = shopInapItem.GeneralItemDetail.IsPromotion,
						PromoteValue = shopInapItem.GeneralItemDetail.Promotion,
						PromoteTag = shopInapItem.GeneralItemDetail.TagType,
						PromoteDescription = shopInapItem.GeneralItemDetail.Description,
						PromoteCompareDescription = shopInapItem.GeneralItemDetail.OrtherInfo,
						PromoteRemain = shopInapItem.GeneralItemDetail.TimeRemain,
						PaidValue = shopInapItem.GeneralItemDetail.Money,
					};
					listItemInApp.Add(iap);
				}
				listSubTabItem.Add(new ShopSubTabItemModel() {ListPaidItem = listItemInApp, TabType = ShopTabType.InApp, Notice = packageItem.Description});

			} else if (packageItem.PackType == WifeType.wife2) {
				// nap the
				foreach (ShopCardItemDetail.Types.ShopCardItem shopCardListPackage in packageItem.ShopCard.DetailPackageList) {
					// Each card package becomes its own sub-tab, and its Telco is copied onto
					// every card item as ProviderType.
					ShopSubTabItemModel subTab = new ShopSubTabItemModel() {
						Title = shopCardListPackage.Title,
						IsPromote = shopCardListPackage.IsPromotion,
						PromoteDescription = shopCardListPackage.TagType,
						Telco = shopCardListPackage.Telco,
						Notice = shopCardListPackage.Description,
						TabType = ShopTabType.CardPay

					};

					List<ShopPaidItemModel> listItemCard = new List<ShopPaidItemModel>(shopCardListPackage.ListItemCount);
					foreach (ShopGeneralItemDetail shopCardChilsList in shopCardListPackage.ListItemList) {
						ShopProviderItemModel cardItem = new ShopProviderItemModel() {
							ProviderType = shopCardListPackage.Telco,
							ImageIconId = (int)shopCardChilsList.ImagePackType,
							NCoinValue = shopCardChilsList.NcoinSale,
							OldNCoinValue = shopCardChilsList.NcoinDefault != 0 ? Converter.ConverMoneyToString(shopCardChilsList.NcoinDefault) : string.Empty,
							IsSpecialPromote = shopCardChilsList.IsSpecial,
							IsSpecialDeal = shopCardChilsList.IsSpecialDealForLeaveBoard,
							IsPromote = shopCardChilsList.IsPromotion,
							PromoteValue = shopCardChilsList.Promotion,
							PromoteTag = shopCardChilsList.TagType,
							PromoteDescription = shopCardChilsList.Description,
							PromoteCompareDescription = shopCardChilsList.OrtherInfo,
							PromoteRemain = shopCardChilsList.TimeRemain,
							PaidValue = shopCardChilsList.Money,
						};

						listItemCard.Add(cardItem);
					}
					subTab.ListPaidItem = listItemCard;
					listSubTabItem.Add(subTab);
				}

			} else if (packageItem.PackType == WifeType.wife3) {
				// nap tin
				foreach (ShopSmsItemDetail.Types.ShopSmsItem shopTelListPackage in packageItem.ShopSMS.DetailPackageList) {
					// Each SMS package becomes a sub-tab; unlike the card branch, Telco lives on
					// the individual items, not on the package.
					ShopSubTabItemModel subTab = new ShopSubTabItemModel() {
						Title = shopTelListPackage.Title,
						IsPromote = shopTelListPackage.IsPromotion,
						PromoteDescription = shopTelListPackage.TagType,
						Notice = shopTelListPackage.Description,
						TabType = ShopTabType.Carrier

					};

					List<ShopPaidItemModel> listItemCard = new List<ShopPaidItemModel>(shopTelListPackage.ListItemCount);
					foreach (ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem shopTelListItemListList in shopTelListPackage.ListItemList) {
						// ProviderType takes the package Title while ProviderNumber takes the
						// item's Telco, so items in one sub-tab share a type but may differ in
						// number.
						ShopCarrierItemModel items = new ShopCarrierItemModel() {
							ProviderNumber = shopTelListItemListList.Telco,
							ProviderType = shopTelListPackage.Title,
							StructData = shopTelListItemListList.Smsmessage,
							ImageIconId = (int)shopTelListItemListList.GeneralItemDetail.ImagePackType,
							NCoinValue = shopTelListItemListList.GeneralItemDetail.NcoinSale,
							OldNCoinValue = shopTelListItemListList.GeneralItemDetail.NcoinDefault != 0 ? Converter.ConverMoneyToString(shopTelListItemListList.GeneralItemDetail.NcoinDefault) : string.Empty,
							IsSpecialPromote = shopTelListItemListList.GeneralItemDetail.IsSpecial,
							IsSpecialDeal = shopTelListItemListList.GeneralItemDetail.IsSpecialDealForLeaveBoard,
							IsPromote = shopTelListItemListList.GeneralItemDetail.IsPromotion,
							PromoteValue = shopTelListItemListList.GeneralItemDetail.Promotion,
							PromoteTag = shopTelListItemListList.GeneralItemDetail.TagType,
							PromoteDescription = shopTelListItemListList.GeneralItemDetail.Description,
							PromoteCompareDescription = shopTelListItemListList.GeneralItemDetail.OrtherInfo,
							PromoteRemain = shopTelListItemListList.GeneralItemDetail.TimeRemain,
							PaidValue = shopTelListItemListList.GeneralItemDetail.Money,
						};

						// NumberPhone is overwritten for each item, so the last item's number is
						// the one kept; a package with no items leaves NumberPhone unset.
						listItemCard.Add(items);
						// The SMS form shows the sub-tab's number, the one its items are sent to.
						subTab.NumberPhone = items.ProviderNumber;
					}
					subTab.ListPaidItem = listItemCard;
					listSubTabItem.Add(subTab);
				}

			}

			// Set even when empty, so SubItem is never null on a returned tab.
			tabItem.SubItem = listSubTabItem;

			listTabs.Add(tabItem);
		}

		return new MessageModel.ShopModel.MsgShopData () { ListTabs = listTabs };
	}
}
