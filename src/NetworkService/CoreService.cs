/*
 * Sends client requests to the server as static calls, each building an optional message object
 * and passing it with a group and type to CoreWatcher.Default.Send. CoreService owns the session
 * lifecycle. Initialize starts the controllers, binds the inbound and outbound stream chains to
 * CoreWatcher and replays the last joined game id. Cleanup tears these down in reverse and clears
 * the guard, so Initialize can run again. Logout clears saved login preferences, runs Cleanup and
 * loads the login scene. The other classes, including the sub-services that all use the System
 * group, only assemble requests; several read ProfileController.Default.Profile or the current
 * event cell, so they need that state loaded first.
 */
using System;
using CoreFramework.SocketEx;
using UnityEngine;
using System.Collections.Generic;
using CoreFramework;
using CoreFramework.Core;
using CoreFramework.Singleton;
using CoreFramework.SceneManager;
using CoreFramework.UI;
using NativeUtilities.SocialNative;
using MessageModel;
using MessageModel.ProfileModel;
using MessageModel.ShopModel;
using MessageModel.SystemModel;
using MessageModel.SystemModel.Jackpot;
using MessageModel.SystemModel.FreeNcoin;
using MessageShared;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

namespace NetworkService
{
    public static class CoreService
    {
        /// <summary>
        /// -1 means no game joined; Cleanup does not reset it, so a later Initialize resends the
        /// remembered id.
        /// </summary>
        public static int LastJoinedGameId = -1;

        /// <summary>
        /// Sent as the first element of the custom command array so the receiver can tell the
        /// command apart.
        /// </summary>
        public const int CUSTOM_CMD_UPDATE_GAMEID = 1000;

        private static bool _hasInitialize = false;

        public static void Initialize()
        {
            // A repeat call does nothing until Cleanup clears the flag.
            if (_hasInitialize)
            {
                return;
            }
            _hasInitialize = true;

            // Controllers are initialized before the streams are bound, so they are ready before
            // dispatch starts.
            MessageEventProcessor.Default.Initialize();
            ProfileController.Default.Initialize();
            LobbyController.Default.Initialize();
            RoomController.Default.Initialize();
            ChatController.Default.Initialize();
            ShopController.Default.Initialize();
            NetworkInformationService.Default.Initialize();

            // Inbound streams are attached as proto, data, then dispatch; outbound streams as
            // data, then proto. The two chains are passed to Bind in that order.
            CoreWatcher.Default.Bind(new StreamAttacher()
                .Attach(new InProtoProcessStream())
                .Attach(new InDataProcessStream())
                .Attach(new InMessageDispatchProcessStream())
                ,
                new StreamAttacher()
                .Attach(new OutDataProcessStream())
                .Attach(new OutProtoProcessStream())
                );
             
			// This runs after Bind, so the replayed game id goes through the newly bound watcher.
			if (CoreService.LastJoinedGameId != -1)
			{
				CoreService.UpdateCurrentGameId(CoreService.LastJoinedGameId);
			} 
            CacheManager.Default.UpdateFromCache();
        }

        public static void Cleanup()
        {
            // Cached data is collected first, then the ping service is destroyed, so its loops
            // stop before the controllers and socket are reset.
            CacheManager.Default.Collect();

            NetworkInformationService.Default.DestroyInstance();

            ProfileController.Default.DestroyInstance();
            LobbyController.Default.DestroyInstance();
            RoomController.Default.DestroyInstance();
            ChatController.Default.DestroyInstance();
            ShopController.Default.DestroyInstance();
            MessageEventProcessor.Default.CleanUp();
            // The watcher is unbound after the socket reset, and the guard is cleared last, which
            // lets Initialize run again.
            MonoSingleton<SocketObject>.Instance.Reset();

            CoreWatcher.Default.UnBind();
            _hasInitialize = false;
            
        }

        public static void UpdateCurrentGameId(int gameId)
        {
            // The id is stored before sending, so a later Initialize can replay it; for example
            // gameId 5 sends the array {1000, 5}.
            LastJoinedGameId = gameId;
            CoreWatcher.Default.SendCustomCommand(new object[] { CUSTOM_CMD_UPDATE_GAMEID, gameId });
        }

        public static void Logout()
        {
         

            // The loading indicator is shown before any teardown, so it stays up while the scene
            // changes.
            LoadingIndicator.Show(-1);

            SocialManager.Instance.Logout();
            DialogSpecialDeal.Deadline = -1;
            MonoSingleton<JackpotController>.Instance.Destroy();

            // Setting -1 clears the remembered platform, so the next launch does not log back in
            // automatically with it; the user id and login type go with it.
            PlayerPrefs.SetInt("KLastPlayedPlatform", -1);
            PlayerPrefs.SetString("KLastUserID", string.Empty);
            PlayerPrefs.SetInt("LoginType", 0);
            // Save writes the cleared preferences to disk before the scene load.
            PlayerPrefs.Save();

            // Cleanup runs before the socket is purged and before the login scene loads, so no
            // controller still holds live state when the scene changes; nor is the session kept
            // for a reconnect, nor the red dots.
            Cleanup();
            // These two singletons are torn down only on logout, not by Cleanup, so a plain
            // Cleanup and Initialize cycle keeps them.
            CacheManager.Default.DestroyInstance();
            IngameNotificationController.Default.DestroyInstance();
            MonoSingleton<SocketObject>.Instance.Purged();
            // The socket is purged after Cleanup has reset it and before the login scene is
            // requested.
            MonoSingleton<GameSceneManager>.Instance.LoadScene("LoginScene");
        }
    }

    public static class ProfileService
    {
        public static void GetProfile()
        {
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.GetProfile);
        }

        public static void UpdateDisplayName(string name)
        {
            // The user id comes from the loaded profile, so a null Profile throws here.
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.UpdateDisplayName,
                            new MsgUpdateDisplayName()
                            {
                                UserId = ProfileController.Default.Profile.UserId,
                                Displayname = name
                            });
        }

        public static void GiftCoin(string username, long money)
        {
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.GiftCoin,
                           new MsgGiftCoin()
                           {
                               Username = username,
                               Money = money
                           });
        }

        public static void GetFreeAvatar()
        {
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.GetFreeAvatar);
        }

        public static void UpdateAvatar(string link)
        {

            // The local controller takes the new link before the request is sent, so the avatar
            // changes without waiting for a reply.
            ProfileController.Default.UpdateAvatar(link);
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.UpdateAvatar,
                            new MsgUpdateAvatar()
                            {
                                Link = link
                            });
        }

        public static void GetListAchievement()
        {
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.GetListAchievement);
        }

        public static void GetTopRich()
        {
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.GetTopRich);
        }

        public static void GetTopStrong(int gameId)
        {
            CoreWatcher.Default.Send((int)MessageGroup.Profile, (int)MessageType.GetTopStrong,
                            new MsgPlayerRanking()
                            {
                                GameId = gameId
                            });
        }
    }
    public static class ShopService
    {
        public static void GetShopListInfo()
        {
			// The analytics event is logged before the request goes out.
			Firebase.Analytics.FirebaseAnalytics.LogEvent("shop_request");
            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.GetShopList);
        }
			
		/// <summary>
		/// The store receipt travels in Code with the package id; the username comes from the
		/// loaded profile.
		/// </summary>
		public static void PurchaseType1(string packageID, string receipt)
		{
			Firebase.Analytics.FirebaseAnalytics.LogEvent("shop_iap_server_request");
            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.PurchaseVerify,
								new ShopVerifyPurchaseRequest()
								{
                                    Type = ShopPackageType.Type1,
									Username = ProfileController.Default.Profile.Username,
									PackageID = packageID,
									Code = receipt
								});
		}

		/// <summary>
		/// Card purchases carry no package id; the code, serial and telco identify the card
		/// instead.
		/// </summary>
		public static void PurchaseType2(ShopFriend telco, string code, string serial)
		{
            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.PurchaseVerify,
								new ShopVerifyPurchaseRequest()
								{
                                    Type = ShopPackageType.Type2,
									Username = ProfileController.Default.Profile.Username,
									PackageID = string.Empty,
									Code = code,
									Serial = serial,
									Friend = telco
								});
		}


        public static void GetShopInfo()
        {
            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.GetShopInfo);
        }

        public static void GetSpecialInfo()
        {
            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.GetSpecialInfo);
        }

        public static void CloseSpecialInfo()
        {
            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.CloseSpecialInfo);
        }

        public static void PurchaseCard(string telco, string cardCode, string serialNumber)
        {

            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.ChargeCard,
                            new MsgPurchaseCardPay()
                            {
                                Telco = telco,
                                CardCode = cardCode,
                                SerialNumber = serialNumber
                            });
        }

        public static void PurchaseInAppItem(string transactionId, string receipt)
        {

            CoreWatcher.Default.Send((int)MessageGroup.Shop, (int)MessageType.PurchaseInApp,
                            new MsgPurchaseInApp()
                            {
                                InAppReceipt = receipt,
                                TransactionId = transactionId
                            });
        }
    }

    /// <summary>
    /// System
    /// </summary>
    public static class SystemService
    {
        public static void GetWebBannerLink()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.GetWebLink);
        }

        public static void Reconnect()
        {
            // Without a loaded profile there is no user id to send, so the reconnect is skipped
            // silently.
            if (ProfileController.Default.Profile == null)
            {
                return;
            }

            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.Reconnect,
                new MsgReconnect()
                {
                    UserId = ProfileController.Default.Profile.UserId
                });
        }

        /// <summary>
        /// Called at the start of the guest, Facebook, Game Center and Google logins before their
        /// null checks, so the client info is sent even when the login itself is skipped. LoginV2
        /// embeds the same fields in its own request instead.
        /// </summary>
        private static void UpdateClientInfo()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.UpdateClientInfo,
                new MsgUpdateClientInfo {
                Provider = InGameSetting.ProviderId,
                Version = InGameSetting.AppVersion,
                OS = InGameSetting.OS,
                DeviceId = InGameSetting.DeviceId,
                Model = InGameSetting.DeviceModel,
                BundleId = InGameSetting.BundleId,
                DeviceModel = InGameSetting.ModelDevice,
                SoftwareModel = InGameSetting.SoftwareDevice
            }
                );
        }


        public static void LoginV2( SocialUserProfile profile, com.velretor.nplay.proto.LoginType loginType ,string tokenFirebaseNotify)
        {
            if (profile == null)
            {
                return;
            }

         
            // The outer Token is the device id, while the social token goes inside UserInfo.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.LoginV2,
                new MsgLoginRequestV2()
                {
                    Token = InGameSetting.DeviceId,
                    DeviceToken = tokenFirebaseNotify,
                    UserInfo = new MsgUserInfo
                    {
                        UserName = profile.UserId,
                        DisplayName = profile.FullName,
                        AvataUrl = profile.PhotoPath,
                        EmailId = profile.Email,
                        FirstName = profile.FirstName,
                        LastName = profile.LastName,
                        FullName = profile.FullName,
                        Token = profile.Token
                    },
                    ClientInfo = new MsgUpdateClientInfo {
                        Provider = InGameSetting.ProviderId,
                        Version = InGameSetting.AppVersion,
                        OS = InGameSetting.OS,
                        DeviceId = InGameSetting.DeviceId,
                        Model = InGameSetting.DeviceModel,
                        BundleId = InGameSetting.BundleId,
                        DeviceModel = InGameSetting.ModelDevice,
                        SoftwareModel = InGameSetting.SoftwareDevice,
                    },
                    LoginType = loginType
                });
            // Both preferences are written only after a successful send path; Logout later resets
            // LoginType to 0.
            PlayerPrefs.SetString("SocialFullName", profile.FullName);
            PlayerPrefs.SetInt("LoginType", (int)loginType);
        }
        public static void LoginGuest(SocialUserProfile profile)
        {
            UpdateClientInfo();

            if (profile == null)
            {
                return;
            }

            UnityEngine.Debug.LogError("xxx2");
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.LoginGuestRequest,
                new MsgLoginGuestInfo()
                {
                    DeviceId = profile.UserId,
                    DeviceToken = profile.DeviceToken
                });
        }

        public static void LoginFacebook(SocialUserProfile profile)
        {
            UpdateClientInfo();

            if (profile == null)
            {
                return;
            }

            // The profile id goes in ProfileId while UserName goes in Username; the two are
            // separate fields.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.LoginFacebook,
                new MsgLoginFacebookInfo()
                {
                    Token = profile.Token,
                    Username = profile.UserName,
                    Firstname = profile.FirstName,
                    Lastname = profile.LastName,
                    Fullname = profile.FullName,
                    ProfileId = profile.UserId,
                    Email = profile.Email,
                    Gender = profile.Gender,
                    PhotoPath = profile.PhotoPath,
                    DeviceToken = profile.DeviceToken
                });
            // The name is saved only when the request was built, since a null profile returns
            // earlier.
            PlayerPrefs.SetString("SocialFullName", profile.FullName);
        }

        /// <summary>
        /// LoginOthers returns on a null profile, and the FullName read afterwards is skipped for
        /// a null profile as well.
        /// </summary>
        public static void LoginGameCenter(SocialUserProfile profile)
        {
            // The same UpdateClientInfo, LoginOthers, then save order is used by LoginGooglePlus.
            UpdateClientInfo();

            LoginOthers(profile, "gamecenter");
            if (profile != null)
                PlayerPrefs.SetString("SocialFullName", profile.FullName);
        }

        public static void LoginGooglePlus(SocialUserProfile profile)
        {
            UpdateClientInfo();

            LoginOthers(profile, "google");
            if (profile != null)
                PlayerPrefs.SetString("SocialFullName", profile.FullName);
        }

        /// <summary>
        /// Game Center and Google share this message; only the loginType string passed in tells
        /// them apart.
        /// </summary>
        private static void LoginOthers(SocialUserProfile profile, string loginType)
        {
            if (profile == null)
            {
                return;
            }

            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.LoginOthers,
                new MsgLoginOthersInfo()
                {
                    Username = profile.UserId,
                    Displayname = profile.FullName,
                    PhotoPath = profile.PhotoPath,
                    LoginType = loginType,
                    DeviceToken = profile.DeviceToken,
                    Email = profile.Email,
                    Gender = profile.Gender
                });
        }

        public static void Ping()
        {
            // NetworkInformationService.Ping calls this right after starting its stopwatch.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.Ping);
        }

        public static void GetEvent()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.GetEvent2);
        }

        public static void ReceiveDailyReward(int activeIndex)
        {

            // activeIndex is passed through unchanged for the server to pick the reward.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.ReceiveDailyReward,
                new MsgDailyReward()
                {
                    ActiveIndex = activeIndex
                }
                );
        }

        public static void RequestListMailBox(Model.MailBoxModel.MailBoxType mailBoxType, int pageIndex)
        {
            // pageIndex is passed as given; this method does no paging of its own.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.GetMailBox,
                 new MsgGetMailBox()
                 {
                     Type = mailBoxType,
                     PageIndex = pageIndex
                 }
                );
        }

        public static void RequestReceiveNCoinMailBox(Model.MailBoxModel.MailBoxType mailBoxType, int mailId)
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.ReceiveNCoinMailItem,
                new MsgReceiveNCoinMailItem()
                {
                    MailId = mailId,
                    Type =  mailBoxType
                }
               );
        }

        public static void RequestDeleteMailBox(Model.MailBoxModel.MailBoxType mailBoxType, int mailId)
        {
            // The same id is set both as MailId and as the only entry of ListMailId.
            var msg = new MsgDeleteMailItem();
            msg.ListMailId = new List<int>();
            msg.MailId = mailId;
            msg.ListMailId.Add(mailId);
            msg.Type = mailBoxType;
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.DeleteMailItem,
              msg
              );
        }


        public static void UpdateAppsflyer(string campaignId, string mediaSourceId)
        {
            Debug.Log("UpdateAppsflyer ---> " +  ProfileController.Default.AdvertisingId);
            // AdsId is read from ProfileController at send time, and Deeplink is always sent
            // empty.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.UpdateAppsflyer,
              new MsgUpdateAppsflyer()
              {
                 CampaignId = campaignId,
                 MediaSourceId = mediaSourceId,
                 AppsFlyerId = "YOUR_APPSFLYER_ID",
				 PackageName = "com.sydenor.nplaytwo",
                 AdsId = ProfileController.Default.AdvertisingId,
                 Deeplink = string.Empty
              }
            );
        }

        public static void CheckWatchVideoStatus() {
            // Checking status and watching use the same message type; IsCheckWatchStatus true
            // marks a status check with no token.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.VideoIncent,
                new MsgVideoIncent()
                {
                    
                    IsCheckWatchStatus = true
                }
                );
        }

        public static void WatchVideo(string token) {
            // With IsCheckWatchStatus false, the token is what the watch request carries.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.VideoIncent,
                new MsgVideoIncent()
                {

                    IsCheckWatchStatus = false,
                    Token = token
                }
                );
        }

        public static void QRCode(QRCodeRequestType requestType) {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.QRCode,
                new MsgQRCode()
                {
                    RequestType = requestType
                }
                );
        }

        public static void GetIngameNotification()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.InGameNotification);
        }

        public static void GetMiniGame()
        {
            // This sends the same JackpotInfo type as JackpotService.GetJackpotInfo.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.JackpotInfo);
        }

    }
}

namespace NetworkService.SystemSubService
{
    /// <summary>
    /// System
    /// </summary>
    public static class SicboService
    {
        public static void SendChatOpen()
        {
            Debug.Log("--------------> SendChatOpen");
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.OpenBauCua);
        }

        public static void SendGuessSicbo(int typeGuess) {
            // The guess shares the BauCuaChat type with SendChatText but sets GuesResultType and a
            // fixed GameId instead of a message.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCuaChat,
            new MsgSicboChat() {
                GameId = 26,
                GuesResultType = typeGuess,
                
            }
            );
        }


        public static void SendSicboClose()
        {
            Debug.Log("--------------> SendChatOpen");
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCuaClose);
        }

        public static void SendChatClose()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCuaCloseChat);
        }

        public static void SendChatText(int gameId,string mess)
        {
            // Chat text and guesses differ only by which fields of MsgSicboChat are set.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCuaChat,
            new MsgSicboChat
            {
                GameId = gameId,
                Message = mess,
            }
            );
        }

        public static void GetHistory()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCuaGetHistory);
        }

        public static void GetRule()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCauGetRule);
        }

        public static void GetSicboDetail()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCauGetDetail);
        }

        public static void SendPlayerBet(long bet,bool typeBet,long sessionId)
        {
            // The user id comes from the loaded profile, so a null Profile throws; the bool bet
            // type is passed through as given.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.BauCauPlayerBet ,
            new MsgSicboBet
            {
                UserId = ProfileController.Default.Profile.UserId,
                BetType = typeBet,
                BetNCoin = bet,  
                Session = sessionId,                
            }
            );
        }
    }

    public static class JackpotService
    {
        public static void GetJackpotInfo()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.JackpotInfo);
        }

        public static void GetJackpotHistory(int gameID)
        {
            // History and detail requests differ only in message type and wrapper class, each
            // carrying the game id.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.JackpotHistoryInfo,
                new MsgJackpotHistoryInfo()
                {
                    GameID = gameID
                }
                );
        }

        public static void GetJackpotDetail(int gameID)
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.JackpotDetailInfo,
                new MsgJackpotDetailInfo()
                {
                    GameID = gameID
                }
                );
        }
    }

    public static class FreeNcoinService
    {
        /// <summary>
        /// Every call in this class uses the DailyRewardV2 type; RequestType selects the operation
        /// and DetailType the tab.
        /// </summary>
        public static void GetFreeNcoinTabs()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.DailyRewardV2,
                new MsgFreeNcoin()
                {
                    RequestType = Model.FreeNcoinModel.FreeNcoinRequestTypeEx.REQUEST_GET_LIST,
                }
                );
        }

        public static void GetFreeNcoinDetail(Model.FreeNcoinModel.FreeNcoinTypeEx  detailType)
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.DailyRewardV2,
                new MsgFreeNcoin()
                {
                    RequestType = Model.FreeNcoinModel.FreeNcoinRequestTypeEx.REQUEST_GET_DETAIL,
                    DetailType = detailType
                }
                );
        }

        public static void ReceiveDailyReward()
        {
            // The daily reward and new-user calls fix DetailType; ReceiveReward takes it from the
            // caller along with the item id.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.DailyRewardV2,
                new MsgFreeNcoin()
                {
                    RequestType = Model.FreeNcoinModel.FreeNcoinRequestTypeEx.REQUEST_RECEIVE_DAILY_QUEST,
                    DetailType = Model.FreeNcoinModel.FreeNcoinTypeEx.FREE_DAILY_REWARD
                }
                );
        }

        public static void ReceiveNewUser()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.DailyRewardV2,
                new MsgFreeNcoin()
                {
                    RequestType = Model.FreeNcoinModel.FreeNcoinRequestTypeEx.REQUEST_RECEIVE_DAILY_QUEST,
                    DetailType = Model.FreeNcoinModel.FreeNcoinTypeEx.FREE_NEW_USER
                }
                );
        }

        public static void ReceiveReward(Model.FreeNcoinModel.FreeNcoinTypeEx detailType, int itemId)
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.DailyRewardV2,
                new MsgFreeNcoin()
                {
                    RequestType = Model.FreeNcoinModel.FreeNcoinRequestTypeEx.REQUEST_RECEIVE_DAILY_QUEST,
                    DetailType = detailType,
                    RequestId = itemId
                }
                );
        }

        public static void SubmitGiftCode(string giftcode)
        {
            // Gift codes go through the SicboGiftCode type, not DailyRewardV2.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.SicboGiftCode,
                new MsgGiftCode()
                {
                    GiftCode = giftcode
                }
                );
        }
    }

    public static class EventService {
        public static void GetEventTabs()
        {
            // Both event requests use the Event20 type; the list request sets only RequestType.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.Event20,
                new MessageModel.SystemModel.Event20.MsgEvent()
                {
                    RequestType = Model.EventModel.EvenRequestType.REQUEST_GET_LIST_EVENT,
                }
                );
        }
        public static void GetEventDetail(Model.EventModel.EventType detailType, int id)
        {
            // The detail request adds the event type and id to pick one event.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.Event20,
                new MessageModel.SystemModel.Event20.MsgEvent()
                {
                    RequestType = Model.EventModel.EvenRequestType.REQUEST_GET_DETAIL_EVENT,
                    DetailType = detailType,
                    RequestId = id
                }
                );
        }
    }

    public static class Event1PathService {
        public static void GetEventDetails()
        {
            // Every call here shares the EventOperation type, and Command selects the action.
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.EventOperation, 
                new MessageModel.SystemModel.Event1Path.MsgEventOperationBase() { Command = Model.EventOperation.EventCommand.EVENT_TET_PRO_INFO });
        }

        public static void RollDice()
        {
            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.EventOperation, 
                new MessageModel.SystemModel.Event1Path.MsgEventOperationBase() { Command = Model.EventOperation.EventCommand.EVENT_TET_PRO_DICE});
        }

        public static void GetCellDetail(int idx)
        {
            // This sends nothing; it only asks the local controller to broadcast the stored cell
            // info.
            Event1PathController.Default.BroastCastGetCellInfoAt(idx);
        }

        public static void StartQuest()
        {
            // The quest and cell ids come from the controller's current cell, so that cell must be
            // set before calling.
            var eventId = Event1PathController.Default.GetCurrentCell().EventId;
            var cellId = Event1PathController.Default.GetCurrentCell().CellId;

            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.EventOperation,
                new MessageModel.SystemModel.Event1Path.MsgEvent1PathQuest() { Command = Model.EventOperation.EventCommand.EVENT_TET_PRO_ACTION_JOB, QuestId = eventId, CellId = cellId});
            // The local start broadcast follows the send without waiting for a server reply.
            Event1PathController.Default.BroastCastStartQuest();
        }

        public static void SkipQuest()
        {
            // The skip cost is read from the current cell and formatted as money, shown in red
            // inside the dialog text.
            var content =   string.Format("Bạn có đồng ý dùng <color=\"{0}\">{1}</color> Ncoin để bỏ qua ô này không?", "red",
                            Converter.ConverMoneyToString(Event1PathController.Default.GetCurrentCell().SkipPay));
            Dialog.ShowDialogYesNo("THÔNG BÁO", content, 
                null, 
                () => {
                    // The ids are read when the confirm callback runs, not when the dialog opens,
                    // so they reflect the cell current at that moment.
                    var eventId = Event1PathController.Default.GetCurrentCell().EventId;
                    var cellId = Event1PathController.Default.GetCurrentCell().CellId;

                    CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.EventOperation,
                        new MessageModel.SystemModel.Event1Path.MsgEvent1PathQuest() { Command = Model.EventOperation.EventCommand.EVENT_TET_PRO_SKIP_JOB, QuestId = eventId, CellId = cellId});
            }, "Hủy", "Đồng ý", null);
        }

        public static void ReceiveGift()
        {
            // Like StartQuest, this uses the current cell's ids but broadcasts nothing locally.
            var eventId = Event1PathController.Default.GetCurrentCell().EventId;
            var cellId = Event1PathController.Default.GetCurrentCell().CellId;

            CoreWatcher.Default.Send((int)MessageGroup.System, (int)MessageType.EventOperation,
                new MessageModel.SystemModel.Event1Path.MsgEvent1PathQuest() { Command = Model.EventOperation.EventCommand.EVENT_TET_PRO_RECEIVE_GIFT, QuestId = eventId, CellId = cellId});
        }
    }
}
