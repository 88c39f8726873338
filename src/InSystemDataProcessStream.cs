/*
 * Turns a server SystemMessage into the client's own message models, with one model per command.
 * Process reads the command, copies the matching protobuf fields into a new model and hands it
 * back as the single element of reData. Mail box, free Ncoin, event 2.0 and in-game event answers
 * are built by the private Fetch helpers below, which walk their lists and cast protobuf enums to
 * client enums. No state is kept between calls, so messages can be passed in any order. The return
 * value tells the caller whether the command was recognised, not whether a model was built.
 */
using System;
using System.Collections.Generic;
using CoreFramework.CoreModel;
using CoreFramework.Stream;
using MessageModel.SystemModel;
using MessageModel.SystemModel.Event20;
using MessageModel.SystemModel.Event1Path;
using MessageModel.SystemModel.FreeNcoin;
using MessageModel.SystemModel.Jackpot;
using Model;
using Model.EventModel;
using Model.EventOperation;
using Model.FreeNcoinModel;
using Model.JackpotModel;
using Model.MailBoxModel;
using com.velretor.nplay.proto;
using UnityEngine;
using MailBoxType = Model.MailBoxModel.MailBoxType;
using EventType = Model.EventModel.EventType;

/// <summary>
/// Sub-stream for system commands; it holds no fields, so one instance can serve every incoming
/// message.
/// </summary>
public class InSystemDataProcessStream : ISubStream
{
	public InSystemDataProcessStream()
	{
		
	}

	/// <summary>
	/// Expects args[0] to be a SystemMessage: the "as" cast turns any other value into null, and
	/// reading Command then throws. Ping, login reload, the plain TAI_XIU, chat box close and
	/// TAI_XIU_CLOSE build nothing but still return true with a null model, as does an event 2.0
	/// answer of an unlisted type; only an unlisted command returns false.
	/// </summary>
	public bool Process(out object[] reData, params object[] args)
	{
		SystemMessage receiveMsg = args[0] as SystemMessage;
		// Starts true and is cleared only by the default branch.
		bool handled = true;
		// Stays null for every case that breaks without building a model.
		IMessageBaseModel msg = null;

		switch (receiveMsg.Command)
		{
			case SystemCommand.LOGIN_RESPONSE:
			{
				msg = new MsgLoginResponse
				{
					Result = receiveMsg.MsgLoginResponse.Result,
					Content = receiveMsg.MsgLoginResponse.Content,
					Token = receiveMsg.MsgLoginResponse.Token,
					Username = receiveMsg.MsgLoginResponse.Username,
					UserId = receiveMsg.MsgLoginResponse.UserId
				};
				break;
			}

			case SystemCommand.UPDATE_MONEY:
			{
				// Names differ between the two sides: the server's Money goes to IncreaseMoney and
				// Content to MessageContent, so a search by one name misses the other.
				msg = new MsgUpdateUserMoney
				{
					UserId = receiveMsg.MsgUpdateMoney.UserId,
					IncreaseMoney = receiveMsg.MsgUpdateMoney.Money,
					UserMoney = receiveMsg.MsgUpdateMoney.UserMoney,
					MessageContent = receiveMsg.MsgUpdateMoney.Content,
					IsShowMoney = receiveMsg.MsgUpdateMoney.IsShowMoney,
				};
				break;
			}

			case SystemCommand.ERROR_COMMAND:
			{
				// Only the error text is carried over.
				string content = receiveMsg.MsgError.Error_;
				msg = new MsgError
				{
					MessageContent = content
				};

				break;
			}

			case SystemCommand.PING_MESSAGE:
			{
				break;
			}

			case SystemCommand.LIST_EVENT:
			{
				ListEventResponse listEventMessage = receiveMsg.MsgListEventResponse;
				// Capacity is the entry count, and entries keep the server's order.
				List<EventItemModel> eventItemModelList=new List<EventItemModel>(listEventMessage.ListEventCount);
				foreach (ListEventResponse.Types.ListEvent eventDetail in listEventMessage.ListEventList)
				{
					// ActionType is a plain enum cast, so a server value with no matching
					// EventActionType member passes through as an unnamed number.
					eventItemModelList.Add(new EventItemModel
					{
						Title = eventDetail.Title,
						Description = eventDetail.Description,
						ThumbUrl = eventDetail.ImageSmall,
						ImageUrl = eventDetail.ImageLarge,
						FullImageUrl = eventDetail.ImageFull,
						WebUrl = eventDetail.Url,
						ActionType = (EventActionType) eventDetail.ActionType,
						ButtonText = eventDetail.ButtonText
					});
				}
				msg = new MsgEventList
				{
					EventDatas = eventItemModelList
				};
				break;
			}

			case SystemCommand.QR_CODE:
			{
				CodeMessage codeMessage = receiveMsg.MsgCodeMessage;
				msg = new MsgQRCode
				{
					Code = codeMessage.Code,
					Expire = codeMessage.Expire
				};
				break;
			}

			case SystemCommand.PUSH_MESSAGE:
			{
				var pushMessage = receiveMsg.MsgPush;
				// Type is cast the same way, so unknown push types keep their raw number.
				msg = new MsgPush
				{
					Content = pushMessage.Content,
					Link = pushMessage.Link,
					Type = (PushMessageType) pushMessage.Type
				};
				break;
			}

			case SystemCommand.UPDATE_IP_INFO:
			{
				var updateIPMessage = receiveMsg.MsgUpdateIPMessage;
				msg = new MsgUpdateIp
				{
					Ip = updateIPMessage.IpAddress,
					Port = updateIPMessage.Port
				};
				break;
			}

			case SystemCommand.LOGIN_RELOAD:
			{
				break;
			}
			case SystemCommand.LIST_MAIL_BOX:
			{
				var mailBoxDataResponse = receiveMsg.MsgListMailBoxResponse;
				// The whole mailbox tree, tabs and the active tab's mails, is built by
				// FetchMailBoxInfo.
				msg = FetchMailBoxInfo(mailBoxDataResponse);
				break;
			}
			case SystemCommand.RECEIVE_NCOIN_MAIL_BOX:
			{
				var mailBoxDataResponse = receiveMsg.MsgMailReceiveNcoinMessage;
				msg = new MsgReceiveNCoinMailItem
				{
					MailId = mailBoxDataResponse.MailId,
					Type = (MailBoxType) mailBoxDataResponse.MailBoxType,
					IsSucces = mailBoxDataResponse.IsSucces
				};
				break;
			}
			case SystemCommand.DELETE_MAIL_BOX:
			{
				var mailBoxDataResponse = receiveMsg.MsgDeleteMailMessage;
				// ListMailId gets the id count as capacity and is filled by the loop below, so a
				// batch delete carries every id besides the single MailId.
				var message = new MsgDeleteMailItem
				{
					MailId = mailBoxDataResponse.MailId,
					Type = (MailBoxType) mailBoxDataResponse.MailBoxType,
					IsSucces = mailBoxDataResponse.IsSucces,
					ListMailId = new List<int>(mailBoxDataResponse.ListMailIdCount),
				};
				foreach (var itemId in mailBoxDataResponse.ListMailIdList)
				{
					message.ListMailId.Add(itemId);
				}
				msg = message;
				break;
			}
			case SystemCommand.SYSTEM_FREE_NCOIN:
			{
				var mailBoxDataResponse = receiveMsg.MsgFreeNcoinResponseMessage;
				// The request type picks the builder: a list request makes the tabs, a detail
				// request makes one tab's content.
				if (mailBoxDataResponse.RequestType == FreeNcoinRequestType.REQUEST_GET_LIST)
				{
					msg = FetchListFreeNcoinTab(mailBoxDataResponse);
				}
				else if (mailBoxDataResponse.RequestType == FreeNcoinRequestType.REQUEST_GET_DETAIL)
				{
					msg = FetchListFreeNcoinItem(mailBoxDataResponse);
				}
				else
				{
					// A receive answer carries only its request and tab type.
					msg = new MsgFreeNcoin { RequestType = (FreeNcoinRequestTypeEx) mailBoxDataResponse.RequestType, DetailType = (FreeNcoinTypeEx) mailBoxDataResponse.FreeNcoinType };
				}
				break;
			}
			case SystemCommand.LIST_EVENT_2_0:
			{
				var mailBoxDataResponse = receiveMsg.MsgEventResponseMessage;
				// Only list and detail answers build a model; any other response type leaves msg
				// null while handled stays true.
				if (mailBoxDataResponse.ResponseType == EnumEvenRequestType.REQUEST_GET_LIST_EVENT)
				{
					msg = FetchListEventTab(mailBoxDataResponse);
				}
				else if (mailBoxDataResponse.ResponseType == EnumEvenRequestType.REQUEST_GET_DETAIL_EVENT)
				{
					msg = FetchListEventItem(mailBoxDataResponse);
				}
				break;
			}

			case SystemCommand.EVENT_INGAME:
			{
				// FetchEventOperation picks the model by the inner event command.
				msg = FetchEventOperation(receiveMsg.MsgEventOperationMessage);
				break;
			}

			case SystemCommand.VIDEO_INCENT:
			{
				var mailBoxDataResponse = receiveMsg.MsgVideoIncentMessage;
				// The server's IsView becomes CanWatchVideo and Msg becomes Message.
				msg = new MsgVideoIncent
				{
					Token = mailBoxDataResponse.Token,
					CanWatchVideo = mailBoxDataResponse.IsView,
					Message = mailBoxDataResponse.Msg
				};
				break;
			}
			case SystemCommand.SYSTEM_NOTIFICATION:
			{
				var notificationData = receiveMsg.MsgSystemNotificationResponse;
				msg = new MsgSystemNotification
				{
					MailboxCount = notificationData.CountMailbox,
					FreeNcoinCount = notificationData.CountFreeNcoin
				};
				break;
			}
			case SystemCommand.ALL_NOTIFICATION:
			{
				// Each of the four lists becomes a dictionary from tab id to status; a repeated id
				// keeps the later status because the indexer overwrites.
				MsgIngameNotification notify = new MsgIngameNotification();
				notify.ShopTabs = new Dictionary<int, NotifyStatusType>();
				foreach (NotificationStatus item in receiveMsg.MsgNotiMessage.ShopList)
				{
					notify.ShopTabs[item.Id] = (NotifyStatusType) item.Status;
				}
				notify.EventTabs = new Dictionary<int, NotifyStatusType>();
				foreach (NotificationStatus item in receiveMsg.MsgNotiMessage.EventList)
				{
					notify.EventTabs[item.Id] = (NotifyStatusType) item.Status;
				}
				notify.MailTabs = new Dictionary<int, NotifyStatusType>();
				foreach (NotificationStatus item in receiveMsg.MsgNotiMessage.MailList)
				{
					notify.MailTabs[item.Id] = (NotifyStatusType) item.Status;
				}
				notify.FreeNcoinTabs = new Dictionary<int, NotifyStatusType>();
				foreach (NotificationStatus item in receiveMsg.MsgNotiMessage.FreeNcoinList)
				{
					notify.FreeNcoinTabs[item.Id] = (NotifyStatusType) item.Status;
				}
				msg = notify;
				break;
			}
			case SystemCommand.SPECIAL_DEALS:
			{
				var specialDealsMessage = receiveMsg.MsgSpecialDealsMessage;
				// CountDown carries both time and visibility: RemainTime is its absolute value and
				// the deal shows only when it is above zero, so -30 gives RemainTime 30 with
				// IsShow false, and 0 gives 0 with IsShow false.
				msg = new MsgHasSpecialDeal
				{
					Description = specialDealsMessage.Title,
					Percent = specialDealsMessage.Percent,
					NewValue = specialDealsMessage.NewValue,
					OldValue = specialDealsMessage.OldValue,
					Button = specialDealsMessage.SpecialMoneyType,
					RemainTime = Mathf.Abs(specialDealsMessage.CountDown),
					IsShow = specialDealsMessage.CountDown>0
				};
				break;
			}
			case SystemCommand.TAI_XIU:
			{
				break;
			}
			case SystemCommand.TAI_XIU_GET_DETAIL:
			{
				TaiXiuGetDetailV2 detail = receiveMsg.TaiXiuGetDetailV2;
				// Full board snapshot; every repeated field is copied into a new List so the model
				// does not hold the protobuf collections.
				var message = new MsgSciboDetail
				{
					Session = detail.Session,
					TotalNCoinMax = detail.TotalNCoinMax,
					TotalNCoinMin = detail.TotalNcoinMin,
					PointHistory = new List<int>(detail.PointHistoryList),
					BetNCoinList = new List<long>(detail.BetNCoinListList),
					BetNcoin = detail.BetNCoin,
					BetType = detail.BetType,
					Points = new List<int>(detail.PointsList),
					TimeList = new List<int>(detail.TimeList),
					RefundNCoin = detail.RefundNCoin,
					TotalUserBetMax = detail.TotalUserBetMax,
					TotalUserBetMin = detail.TotalUserBetMin
				};
				msg = message;
				break;
			}
			case SystemCommand.TAI_XIU_GET_HISTORY:
			{
				TaiXiuGetHistoryV2 detail = receiveMsg.TaiXiuGetHistoryV2;
				// Each history entry is copied field for field in the server's order.
				MsgSicboHistory message = new MsgSicboHistory();
				message.GameId = detail.GameId;
				message.Historys = new List<Assets.Scripts.Model.SicboHistoryModel>();
				for (int i = 0; i < detail.HistoryList.Count; i++)
				{
					message.Historys.Add(new Assets.Scripts.Model.SicboHistoryModel()
					{
						Session = detail.HistoryList[i].Session,
						BetType = detail.HistoryList[i].BetType,
						BetNcoin = detail.HistoryList[i].BetNCoin,
						Status = detail.HistoryList[i].Status,
						WinNCoin = detail.HistoryList[i].WinNCoin,
						RefundNcoin = detail.HistoryList[i].RefundNCoin,
					});
				}				
				msg = message;
				break;
			}
			case SystemCommand.TAI_XIU_BET:
			{				
				TaiXiuGetDetailV2 detail = receiveMsg.TaiXiuGetDetailV2;
				// A bet answer reuses the detail message but copies only the totals and this
				// user's bet; session, point history, bet list, points, times and refund keep
				// their defaults.
				var message = new MsgSciboDetail
				{
					TotalNCoinMax = detail.TotalNCoinMax,
					TotalNCoinMin = detail.TotalNcoinMin,					
					BetNcoin = detail.BetNCoin,
					BetType = detail.BetType,
					TotalUserBetMax = detail.TotalUserBetMax,
					TotalUserBetMin = detail.TotalUserBetMin
				};
				msg = message;
				break;
			}
			case SystemCommand.TAI_XIU_GET_RULE:
			{
				TaiXiuRulesV2 rules = receiveMsg.TaiXiuRulesV2;
				var message = new MsgSicboRule
				{ 
					Rule = rules.Rule,
				};
				msg = message;
				break;
			}
			case SystemCommand.TAI_XIU_GET_RESULT:
			{
				// The result answer holds a result part and a full detail part in the same
				// SystemMessage; both are copied and wrapped so the receiver gets them in one
				// model.
				TaiXiuGetResultV2 result = receiveMsg.TaiXiuGetResultV2;
				var message = new MsgSicboResult
				{
					Status = result.Status,
					WinNCoin = result.WinNCoin,
					RefundNCoin = result.RefundNCoin,
					UserMoney = result.UserMoney,
					Point = new List<int>(result.PointsList)
				};
				TaiXiuGetDetailV2 detail = receiveMsg.TaiXiuGetDetailV2;
				var message2 = new MsgSciboDetail
				{
					Session = detail.Session,
					TotalNCoinMax = detail.TotalNCoinMax,
					TotalNCoinMin = detail.TotalNcoinMin,
					PointHistory = new List<int>(detail.PointHistoryList),
					BetNCoinList = new List<long>(detail.BetNCoinListList),
					BetNcoin = detail.BetNCoin,
					BetType = detail.BetType,
					Points = new List<int>(detail.PointsList),
					TimeList = new List<int>(detail.TimeList),
					RefundNCoin = detail.RefundNCoin,
					TotalUserBetMax = detail.TotalUserBetMax,
					TotalUserBetMin = detail.TotalUserBetMin
				};
				var message3 = new MsgSicboResultAndDetai
				{
					Result = message,
					Detail = message2
				};
				msg = message3;
				break;
			}
			case SystemCommand.MINI_GAME_CHAT_BOX_OPEN:
			{
				TaiXiuChatBox chat = receiveMsg.TaiXiuChatBox;
				// Opening the chat box copies the header fields, the message text and every
				// earlier chat line.
				var message = new MsgSicboChat
				{
					GameId = chat.GameId,
					GuesResultType = chat.GuessResultType,
					TotalGuessMax = chat.TotalGuessMax,
					TotalGuessMin = chat.TotalGuessMin,
					Message = chat.Messages,
					HistoryChatBox = new List<Assets.Scripts.Model.ChatBoxInfo>()
				};
				for (int i = 0; i < chat.ChatBoxInfoList.Count; i++)
				{
					message.HistoryChatBox.Add(new Assets.Scripts.Model.ChatBoxInfo()
                    {
                        UserId = chat.ChatBoxInfoList[i].UserId,
                        UserName = chat.ChatBoxInfoList[i].UserName,
                        Message = chat.ChatBoxInfoList[i].Messages
                    });
				}

				msg = message;
				break;
			}
			case SystemCommand.MINI_GAME_CHAT_BOX_CHAT:
			{
				TaiXiuChatBox chat = receiveMsg.TaiXiuChatBox;
				// A chat update copies only the game id, the two totals and the chat lines.
				var message = new MsgSicboChat
				{
					GameId = chat.GameId,
					TotalGuessMax = chat.TotalGuessMax,
					TotalGuessMin = chat.TotalGuessMin
				};
				// The guess result field is not set here.
				message.HistoryChatBox = new List<Assets.Scripts.Model.ChatBoxInfo>();
				for (int i = 0; i < chat.ChatBoxInfoList.Count; i++)
				{
					message.HistoryChatBox.Add(new Assets.Scripts.Model.ChatBoxInfo()
					{
						UserId = chat.ChatBoxInfoList[i].UserId,
						UserName = chat.ChatBoxInfoList[i].UserName,
						Message = chat.ChatBoxInfoList[i].Messages
					});
				}
				msg = message;
				break;
			}
			case SystemCommand.MINI_GAME_CHAT_BOX_CLOSE:
			{
				break;
			}
			case SystemCommand.TAI_XIU_CLOSE:
			{
				break;
			}
            case SystemCommand.MINI_GAME_GET_INFO:
            {
                var resMessage = receiveMsg.MiniGameGetInfo;
                MsgJackpotInfo message = new MsgJackpotInfo();
                message.Games = new List<MiniGameInfo>();
                // Game ids and remaining times are parallel lists read at the same index; the loop
                // runs over the id count, so RemainTimeList needs at least as many entries.
                for (int i = 0, count = resMessage.GameidCount; i < count; i++)
                {
                    message.Games.Add(new MiniGameInfo { GameID = resMessage.GameidList[i], RemainTime = resMessage.RemainTimeList[i] });
                }
                msg = message;
                break;
            }
            case SystemCommand.JACK_POT_GET_HISTORY:
            {
                var resMessage = receiveMsg.JackpotGetHistory;
                var message = new MsgJackpotHistoryInfo();
                message.GameID = resMessage.Gameid;
                message.Jackpots = new List<JackpotHistoryInfo>();
                foreach (JackpotInfo item in resMessage.HistoryList)
                {
                    // Each history record becomes one JackpotHistoryInfo, in the server's order.
                    message.Jackpots.Add(new JackpotHistoryInfo() { DisplayName = item.DisplayName, Time = item.Time, Jackpot = item.Jackpot, WinGold = item.WinGold, BetGold = item.BetGold });
                }
                msg = message;
                break;
            }
            case SystemCommand.JACK_POT_GET_DETAIL:
            {
                var resMessage = receiveMsg.JackpotGetDetail;
                var message = new MsgJackpotDetailInfo();
                message.GameID = resMessage.Gameid;
                message.Jackpot = resMessage.Jackpot;
                message.RemainTime = resMessage.RemainTime;
                message.ImageDescription = resMessage.ImageDes;
                message.Description = resMessage.Description;
                message.Records = new List<JackpotDetailInfo>();
                // Same parallel-list rule: the loop runs over BetGoldCount and reads WinGoldList
                // at the same index, so three bet entries pair indexes 0, 1 and 2 of both lists.
                for (int i = 0, count = resMessage.BetGoldCount; i < count; i++)
                {
                    message.Records.Add(new JackpotDetailInfo { WinGold = resMessage.WinGoldList[i], BetGold = resMessage.BetGoldList[i] });
                }
                msg = message;
                break;
            }
			case SystemCommand.LIST_BANNER_EVENT_IN_MAIN_SCREEN:
			{
				var resMessage = receiveMsg.MsgWebBannerLink;
				var message = new MessageModel.SystemModel.MsgWebBannerLink();
				// AutoChangeTime is passed through and the image links keep the server's order.
				message.AutoChangeTime = resMessage.AutoChangeTime;
				message.Links = new List<string>();
				foreach (string item in resMessage.ImageLinkList)
				{
					message.Links.Add(item);
				}
				msg = message;
				break;
			}
            default:
            {
                // Unrecognised command: msg stays null and the caller is told it was not handled.
                handled = false;
                break;
            }
		}
		// reData is always a one-element array, even when msg is null, so a receiver can read
		// reData[0] without a length check.
		reData = new object[] {msg};
		return handled;
	}

	/// <summary>
	/// Builds one tab model per server tab and fills content only for the active tab. A tab's Id is
	/// its position in the server list, and IsHasNewMail is true when its count is above zero. The
	/// tab whose type equals the response's MailBoxType gets the page index, PageSize as MaxPage
	/// and its mail list; other tabs keep page 1, max page 0 and an empty list. With tabs gift then
	/// notice and notice active, tab 0 is empty and tab 1 is filled.
	/// </summary>
	private MsgMailBoxInfo FetchMailBoxInfo(ListMailBoxResponse mailBoxDataResponse)
	{
		List<MailTabItemModel> listMailTab = new List<MailTabItemModel>(mailBoxDataResponse.ListMailTabCount);
		int tabIndex = 0;
		foreach (var tabItem in mailBoxDataResponse.ListMailTabList)
		{
			MailTabItemModel itemTab = new MailTabItemModel()
			{
				Id = tabIndex,
				IsHasNewMail = tabItem.Count > 0,
				CurrentPage = 1,
				MaxPage = 0,
				TabType = (MailBoxType) tabItem.MailBoxType,
				ListMail = new List<BaseMailItemModel>(),
				Title = tabItem.Title
			};
			if (tabItem.MailBoxType == mailBoxDataResponse.MailBoxType)
			{
				itemTab.CurrentPage = mailBoxDataResponse.PageIndex;
				itemTab.MaxPage = mailBoxDataResponse.PageSize;
				itemTab.ListMail = FetchListMail(mailBoxDataResponse, mailBoxDataResponse.MailBoxType);
			}

			listMailTab.Add(itemTab);

			tabIndex++;
		}

		MailBoxModel modelData = new MailBoxModel
		{
			ActiveType = (MailBoxType) mailBoxDataResponse.MailBoxType,
			ListMailTabItem = listMailTab
		};
		return new MsgMailBoxInfo {MailBoxInfo = modelData};
	}

	/// <summary>
	/// Reads every content entry as the one mail type given, choosing the item model by that type.
	/// Gift and send money items share the same fields; card pay puts Money into Prize and adds the
	/// full content; notices keep no prize, status or expiry. A type not in the switch gives an
	/// empty list.
	/// </summary>
	private List<BaseMailItemModel> FetchListMail(ListMailBoxResponse mailBoxDataResponse, com.velretor.nplay.proto.MailBoxType type)
	{
		List<BaseMailItemModel> data = new List<BaseMailItemModel>(mailBoxDataResponse.MailBoxContentCount);
		switch (type)
		{
			case com.velretor.nplay.proto.MailBoxType.MAIL_GIFT:
				foreach (var mailContent in mailBoxDataResponse.MailBoxContentList)
				{
					GiftMailItemModel mailItem = new GiftMailItemModel
					{
						Id = mailContent.Id,
						ImageURL = mailContent.Image,
						Title = mailContent.Title,
						Date = mailContent.Date,
						ShortDescription = mailContent.ShortDescription,
						ExprDate = mailContent.ExpireDate,
						NCoinPrize = mailContent.Money,
						Status = (GiftMailStatus) mailContent.Status
					};
					data.Add(mailItem);
				}
				break;
			case com.velretor.nplay.proto.MailBoxType.MAIL_CARDPAY:
				foreach (var mailContent in mailBoxDataResponse.MailBoxContentList)
				{
					CardGiftMailItemModel mailItem = new CardGiftMailItemModel
					{
						Id = mailContent.Id,
						ImageURL = mailContent.Image,
						Title = mailContent.Title,
						Date = mailContent.Date,
						ShortDescription = mailContent.ShortDescription,
						ExprDate = mailContent.ExpireDate,
						Prize = mailContent.Money,
						Status = (GiftMailStatus) mailContent.Status,
						FullDescription = mailContent.Content
					};
					data.Add(mailItem);
				}
				break;
			case com.velretor.nplay.proto.MailBoxType.MAIL_SEND_MONEY:
				foreach (var mailContent in mailBoxDataResponse.MailBoxContentList)
				{
					SendMoneyMailItemModel mailItem = new SendMoneyMailItemModel
					{
						Id = mailContent.Id,
						ImageURL = mailContent.Image,
						Title = mailContent.Title,
						Date = mailContent.Date,
						ShortDescription = mailContent.ShortDescription,
						ExprDate = mailContent.ExpireDate,
						NCoinPrize = mailContent.Money,
						Status = (GiftMailStatus) mailContent.Status
					};
					data.Add(mailItem);
				}
				break;
			case com.velretor.nplay.proto.MailBoxType.MAIL_NOTICE:
				foreach (var mailContent in mailBoxDataResponse.MailBoxContentList)
				{
					NoticeMailItemModel mailItem = new NoticeMailItemModel
					{
						Id = mailContent.Id,
						ImageURL = mailContent.Image,
						Title = mailContent.Title,
						Date = mailContent.Date,
						ShortDescription = mailContent.ShortDescription,
						FullDescription = mailContent.Content,
					};
					data.Add(mailItem);
				}
				break;
		}

		return data;
	}

	/// <summary>
	/// Keeps only tabs whose Status is true, so a hidden tab is dropped rather than flagged and
	/// TabItems can hold fewer entries than its capacity. Type and receive state are cast to the
	/// client enums.
	/// </summary>
	private MsgFreeNcoin FetchListFreeNcoinTab(FreeNcoinResponseMessage message)
	{
		MsgFreeNcoin data = new MsgFreeNcoin();
		data.RequestType = FreeNcoinRequestTypeEx.REQUEST_GET_LIST;
		data.TabItems = new List<FreeNcoinTabModel>(message.ListCount);
		foreach (var tabItem in message.ListList)
		{
			if (tabItem.Status)
			{
				FreeNcoinTabModel itemTab = new FreeNcoinTabModel
				{
					ID = tabItem.Id,
					Title = tabItem.Title,
					Type = (FreeNcoinTypeEx) tabItem.Type,
					Status = (ReceiveStatusTypeEx) tabItem.IsReceived
				};
				data.TabItems.Add(itemTab);
			}
		}
		return data;
	}

	
	/// <summary>
	/// Sets the request and detail type, then builds a Data object whose class depends on the free
	/// Ncoin type.
	/// </summary>
	private MsgFreeNcoin FetchListFreeNcoinItem(FreeNcoinResponseMessage message)
	{
		MsgFreeNcoin data = new MsgFreeNcoin();
		data.RequestType = FreeNcoinRequestTypeEx.REQUEST_GET_DETAIL;
		data.DetailType = (FreeNcoinTypeEx) message.FreeNcoinType;
		switch (message.FreeNcoinType)
		{
			case FreeNcoinType.FREE_BENEFIT:
			{
				FreeNcoinListBenefit detail = new FreeNcoinListBenefit();
				detail.Notice = message.OrtherDesc;
				detail.Items = new List<FreeNcoinBenefitItemModel>(message.BenefitCount);
				foreach (FreeNcoinBenefitMessage item in message.BenefitList)
				{
					// The benefit's boolean Status picks the receive state: true gives
					// NOT_RECEIVE_QUALITY, false gives NOT_RECEIVE_UNQUALIFIED.
					FreeNcoinBenefitItemModel benefitData = new FreeNcoinBenefitItemModel
					{
						Title = item.DetailList.Title,
						Description = item.DetailList.Description,
						NcoinValue = item.DetailList.NcoinValue,
						ActionType = (ActionStatusTypeEx) item.DetailList.ActionType,
						NumToComplete = item.DetailList.CompleteQuest,
						TotalToComplete = item.DetailList.TotalQuest,
						ProgressionDescription = item.DetailList.CompleteMsg,
						ReceiveStatus = item.DetailList.Status ? ReceiveStatusTypeEx.NOT_RECEIVE_QUALITY:ReceiveStatusTypeEx.NOT_RECEIVE_UNQUALIFIED
					};
					detail.Items.Add(benefitData);
				}
				data.Data = detail;
				break;
			}
			case FreeNcoinType.FREE_DAILY_REWARD:
			{
				// OrtherDesc is split on "@@" into notice and description, and exactly two parts
				// are needed: "A@@B" gives A and B, "A" gives A and an empty description, and
				// "A@@B@@C" yields three parts, so the whole text becomes the notice.
				string[] txtParts = message.OrtherDesc.Split(new[] {"@@"}, StringSplitOptions.None);
				if (txtParts.Length != 2)
				{
					txtParts = new string[2];
					txtParts[0] = message.OrtherDesc;
					txtParts[1] = string.Empty;
				}
				FreeNcoinNewDailyReward detail = new FreeNcoinNewDailyReward
				{
					Notice = txtParts[0],
					IsReceived = message.IsReceived,
					Description = txtParts[1]
				};
				data.Data = detail;
				break;
			}
			case FreeNcoinType.FREE_NEW_USER:
			{
				// Same split as the daily reward, but the second part fills LeftTime here.
				string[] txtParts = message.OrtherDesc.Split(new[] {"@@"}, StringSplitOptions.None);
				if (txtParts.Length != 2)
				{
					txtParts = new string[2];
					txtParts[0] = message.OrtherDesc;
					txtParts[1] = string.Empty;
				}
				var dailyReward = message.DailyReward;
				// The mission comes from the first entry of the list field and CurrentDay from the
				// daily login count.
				var dailyMissionReward = message.GetList(0);
				// IsMissionRewardReceived is true for every receive state other than NOT_RECEIVE.
				FreeNcoinNewUserReward detail = new FreeNcoinNewUserReward
				{
					Notice = txtParts[0],
					LeftTime = txtParts[1],
					CurrentDay = dailyReward.Dailylogin,
					MissionContent = dailyMissionReward.Title,
					IsMissionCompleted = dailyMissionReward.Status,
					IsMissionRewardReceived = dailyMissionReward.IsReceived != ReceiveStatusType.NOT_RECEIVE
				};
				// Seven rewards in day order, so index 0 holds day 1 and index 6 holds day 7.
				detail.DayRewards = new List<int>(7) {dailyReward.Day1, dailyReward.Day2, dailyReward.Day3, dailyReward.Day4, dailyReward.Day5, dailyReward.Day6, dailyReward.Day7};
				data.Data = detail;
				break;
			}
			case FreeNcoinType.FREE_ONLINE_EVENT:
			{
				FreeNcoinListItem detail = new FreeNcoinListItem();
				detail.Notice = message.OrtherDesc;
				detail.Items = new List<FreeNcoinItemModel>(message.OnlineEventCount);
				foreach (FreeNcoinOnlineEventMessage item in message.OnlineEventList)
				{
					// Time and TimePlaying are divided by 60 and shown in minutes in the two
					// texts, while the progress counters keep the raw values: Time 1800 shows 30
					// in the description and sets TotalToComplete to 1800.
					detail.Items.Add(new FreeNcoinItemModel
					{
						Id = item.QuestId,
						Title = item.Title,
						Description = string.Format("Thời gian : {0} phút", item.Time / 60),
						NcoinValue = item.NcoinValue,
						ReceiveStatus = (ReceiveStatusTypeEx) item.IsReceived,
						NumToComplete = item.TimePlaying,
						TotalToComplete = item.Time,
						ProgressionDescription = string.Format("Thời gian tích lũy : {0} phút", item.TimePlaying / 60),
						Action = (EventActionType) item.ActionLink
					});
				}
				data.Data = detail;
				break;
			}
			// Daily quest and achievement lists are built here through FetchFreeNcoinItem. Any
			// other type gets an empty list.
			default:
			{
				FreeNcoinListItem detail = new FreeNcoinListItem();
				detail.Items = new List<FreeNcoinItemModel>();
				detail.Notice = message.OrtherDesc;
				if (message.FreeNcoinType == FreeNcoinType.FREE_NEW_USER)
				{
					detail.Items = new List<FreeNcoinItemModel>(message.NewUserCount);
					foreach (var newUserData in message.NewUserList)
					{
						detail.Items.Add(FetchFreeNcoinItem(newUserData.DetailList));
					}
				}
				else if (message.FreeNcoinType == FreeNcoinType.FREE_DAILY_QUEST)
				{
					detail.Items = new List<FreeNcoinItemModel>(message.DailyQuestCount);
					foreach (var newUserData in message.DailyQuestList)
					{
						detail.Items.Add(FetchFreeNcoinItem(newUserData.DetailList));
					}
				}
				else if (message.FreeNcoinType == FreeNcoinType.FREE_ACHIVEMENT)
				{
					detail.Items = new List<FreeNcoinItemModel>(message.AchivementEventCount);
					foreach (var newUserData in message.AchivementEventList)
					{
						detail.Items.Add(FetchFreeNcoinItem(newUserData.DetailList));
					}
				}
				data.Data = detail;
				break;
			}
		}
		return data;
	}

	/// <summary>
	/// Maps one quest detail; the server's Gamename becomes Title and its Title becomes
	/// Description. ReceiveStatus is taken from the server's ActionType field, while Action comes
	/// from ActionLink.
	/// </summary>
	private FreeNcoinItemModel FetchFreeNcoinItem(DetailListResponse detail)
	{
		return new FreeNcoinItemModel
		{
			Id = detail.QuestId,
			Title = detail.Gamename,
			Description = detail.Title,
			NcoinValue = detail.NcoinValue,
			ReceiveStatus = (ReceiveStatusTypeEx) detail.ActionType,
			NumToComplete = detail.CompleteQuest,
			TotalToComplete = detail.TotalQuest,
			ProgressionDescription = detail.CompleteMsg,
			Action = (EventActionType) detail.ActionLink
		};
	}
	
	/// <summary>
	/// Like the free Ncoin tabs, keeps only tabs whose Status is true; each tab's Id is the
	/// server's EventId.
	/// </summary>
	private MsgEvent FetchListEventTab(EventResponseMessage message)
	{
		MsgEvent data = new MsgEvent();
		data.RequestType = EvenRequestType.REQUEST_GET_LIST_EVENT;
		data.TabItems = new List<EventTabModel>(message.ListEvent.ListTabsCount);
		foreach (var tabItem in message.ListEvent.ListTabsList)
		{
			if (tabItem.Status)
			{
				EventTabModel itemTab = new EventTabModel
				{
					Title = tabItem.Title,
					Type = (EventType) tabItem.Type,
					Id = tabItem.EventId
				};
				data.TabItems.Add(itemTab);
			}
		}
		return data;
	}
	
	/// <summary>
	/// Only a banner response fills BannerData; any other detail type returns with DetailType set
	/// and no content.
	/// </summary>
	private MsgEvent FetchListEventItem(EventResponseMessage message)
	{
		MsgEvent data = new MsgEvent();
		data.RequestType = EvenRequestType.REQUEST_GET_DETAIL_EVENT;
		data.DetailType = (EventType) message.DetailEvent.ResponseType;
		switch (message.DetailEvent.ResponseType)
		{
			case EnumEventType.EVENT_BANNER:
			{
				var detail = message.DetailEvent.DetailBanner;
				EventBannerItemModel banner = new EventBannerItemModel
				{
					Title = detail.Title,
					ImageUrl = detail.Image,
					ActionType = (EventActionType) detail.Action,
					LinkUrl = detail.Url,
					ButtonText = detail.ButtonText
				};
				data.BannerData = banner;
				break;
			}
		}
		return data;
	}

	/// <summary>
	/// The path event's answer by its command: the board (INFO), a roll (DICE) or the cell a quest
	/// command changed. Times come as seconds left.
	/// </summary>
	private MsgEventOperationBase FetchEventOperation(EventOperationMessage message)
	{
		// Cast once and stored in every model built below, so receivers can tell the answers
		// apart.
		EventCommand command = (EventCommand) message.Command;
		switch (command)
		{
			case EventCommand.EVENT_TET_PRO_INFO:
			{
				// Every board cell goes through FetchEventCell, in the server's order.
				List<Event1PathCellInfo> cells = new List<Event1PathCellInfo>(message.ListCellCount);
				foreach (EventCellMessage cell in message.ListCellList)
				{
					cells.Add(FetchEventCell(cell));
				}
				return new MsgEvent1PathGetDetails
				{
					Command = command,
					Title = message.Title,
					EventRuleDesc = message.EventRuleDesc,
					EventTime = TimeSpan.FromSeconds(message.EventTime),
					TimeRegenRoll = TimeSpan.FromSeconds(message.TimeRegenRoll),
					NumRoll = message.NumRoll,
					ListCell = cells,
					CurrentUserIndex = message.CurrentUserIndex,
					BackgroundUrl = message.BackgroundUrl
				};
			}
			case EventCommand.EVENT_TET_PRO_DICE:
			{
				// NumRoll in this answer is stored as the rolls left after the throw.
				return new MsgEvent1PathDice
				{
					Command = command,
					DiceNum = message.DiceNum,
					NumRollLeft = message.NumRoll,
					TimeRegenRoll = TimeSpan.FromSeconds(message.TimeRegenRoll)
				};
			}
			// These three quest commands all answer with the one cell they changed, so they share
			// one model.
			case EventCommand.EVENT_TET_PRO_ACTION_JOB:
			case EventCommand.EVENT_TET_PRO_RECEIVE_GIFT:
			case EventCommand.EVENT_TET_PRO_SKIP_JOB:
			{
				return new MsgEvent1PathCellUpdate
				{
					Command = command,
					CellInfo = FetchEventCell(message.CellInfo)
				};
			}
			default:
			{
				// An unknown command still yields a model carrying only the command, so this
				// method never returns null.
				return new MsgEventOperationBase {Command = command};
			}
		}
	}

	/// <summary>
	/// Shared by the board and the cell update answers so both give the same cell model; the gift
	/// type, quest status and action type are enum casts.
	/// </summary>
	private Event1PathCellInfo FetchEventCell(EventCellMessage cell)
	{
		return new Event1PathCellInfo
		{
			CellIndex = cell.CellIndex,
			CellId = cell.CellId,
			GiftType = (EnumItemSquare) cell.GiftType,
			EventId = cell.EventId,
			EventDesc = cell.EventDesc,
			QuestNumCompleted = cell.QuestNumCompleted,
			QuestNumTotal = cell.QuestNumTotal,
			QuestDescription = cell.QuestDescription,
			QuestCurrentStatus = (CurrentQuestStatus) cell.QuestCurrentStatus,
			QuestValue = cell.QuestValue,
			EventMoreDesc = cell.EventMoreDesc,
			ActionType = (EventActionType) cell.ActionType,
			ImagePath = cell.ImagePath,
			ImagePathFull = cell.ImagePathFull,
			ImageTextDesc = cell.ImageTextDesc,
			SkipPay = cell.SkipPay
		};
	}
}
