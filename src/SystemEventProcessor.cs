/*
 * Routes server-to-client game messages to client listeners. OnBroadCastMessage switches on the
 * result's sub-command, reads the model as the type that command carries, and hands it to
 * listeners of one interface through MessageEventMgr.Default. A few cases write shared singleton
 * state before notifying anyone: ProfileController counts, the LobbyController free-ncoin flag,
 * the SocketObject host and the Event1PathController path. Listeners therefore read values that
 * are already updated. Event-operation messages go to BroastCastEventOP, which keeps the path
 * controller's cells, position and roll count in step before it notifies IEvent1Path listeners.
 */
using System;
using CoreFramework.CoreModel;
using CoreFramework.Dispatcher;
using MessageModel;
using MessageModel.SystemModel;
using MessageUI;
using MessageUI.Login;
using CoreFramework.MessageEvent;
using MessageModel.SystemModel.Jackpot;
using MessageShared;
using MessageUI.Jackpot;
using MessageUI.QRCode;
using MessageUI.MailBox;
using MessageUI.FreeNcoin;
using Model;
using Model.FreeNcoinModel;
using Model.JackpotModel;
using MessageModel.SystemModel.FreeNcoin;
using MessageUI.Event20;
using MessageModel.SystemModel.Event20;
using Model.EventModel;
using MessageUI.Sicbo;
using CoreFramework.SocketEx;
using Model.EventOperation;
using MessageModel.SystemModel.Event1Path;
using MessageUI.Event1Path;
using MessageUI.GameEntry;

/// <summary>
/// The class has no fields of its own, so all state it changes lives in the singletons it reaches.
/// It takes each dispatch result through OnBroadCastMessage.
/// </summary>
public class SystemEventProcessor : IMessageBroadCaster
{

    /// <summary>
    /// The result must be a GameMessageDispatchResult, because any other type becomes null before
    /// MessageSubCommand is read. In each case, the Model must be the message type that the case
    /// casts to, or the fields read from it come from a null reference.
    /// </summary>
    public void OnBroadCastMessage(IDispatchResult result)
    {
        MessageEventMgr msgMgr = MessageEventMgr.Default;
        GameMessageDispatchResult msgResult = result as GameMessageDispatchResult;
        // A sub-command with no case leaves the switch without any effect.
        switch (msgResult.MessageSubCommand)
        {
            case (int)GMsgToClientCommand.CMD_REGISTER_RESULT:

                // The cast runs inside the callback, so each listener gets the model as a
                // MsgLoginResponse, or null if it has another type.
                msgMgr.BroadcastEvent<IUserLogin>(delegate(IUserLogin x) { x.OnUserLogin(msgResult.Model as MsgLoginResponse); });

                break;

            case (int)GMsgToClientCommand.CMD_UPDATE_USER_MONEY:

                // This runs only while the shop scene is current. A money change there ends the
                // loading indicator and asks for the shop list again before money listeners are
                // told.
                if (CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.CurrentScene == "ShopSceneAddV3") {
                    LoadingIndicator.Dismiss();
                    NetworkService.ShopService.GetShopListInfo();
                }
                // The delegate below captures this cast value, so every listener reads the same
                // user id, amount, increase, show flag and message text.
                MsgUpdateUserMoney resMoney = msgResult.Model as MsgUpdateUserMoney;
                msgMgr.BroadcastEvent<IUpdateUserMoney>(delegate(IUpdateUserMoney x) { x.OnUpdateUserMoney(resMoney.UserId, resMoney.UserMoney, resMoney.IncreaseMoney, resMoney.IsShowMoney, resMoney.MessageContent); });

                break;
            // This sub-command is accepted but nothing is done with it.
            case (int)GMsgToClientCommand.CMD_PUSH:

                break;
            case (int)GMsgToClientCommand.CMD_ERROR:

                // This is the same shop-scene check as the money update. An error there only
                // dismisses the indicator and does not request the shop list.
                if(CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.CurrentScene == "ShopSceneAddV3")
                {
                    LoadingIndicator.Dismiss();
                }

                MsgError error = msgResult.Model as MsgError;
                // Listeners receive only the error's message text, not the whole MsgError.
                msgMgr.BroadcastEvent<IErrorNotification>(delegate(IErrorNotification x) { x.OnNotifyError(error.MessageContent); });
                break;
            case (int)GMsgToClientCommand.CMD_PING:
                // A ping carries no model that is used here, so listeners get a bare call.
                msgMgr.BroadcastEvent<MessageShared.INetworkInfor>(delegate (MessageShared.INetworkInfor x) {x.OnPing(); });
                break;

            case (int)GMsgToClientCommand.CMD_ERROR_RECONNECT:
                // A reconnect error also carries no model that is used here. Listeners are simply
                // asked to reload the game.
                msgMgr.BroadcastEvent<MessageShared.INetworkInfor>(delegate (MessageShared.INetworkInfor x) { x.OnReloadGame(); });
                break;

            case (int)GMsgToClientCommand.CMD_EVENT_LIST:
                // Only the EventDatas collection is passed on, not the MsgEventList itself.
                MsgEventList resEvent = msgResult.Model as MsgEventList;
                msgMgr.BroadcastEvent<IEventUpdate>(
                    delegate(IEventUpdate x) { x.OnGetEvent(resEvent.EventDatas); });
                break;
            case (int)GMsgToClientCommand.CMD_SHOW_DIALOG_RECEIVE_MAIL_LUCKY_TICKET:
                {
                    MsgLuckyTicket ticket = msgResult.Model as MsgLuckyTicket;
                    // No broadcast happens here: the dialog opens directly from the ticket's mail
                    // id, value and ncoin value.
                    Dialog.ShowDialogReceiveCard(ticket.MailId, ticket.Value, ticket.NcoinValue);
                }
                break;
            case (int)GMsgToClientCommand.CMD_SERVER_PUSH:
                // Every push handler receives Content, while only the wap and forced-update
                // handlers also receive Link.
                MsgPush push = msgResult.Model as MsgPush;
                // Push types that have no case are ignored.
                switch (push.Type)
				{
					case PushMessageType.PUSH_WAP:
						msgMgr.BroadcastEvent<IServerPushNotification>(
							delegate(IServerPushNotification x) { x.OnPushWapMessage(push.Content, push.Link); });
						break;
					case PushMessageType.PUSH_CENTER:
						msgMgr.BroadcastEvent<IServerPushNotification>(
							delegate(IServerPushNotification x) { x.OnPushDialogMessage(push.Content); });
						break;
					case PushMessageType.FORCE_UPDATE:
						msgMgr.BroadcastEvent<IServerPushNotification>(
							delegate(IServerPushNotification x) { x.OnForcedUpdate(push.Content, push.Link); });
						break;
					case PushMessageType.PUSH_BANNER:
						msgMgr.BroadcastEvent<IServerPushNotification>(
							delegate(IServerPushNotification x) { x.OnPushBanner(push.Content); });
						break;
					case PushMessageType.PUSH_SHOW_FREE_NCOIN:
						// The flag is stored on the lobby controller before the broadcast, so it
						// stays set after this call for any code that reads it later.
						CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.NeedShowFreeNcoin = true;
						msgMgr.BroadcastEvent<IServerPushNotification>(delegate (IServerPushNotification x) { x.OnShowFreeNcoin(); });
						break;
					case PushMessageType.PUSH_SHOW_EVENT_PRO:
						msgMgr.BroadcastEvent<IServerPushNotification>(delegate (IServerPushNotification x) { x.OnShow1PathEvent(); });
						break;
				}
                break;

            case (int)GMsgToClientCommand.CMD_UPDATE_IP_RESULT:
                MsgUpdateIp msgUpdateIp = msgResult.Model as MsgUpdateIp;
                SocketObject objSocket = CoreFramework.Singleton.MonoSingleton<SocketObject>.Instance;

                // The socket's stored host and port are replaced with the values the server sent.
                // What happens to an open connection depends on SocketObject.
                objSocket.UpdateHostInfo(msgUpdateIp.Ip, msgUpdateIp.Port);
            break;
            case (int)GMsgToClientCommand.CMD_QRCODE:
                MsgQRCode qrCodemsg = msgResult.Model as MsgQRCode;
                // QR-code listeners get the whole MsgQRCode message.
                msgMgr.BroadcastEvent<IQRCodeInfo>(
                    delegate(IQRCodeInfo x) { x.OnGetQRCodeData(qrCodemsg); });
                break;
            case (int)GMsgToClientCommand.CMD_GET_MAIL_BOX:
                MsgMailBoxInfo msgMail = msgResult.Model as MsgMailBoxInfo;
                // Mailbox listeners get only the MailBoxInfo part, while the receive and delete
                // cases below pass their whole messages.
                msgMgr.BroadcastEvent<IMailBoxInfo>(
                    delegate(IMailBoxInfo x) { x.OnGetMailBoxData(msgMail.MailBoxInfo); });
                break;
            case (int)GMsgToClientCommand.CMD_RECEIVE_NCOIN_MAIL_BOX:
                MsgReceiveNCoinMailItem msgMailReceiveNCoinMailItem = msgResult.Model as MsgReceiveNCoinMailItem;
                msgMgr.BroadcastEvent<IReceiveNCoinMailBox>(
                    delegate(IReceiveNCoinMailBox x) { x.OnReceiveNcoin(msgMailReceiveNCoinMailItem); });
                break;
            case (int)GMsgToClientCommand.CMD_DELETE_MAIL_BOX:
                MsgDeleteMailItem msgDeleteMailItem = msgResult.Model as MsgDeleteMailItem;
                msgMgr.BroadcastEvent<IDeleteMailBox>(
                    delegate(IDeleteMailBox x) { x.OnDeleteMail(msgDeleteMailItem); });
                break;
            case (int)GMsgToClientCommand.CMD_FREE_NCOIN:
                {
                    MsgFreeNcoin res = msgResult.Model as MsgFreeNcoin;
                    // Only two request types act: REQUEST_GET_LIST sends the tab items, and
                    // REQUEST_GET_DETAIL sends detail data. Any other request type does nothing.
                    if (res.RequestType == FreeNcoinRequestTypeEx.REQUEST_GET_LIST)
                    {
                        msgMgr.BroadcastEvent<IFreeNcoinInfo>(
                            delegate(IFreeNcoinInfo x) { x.OnGetTabData(res.TabItems); }
                        );
                    }
                    else if (res.RequestType == FreeNcoinRequestTypeEx.REQUEST_GET_DETAIL)
                    {
                        //type list detail
                        msgMgr.BroadcastEvent<IFreeNcoinInfo>(
                                delegate (IFreeNcoinInfo x)
                                {
                                    // Every detail response first goes to OnGetListItemData with
                                    // the untyped Data, whatever its DetailType. The typed
                                    // callback below follows in a second broadcast.
                                    x.OnGetListItemData(res.DetailType, res.Data);
                                }
                                );
                        //type detail daily reward
                        if (res.DetailType == FreeNcoinTypeEx.FREE_DAILY_REWARD)
                        {
                            msgMgr.BroadcastEvent<IFreeNcoinInfo>(
                                    delegate (IFreeNcoinInfo x)
                                    {
                                        // Data is re-cast for the typed callback, so a Data of
                                        // another runtime type reaches the listener as null.
                                        x.OnGetNewDailyRewardData(res.Data as FreeNcoinNewDailyReward);
                                    });
                        }
                        //type new user reward
                        else if (res.DetailType == FreeNcoinTypeEx.FREE_NEW_USER)
                        {
                            msgMgr.BroadcastEvent<IFreeNcoinInfo>(
                                    delegate (IFreeNcoinInfo x)
                                    {
                                        // New-user detail gets the same re-cast, here to
                                        // FreeNcoinNewUserReward.
                                        x.OnGetNewUserRewardData(res.Data as FreeNcoinNewUserReward);
                                    }
                                    );
                        }
                        //type benefit detail
                        else if (res.DetailType == FreeNcoinTypeEx.FREE_BENEFIT)
                        {
                            msgMgr.BroadcastEvent<IFreeNcoinInfo>(
                                    delegate (IFreeNcoinInfo x)
                                    {
                                        // Benefit detail is re-cast to FreeNcoinListBenefit before
                                        // the typed callback.
                                        x.OnGetBenefitData(res.Data as FreeNcoinListBenefit);
                                    }
                            );
                        }
                        else
                        {
                            msgMgr.BroadcastEvent<IFreeNcoinInfo>(
                                    delegate (IFreeNcoinInfo x)
                                    {
                                        // Any detail type other than daily, new-user or benefit is
                                        // read as a FreeNcoinListItem. Its DetailType is passed
                                        // along so the listener can tell the kinds apart.
                                        x.OnGetOtherItemData(res.DetailType, res.Data as FreeNcoinListItem);
                                    }
                                    );
                        }
                    }
                }
                break;
            case (int)GMsgToClientCommand.CMD_EVENT20:
                {
                    MsgEvent msg = msgResult.Model as MsgEvent;
                    // Only the tab list and banner details are forwarded.
                    if (msg.RequestType == EvenRequestType.REQUEST_GET_LIST_EVENT)
                    {
                        // Tab data is forwarded for any list request, whatever DetailType holds.
                        msgMgr.BroadcastEvent<IEvent20Info>(
                           delegate (IEvent20Info x) { x.OnGetTabData(msg.TabItems); }
                       );
                    }
                    else if (msg.RequestType == EvenRequestType.REQUEST_GET_DETAIL_EVENT
                       && msg.DetailType == EventType.EVENT_BANNER)
                    {
                        //type banner detail
                        msgMgr.BroadcastEvent<IEvent20Info>(
                               delegate (IEvent20Info x) { x.OnGetBannerData(msg.BannerData); }
                               );
                    }
                    else
                    {
                        // Only a banner has a view; the indicator its request showed goes.
                        LoadingIndicator.Dismiss();
                    }
                    break;
                }
            case (int)GMsgToClientCommand.CMD_VIDEO_INCENT:
                {
                    MsgVideoIncent msg = msgResult.Model as MsgVideoIncent;
                    // Listeners get the watch flag, the message and the token as separate values.
                    msgMgr.BroadcastEvent<IVideoAdsInfo>(
                       delegate (IVideoAdsInfo x) { x.OnVideoInfo(msg.CanWatchVideo, msg.Message, msg.Token); }
                   );
                    break;
                }
            case (int)GMsgToClientCommand.CMD_SYSTEM_NOTIFICATION:
                {
                    MsgSystemNotification msg = msgResult.Model as MsgSystemNotification;
                    ProfileController profileController = CoreFramework.Singleton.DefaultInstance<ProfileController>.Default;

                    // Both counts are stored on the ProfileController before the broadcasts, so a
                    // listener that reads the controller sees the new numbers. Mailbox listeners
                    // are notified before free-ncoin listeners.
                    profileController.MailboxNotificationCount = msg.MailboxCount;
                    profileController.FreeNcoinNotificationCount = msg.FreeNcoinCount;

                    msgMgr.BroadcastEvent<IGameNotification>(
                            delegate (IGameNotification x) { x.OnMailboxNotification(msg.MailboxCount); }
                            );
                    msgMgr.BroadcastEvent<IGameNotification>(
                            delegate (IGameNotification x) { x.OnFreeNcoinNotification(msg.FreeNcoinCount); }
                            );
                    break;
                }
            case (int)GMsgToClientCommand.CMD_EVENT_OPERATION:
                // Command-level routing happens in BroastCastEventOP, which casts the message
                // again for each command.
                MsgEventOperationBase eventMessage = msgResult.Model as MsgEventOperationBase;
                BroastCastEventOP(eventMessage);
                break;
            case (int)GMsgToClientCommand.CMD_RECONNECT_GAME:
                // There is no payload, so listeners are only told to reconnect.
                msgMgr.BroadcastEvent<IReconnectGame>(delegate (IReconnectGame x) { x.OnReconnectGame(); });
                break;
            case (int)GMsgToClientCommand.CMD_INGAME_NOTIFICATION:
                // The data is not broadcast; it goes straight to the in-game notification
                // controller.
                CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.SetData(msgResult.Model as MsgIngameNotification);
                break;
            case (int)GMsgToClientCommand.CMD_BROADCAST_SPECIAL_DEAL:
                // The special-deal dialog opens directly with the cast model and no listeners are
                // involved.
                Dialog.ShowDialogSpecialDeal(msgResult.Model as MsgHasSpecialDeal);
                break;

            // This sub-command is accepted and ignored.
            case (int)GMsgToClientCommand.CPPMSG_SERVER_PUSH:
                break;

            //sicbo
            case (int)GMsgToClientCommand.CPPMSG_OPEN_SICBO_CHAT_BOX://open
                // Opening the chat box and a chat message use the same MsgSicboChat type but call
                // different listener methods.
                msgMgr.BroadcastEvent<ISicboUpdate>(
                        delegate (ISicboUpdate x) { x.OnChatBoxOpen(msgResult.Model as MsgSicboChat); }
                        );
                break;
            case (int)GMsgToClientCommand.CPPMSG_SICBO_CHAT://chat
                msgMgr.BroadcastEvent<ISicboUpdate>(
                        delegate (ISicboUpdate x) { x.OnChatBoxChat(msgResult.Model as MsgSicboChat); }
                        );
                break;
            case (int)GMsgToClientCommand.CMD_GET_SICBO_DETA: //chi tiet
                // Both the bet-detail reply and the by-period-id reply carry MsgSciboDetail.
                // Listeners tell them apart by which callback is invoked.
                msgMgr.BroadcastEvent<ISicboUpdate>(
                        delegate(ISicboUpdate x) { x.OnSicboBetDetailInfo(msgResult.Model as MsgSciboDetail); }
                        );
                break;
            case (int)GMsgToClientCommand.CMD_SICBO_HISTORY: //lich su
                // History, rule and result replies each go to their own ISicboUpdate callback.
                msgMgr.BroadcastEvent<ISicboUpdate>(
                    delegate(ISicboUpdate x) { x.OnSicboHistoryInfo(msgResult.Model as MsgSicboHistory); }
                    );
                break;
            case (int)GMsgToClientCommand.CMD_SICBO_GET_DETA_BY_PERIOD_ID://chi tiet theo id
                msgMgr.BroadcastEvent<ISicboUpdate>(
                    delegate(ISicboUpdate x) { x.OnSicGetDetailInfo(msgResult.Model as MsgSciboDetail); }
                    );
                break;
            case (int)GMsgToClientCommand.CMD_SICBO_GET_RULE://luat choi
                msgMgr.BroadcastEvent<ISicboUpdate>(
                    delegate(ISicboUpdate x) { x.OnSicboRuleInfo(msgResult.Model as MsgSicboRule); }
                    );
                break;
            case (int)GMsgToClientCommand.CMD_GET_SICBO_RESULT_AND_DETA://ket qua + chi tiet
                {
                    MsgSicboResultAndDetai resultDetai = msgResult.Model as MsgSicboResultAndDetai;
                    msgMgr.BroadcastEvent<ISicboUpdate>(
                        delegate(ISicboUpdate x) { x.OnSicboResultInfo(resultDetai); }
                        );
                    break;
                }
            //jackpot
            case (int)GMsgToClientCommand.CMD_GET_JACKPOT_INFO:
                {
                    // The Sicbo game is taken out of the jackpot list. The loop stops at the first
                    // game whose GameID equals MiniGameEx.Sicbo, so only one entry is removed and
                    // any later duplicate stays. For example, Games [A, Sicbo, B] gives
                    // removeIndex 1: Sicbo listeners get that entry and jackpot listeners get [A,
                    // B].
                    MsgJackpotInfo jackpotInfo = msgResult.Model as MsgJackpotInfo;

                    MiniGameInfo sicboInfo = null;
                    int removeIndex = -1;
                    for (int i = 0; i < jackpotInfo.Games.Count; i++)
                    {
                        if (jackpotInfo.Games[i].GameID == (int)MiniGameEx.Sicbo)
                        {
                            sicboInfo = jackpotInfo.Games[i];
                            removeIndex = i;
                            break;
                        }
                    }

                    // The two values are always set together in the loop, so either check alone
                    // decides this branch. The entry is removed before the Sicbo broadcast and
                    // before the jackpot broadcast.
                    if (removeIndex != -1 && sicboInfo != null)
                    {
                        jackpotInfo.Games.RemoveAt(removeIndex);
                        msgMgr.BroadcastEvent<ISicboUpdate>(
                           delegate (ISicboUpdate x) { x.OnMiniGameSicboInfo(sicboInfo); }
                           );
                    }

                    // Jackpot listeners are notified whether or not a Sicbo entry was found. The
                    // list they get is the same one that was changed in place above.
                    msgMgr.BroadcastEvent<IJackpotUpdate>(
                        delegate (IJackpotUpdate x) { x.OnJackpotInfo(jackpotInfo); }
                        );

                    break;
                }
            case (int)GMsgToClientCommand.CMD_GET_JACKPOT_HISTORY:
                // History and detail replies are forwarded as cast, with no changes.
                msgMgr.BroadcastEvent<IJackpotUpdate>(
                        delegate (IJackpotUpdate x) { x.OnJackpotHistoryInfo(msgResult.Model as MsgJackpotHistoryInfo); }
                        );
                break;
            case (int)GMsgToClientCommand.CMD_GET_JACKPOT_DETAIL:
                msgMgr.BroadcastEvent<IJackpotUpdate>(
                        delegate (IJackpotUpdate x) { x.OnJackpotDetailInfo(msgResult.Model as MsgJackpotDetailInfo); }
                        );
                break;
            case (int)GMsgToClientCommand.CMD_WEB_BANNER_LINK:
                // The web banner link reply goes to game-entry listeners as a MsgWebBannerLink.
                msgMgr.BroadcastEvent<IGameEntryInfo>(
                        delegate (IGameEntryInfo x) { x.OnWebBannerLinkResponse(msgResult.Model as MsgWebBannerLink); }
                        );
                break;
        }
    }

    /// <summary>
    /// The method handles event-operation messages by Command. Each case uses a direct cast, so a
    /// message whose type does not match its command throws InvalidCastException instead of
    /// becoming null. Commands with no case are ignored.
    /// </summary>
    private void BroastCastEventOP(MsgEventOperationBase eventMessage)
    {
        MessageEventMgr msgMgr = MessageEventMgr.Default;
        switch (eventMessage.Command)
        {
            case EventCommand.EVENT_TET_PRO_INFO:
                {
                    MsgEvent1PathGetDetails detail = (MsgEvent1PathGetDetails)eventMessage;
                    var controller = CoreFramework.Singleton.DefaultInstance<Event1PathController>.Default;
                    // The List constructor copies the cells into a new list owned by the
                    // controller. The broadcast below, however, passes detail.ListCell itself.
                    controller.ListCell = new System.Collections.Generic.List<Event1PathCellInfo>(detail.ListCell);
                    // Position and roll count are stored before any broadcast, so listeners that
                    // read the controller see the new path state.
                    controller.CurrentUserIdx = detail.CurrentUserIndex;

                    controller.NumRoll = detail.NumRoll;

                    // Path info is broadcast first and the background second. The controller then
                    // reports the current cell, so the cell info arrives last.
                    msgMgr.BroadcastEvent<IEvent1Path>(delegate (IEvent1Path x)
                    {
                        x.OnGetEventInfo(detail.Title, detail.EventRuleDesc, detail.EventTime, detail.TimeRegenRoll, detail.NumRoll, detail.ListCell, detail.CurrentUserIndex);
                    });

                    msgMgr.BroadcastEvent<IEvent1Path>(delegate (IEvent1Path x)
                    {
                        x.OnGetEventBackground(detail.BackgroundUrl);
                    });

                    // This call must come after both broadcasts to keep the info, background, cell
                    // order.
                    controller.BroastCastGetCellInfoAt(detail.CurrentUserIndex);
                }
                break;
            case EventCommand.EVENT_TET_PRO_DICE:
                {
                    MsgEvent1PathDice dice = (MsgEvent1PathDice)eventMessage;
                    Event1PathController controller = CoreFramework.Singleton.DefaultInstance<Event1PathController>.Default;
                    // The start index is read before anything changes, so OnRollDice gets the cell
                    // the player rolled from. For example, at index 3 with DiceNum 4 and 10 cells,
                    // the destination is 7.
                    int currentIdx = controller.CurrentUserIdx;
                    int destinationIdx = currentIdx + dice.DiceNum;
                    // The remaining rolls are stored whether or not the player moves.
                    controller.NumRoll = dice.NumRollLeft;
                    // A roll past the last cell does not move the player. With 8 cells, index 3
                    // and DiceNum 5, 8 is not below 8, so the destination falls back to 3 and
                    // listeners get equal from and to values.
                    if(destinationIdx >= controller.ListCell.Count)
                    {
                        destinationIdx = controller.CurrentUserIdx;
                    }
                    else
                    {
                        // Only an in-range roll moves the player. The landing cell is then set to
                        // ON_DO, which assumes GetCellInfoAt returns the stored cell rather than a
                        // copy.
                        controller.CurrentUserIdx = destinationIdx;
                        controller.GetCellInfoAt(destinationIdx).QuestCurrentStatus = CurrentQuestStatus.ON_DO;
                    }


                    msgMgr.BroadcastEvent<IEvent1Path>(delegate (IEvent1Path x)
                    {
                        // DiceNum, the rolls left and TimeRegenRoll go straight to listeners, and
                        // TimeRegenRoll is not stored on the controller.
                        x.OnRollDice(currentIdx, destinationIdx, dice.DiceNum, dice.NumRollLeft, dice.TimeRegenRoll);
                    });
                }
                break;
            case EventCommand.EVENT_TET_PRO_RECEIVE_GIFT:
            case EventCommand.EVENT_TET_PRO_ACTION_JOB:
            case EventCommand.EVENT_TET_PRO_SKIP_JOB:
                {
                    // Receive-gift, action-job and skip-job replies share one payload type. Only
                    // the controller's cell is updated here, and no broadcast follows in this
                    // method.
                    MsgEvent1PathCellUpdate cell = (MsgEvent1PathCellUpdate)eventMessage;
                    Event1PathController controller = CoreFramework.Singleton.DefaultInstance<Event1PathController>.Default;
                    controller.UpdateCell(cell.CellInfo);
                }
                break;
        }
    }
}
