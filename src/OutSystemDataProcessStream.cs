/*
 * Turns each outgoing system request into a SystemMessage. The command is set first, and a switch
 * then adds the part for that command, built from the matching model subclass. Strings pass
 * through Text, and model enums are cast to proto enums by their numeric value. The constructor
 * starts a background warm-up of SystemMessage; Process does not depend on it.
 */
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using CoreFramework.Stream;
using CoreFramework.Thread;
using MessageModel.SystemModel;
using MessageModel.SystemModel.Event20;
using MessageModel.SystemModel.Event1Path;
using MessageModel.SystemModel.FreeNcoin;
using MessageModel.SystemModel.Jackpot;

/// <summary>
/// Builds one SystemMessage per outgoing system request. args[0] is the SystemCommand and args[1]
/// the model, null for the requests that carry only the command.
/// </summary>
public class OutSystemDataProcessStream : ISubStream
{
    public OutSystemDataProcessStream()
    {
        // Runs SystemMessage's type initialization ahead of the first request.
        ThreadHelper.Run(Initialize);
    }

    /// <summary>
    /// Any exception here is discarded. Process calls CreateBuilder itself, so a failing type
    /// initializer still shows up on the first request.
    /// </summary>
    private void Initialize()
    {
        try
        {
            SystemMessage.CreateBuilder();
        }
        catch (System.Exception)
        {
        }
    }

    public bool Process(out object[] reData, params object[] args)
    {
        SystemMessage.Builder system = SystemMessage.CreateBuilder();
        SystemCommand command = (SystemCommand)args[0];
        // The model is null for command-only requests, and the as-cast lets that through, because
        // only the cases below read it.
        IMessageBaseModel msgModel = args[1] as IMessageBaseModel;
        // The command is set before the switch, so a command without a case still goes out alone.
        // Process returns true for every command, unlike the in-game streams.
        system.SetCommand(command);

        switch (command)
        {
            case SystemCommand.LOGIN_REQUEST_V2:
                {
                    var msg = msgModel as MsgLoginRequestV2;
                    var user = msg.UserInfo;
                    // Every string goes through Text, so a null model field is sent empty. For
                    // example, a null EmailId goes out as an empty string instead of failing the
                    // proto setter.
                    var login = LoginRequest.CreateBuilder()
                        .SetToken(Text(msg.Token))
                        .SetDeviceToken(Text(msg.DeviceToken))
                        .SetUserInfo(LoginUserInfo.CreateBuilder()
                            .SetUserName(Text(user.UserName))
                            .SetDisplayName(Text(user.DisplayName))
                            .SetAvataUrl(Text(user.AvataUrl))
                            .SetEmailId(Text(user.EmailId))
                            .SetFirstName(Text(user.FirstName))
                            .SetLastName(Text(user.LastName))
                            .SetFullName(Text(user.FullName))
                            .SetToken(Text(user.Token)))
                        .SetClientInfo(CreateClientInfor(msg.ClientInfo))
                        .SetLoginType(msg.LoginType);
                    // The login carries the same client info that CLIENT_INFOR sends; both are
                    // built by CreateClientInfor.
                    system.SetMsgLoginRequest(login);
                    break;
                }
            case SystemCommand.CLIENT_INFOR:
                system.SetMsgClientInfor(CreateClientInfor(msgModel as MsgUpdateClientInfo));
                break;
            case SystemCommand.SYSTEM_RECONNECT:
                system.SetReconnectRequest(ReconnectRequest.CreateBuilder().SetUserId((msgModel as MsgReconnect).UserId));
                break;
            case SystemCommand.RECEIVED_DAILY_REWARD:
                system.SetMsgDailyRewardRequest(DailyRewardRequest.CreateBuilder().SetActiveIndex((msgModel as MsgDailyReward).ActiveIndex));
                break;
            case SystemCommand.LIST_MAIL_BOX:
                {
                    var msg = msgModel as MsgGetMailBox;
                    system.SetMsgListMailBoxRequestMessage(ListMailBoxRequest.CreateBuilder()
                        .SetMailBoxType((MailBoxType)(int)msg.Type)
                        .SetPageIndex(msg.PageIndex));
                    break;
                }
            case SystemCommand.DELETE_MAIL_BOX:
                {
                    var msg = msgModel as MsgDeleteMailItem;
                    // Both the single MailId and the ListMailId list go out, whatever each of them
                    // holds.
                    system.SetMsgDeleteMailMessage(DeleteMailMessage.CreateBuilder()
                        .SetMailId(msg.MailId)
                        .SetMailBoxType((MailBoxType)(int)msg.Type)
                        .AddRangeListMailId(msg.ListMailId));
                    break;
                }
            case SystemCommand.RECEIVE_NCOIN_MAIL_BOX:
                {
                    var msg = msgModel as MsgReceiveNCoinMailItem;
                    system.SetMsgMailReceiveNcoinMessage(MailReceiveNcoinMessage.CreateBuilder()
                        .SetMailId(msg.MailId)
                        .SetMailBoxType((MailBoxType)(int)msg.Type));
                    break;
                }
            case SystemCommand.VIDEO_INCENT:
                {
                    var msg = msgModel as MsgVideoIncent;
                    system.SetMsgVideoIncentMessage(VideoIncentMessage.CreateBuilder()
                        .SetIsCheckWatchStatus(msg.IsCheckWatchStatus)
                        .SetToken(Text(msg.Token)));
                    break;
                }
            case SystemCommand.QR_CODE:
                // The request type is sent as a plain int, not as a proto enum.
                system.SetMsgCodeMessage(CodeMessage.CreateBuilder().SetRequestType((int)(msgModel as MsgQRCode).RequestType));
                break;
            case SystemCommand.SYSTEM_FREE_NCOIN:
                {
                    var msg = msgModel as MsgFreeNcoin;
                    system.SetMsgFreeNcoinRequestMessage(FreeNcoinRequestMessage.CreateBuilder()
                        .SetRequestType((FreeNcoinRequestType)(int)msg.RequestType)
                        .SetFreeNcoinType((FreeNcoinType)(int)msg.DetailType)
                        .SetRequestId(msg.RequestId));
                    break;
                }
            case SystemCommand.GIFTCODE_REQUEST:
                system.SetMsgGiftcodeRequest(GiftcodeRequest.CreateBuilder().SetGiftcode(Text((msgModel as MsgGiftCode).GiftCode)));
                break;
            case SystemCommand.LIST_EVENT_2_0:
                {
                    var msg = msgModel as MsgEvent;
                    system.SetMsgEventRequestMessage(EventRequestMessage.CreateBuilder()
                        .SetRequestType((EnumEvenRequestType)(int)msg.RequestType)
                        .SetEventType((EnumEventType)(int)msg.DetailType)
                        .SetRequestId(msg.RequestId));
                    break;
                }
            case SystemCommand.EVENT_INGAME:
                {
                    // Every event operation carries its command. A MsgEvent1PathQuest also adds
                    // its quest and cell, and any other MsgEventOperationBase sends only the
                    // command.
                    var operation = EventOperationMessage.CreateBuilder().SetCommand((int)(msgModel as MsgEventOperationBase).Command);
                    var quest = msgModel as MsgEvent1PathQuest;
                    if (quest != null)
                    {
                        operation.SetQuestId(quest.QuestId).SetCellId(quest.CellId);
                    }
                    system.SetMsgEventOperationMessage(operation);
                    break;
                }
            case SystemCommand.JACK_POT_GET_HISTORY:
                system.SetJackpotGetHistory(JackpotGetHistory.CreateBuilder().SetGameid((msgModel as MsgJackpotHistoryInfo).GameID));
                break;
            case SystemCommand.JACK_POT_GET_DETAIL:
                system.SetJackpotGetDetail(JackpotGetDetail.CreateBuilder().SetGameid((msgModel as MsgJackpotDetailInfo).GameID));
                break;
            case SystemCommand.MINI_GAME_CHAT_BOX_CHAT:
                {
                    var msg = msgModel as MsgSicboChat;
                    system.SetTaiXiuChatBox(TaiXiuChatBox.CreateBuilder()
                        .SetGameId(msg.GameId)
                        .SetGuessResultType(msg.GuesResultType)
                        .SetMessages(Text(msg.Message)));
                    break;
                }
            case SystemCommand.TAI_XIU_BET:
                {
                    var msg = msgModel as MsgSicboBet;
                    // The bet sends the user id, bet type, amount and session exactly as the model
                    // holds them.
                    system.SetTaiXiuBetV2(TaiXiuBetV2.CreateBuilder()
                        .SetUserId(msg.UserId)
                        .SetBetType(msg.BetType)
                        .SetBetNCoin(msg.BetNCoin)
                        .SetSession(msg.Session));
                    break;
                }
            // The other requests carry the command only.
        }

        // BuildPartial builds without checking required fields.
        reData = new object[] { system.BuildPartial() };
        return true;
    }

    private static ClientInfor.Builder CreateClientInfor(MsgUpdateClientInfo info)
    {
        // Provider is set as it is; every string field goes through Text. The info object itself
        // must not be null.
        return ClientInfor.CreateBuilder()
            .SetProvider(info.Provider)
            .SetVersion(Text(info.Version))
            .SetOs(Text(info.OS))
            .SetDeviceId(Text(info.DeviceId))
            .SetModel(Text(info.Model))
            .SetBundleId(Text(info.BundleId))
            .SetDeviceModel(Text(info.DeviceModel))
            .SetSoftwareModel(Text(info.SoftwareModel));
    }

    /// <summary>
    /// Proto string fields take no null.
    /// </summary>
    private static string Text(string value)
    {
        // For example, null becomes an empty string, and "abc" is returned unchanged.
        return value ?? string.Empty;
    }
}
