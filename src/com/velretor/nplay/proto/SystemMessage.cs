/*
 * Represents one system-level protocol buffers message with read-only properties. It carries a
 * required Command enum and optional sub-message payloads, and each payload is kept as a private
 * has-flag plus a reference. Payload getters never return null: an absent payload reads as its
 * type's shared default instance, so only the matching Has property tells absent apart from empty.
 * The descriptor and the reflection accessor table come from the gsystem class, and the static
 * constructor makes sure that class is set up first. IsInitialized requires Command and checks
 * only a fixed subset of the payloads that are present.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class SystemMessage : pb::GeneratedMessage<SystemMessage, SystemMessage.Builder> {
    /// <summary>
    /// Private, so new instances can only be created inside the class, as the shared default
    /// instance below is.
    /// </summary>
    private SystemMessage() { }
    /// <summary>
    /// One shared empty message: the private constructor sets nothing, so Command is unset and
    /// every has-flag is false. The value stored is whatever MakeReadOnly returns, and both
    /// DefaultInstance properties hand out this same object.
    /// </summary>
    private static readonly SystemMessage defaultInstance = new SystemMessage().MakeReadOnly();
    /// <summary>
    /// Proto field names in ordinal sorted order, one per field, 53 in all, written lowerCamel as
    /// in the schema rather than as the C# property names. Entry i here pairs with entry i of the
    /// tag array below, so a field must be added to both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _systemMessageFieldNames = new string[] { "command", "jackpotGetDetail", "jackpotGetHistory", "miniGameGetInfo", "msgAppsFlyerMessage", "msgChangeGiftRequestMessage", "msgChangeNXuRequestMessage", "msgClientActionInfoMessage", "msgClientInfor", "msgCodeMessage", "msgCountMailBoxResponse", "msgDailyRewardRequest", "msgDailyRewardResponse", "msgDeleteMailMessage", "msgError", "msgEventOperationMessage", "msgEventRequestMessage", "msgEventResponseMessage", "msgFeedbackUserMessage", "msgFeedbackUserRequestMessage", "msgFreeNcoinRequestMessage", "msgFreeNcoinResponseMessage", "msgGiftcodeRequest", "msgListEventResponse", "msgListMailBoxRequestMessage", "msgListMailBoxResponse", "msgLoginFaceBookRequest", "msgLoginGameCenterRequest", "msgLoginGameIdRequest", "msgLoginRequest", "msgLoginResponse", "msgMailReceiveNcoinMessage", "msgNotiMessage", "msgPush", "msgPushLocalMessage", "msgPushPostWallMessage", "msgPushSMSMessage", "msgReadMailMessage", "msgRegisterRequest", "msgSendInviteFBMessage", "msgSpecialDealsMessage", "msgSystemNotificationResponse", "msgUpdateIPMessage", "msgUpdateMoney", "msgVideoIncentMessage", "msgWebBannerLink", "reconnectRequest", "taiXiuBetV2", "taiXiuChatBox", "taiXiuGetDetailV2", "taiXiuGetHistoryV2", "taiXiuGetResultV2", "taiXiuRulesV2" };
    /// <summary>
    /// Wire tags parallel to the name array, each equal to field number times 8 plus the wire type.
    /// For example, "command" gets 1*8+0 = 8 (varint enum), and "jackpotGetDetail" gets 58*8+2 =
    /// 466 (length-delimited). The tags follow the name order, so they are not ascending.
    /// </summary>
    private static readonly uint[] _systemMessageFieldTags = new uint[] { 8, 466, 458, 450, 242, 394, 386, 370, 34, 426, 186, 74, 82, 202, 42, 530, 378, 402, 330, 354, 346, 338, 50, 138, 282, 178, 90, 218, 106, 18, 26, 210, 434, 66, 290, 122, 114, 194, 98, 130, 442, 362, 250, 58, 274, 522, 170, 506, 474, 514, 482, 490, 498 };

    /// <summary>
    /// Static field initializers, including defaultInstance, run before this body. The comparison
    /// result is thrown away; its only effect is reading gsystem.Descriptor, which forces gsystem's
    /// static setup. That setup must happen before Descriptor or InternalFieldAccessors read
    /// gsystem's internal fields.
    /// </summary>
    static SystemMessage() {
      // A plain read of gsystem.Descriptor would not compile as a statement, so the read is
      // wrapped in a call whose result is ignored.
      object.ReferenceEquals(global::com.velretor.nplay.proto.gsystem.Descriptor, null);
    }

    /// <summary>
    /// Returns the single shared empty instance. Payload getters on other messages that hold a
    /// SystemMessage can fall back to it the same way this class falls back to each payload type's
    /// DefaultInstance.
    /// </summary>
    public static SystemMessage DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// The instance-level route to the same shared default, for the generic base class, which
    /// cannot call a static member of its type argument.
    /// </summary>
    public override SystemMessage DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Lets base-class code typed on the generic parameter get this object as SystemMessage without
    /// a cast.
    /// </summary>
    protected override SystemMessage ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads the descriptor that gsystem builds; the static constructor guarantees gsystem has been
    /// initialized before this runs.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::com.velretor.nplay.proto.gsystem.internal__static_SystemMessage__Descriptor; }
    }
    
    /// <summary>
    /// The reflection table the base class uses for field access by descriptor; it comes from
    /// gsystem, like the descriptor, rather than being built here.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SystemMessage, SystemMessage.Builder> InternalFieldAccessors {
      get { return global::com.velretor.nplay.proto.gsystem.internal__static_SystemMessage__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Field 1, encoded as a varint, so its tag is 1*8+0 = 8.
    /// </summary>
    public const int CommandFieldNumber = 1;
    /// <summary>
    /// Set only when a value was actually assigned; IsInitialized returns false while this is
    /// false.
    /// </summary>
    private bool hasCommand;
    /// <summary>
    /// Command reads as CLIENT_INFOR when never set, so a CLIENT_INFOR result alone does not prove
    /// the field was sent; check HasCommand.
    /// </summary>
    private global::com.velretor.nplay.proto.SystemCommand command_ = global::com.velretor.nplay.proto.SystemCommand.CLIENT_INFOR;
    public bool HasCommand {
      get { return hasCommand; }
    }
    public global::com.velretor.nplay.proto.SystemCommand Command {
      get { return command_; }
    }
    
    /// <summary>
    /// Field 2, tag 2*8+2 = 18; every payload field uses wire type 2.
    /// </summary>
    public const int MsgLoginRequestFieldNumber = 2;
    private bool hasMsgLoginRequest;
    private global::com.velretor.nplay.proto.LoginRequest msgLoginRequest_;
    public bool HasMsgLoginRequest {
      get { return hasMsgLoginRequest; }
    }
    public global::com.velretor.nplay.proto.LoginRequest MsgLoginRequest {
      // The ?? fallback means callers never get null: an unset field yields
      // LoginRequest.DefaultInstance. Reading its members gives default values, and
      // HasMsgLoginRequest stays false.
      get { return msgLoginRequest_ ?? global::com.velretor.nplay.proto.LoginRequest.DefaultInstance; }
    }
    
    public const int MsgLoginResponseFieldNumber = 3;
    private bool hasMsgLoginResponse;
    private global::com.velretor.nplay.proto.LoginResponse msgLoginResponse_;
    public bool HasMsgLoginResponse {
      get { return hasMsgLoginResponse; }
    }
    public global::com.velretor.nplay.proto.LoginResponse MsgLoginResponse {
      get { return msgLoginResponse_ ?? global::com.velretor.nplay.proto.LoginResponse.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 4, tag 34. IsInitialized never looks at this payload, even when it is present.
    /// </summary>
    public const int MsgClientInforFieldNumber = 4;
    private bool hasMsgClientInfor;
    private global::com.velretor.nplay.proto.ClientInfor msgClientInfor_;
    public bool HasMsgClientInfor {
      get { return hasMsgClientInfor; }
    }
    public global::com.velretor.nplay.proto.ClientInfor MsgClientInfor {
      get { return msgClientInfor_ ?? global::com.velretor.nplay.proto.ClientInfor.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 5, tag 42. The payload type is named Error, and IsInitialized checks it when present.
    /// </summary>
    public const int MsgErrorFieldNumber = 5;
    private bool hasMsgError;
    private global::com.velretor.nplay.proto.Error msgError_;
    public bool HasMsgError {
      get { return hasMsgError; }
    }
    public global::com.velretor.nplay.proto.Error MsgError {
      get { return msgError_ ?? global::com.velretor.nplay.proto.Error.DefaultInstance; }
    }
    
    public const int MsgGiftcodeRequestFieldNumber = 6;
    private bool hasMsgGiftcodeRequest;
    private global::com.velretor.nplay.proto.GiftcodeRequest msgGiftcodeRequest_;
    public bool HasMsgGiftcodeRequest {
      get { return hasMsgGiftcodeRequest; }
    }
    public global::com.velretor.nplay.proto.GiftcodeRequest MsgGiftcodeRequest {
      get { return msgGiftcodeRequest_ ?? global::com.velretor.nplay.proto.GiftcodeRequest.DefaultInstance; }
    }
    
    public const int MsgUpdateMoneyFieldNumber = 7;
    private bool hasMsgUpdateMoney;
    private global::com.velretor.nplay.proto.UpdateMoney msgUpdateMoney_;
    public bool HasMsgUpdateMoney {
      get { return hasMsgUpdateMoney; }
    }
    public global::com.velretor.nplay.proto.UpdateMoney MsgUpdateMoney {
      get { return msgUpdateMoney_ ?? global::com.velretor.nplay.proto.UpdateMoney.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 8, tag 66. The property is MsgPush but its type is PushMessage, so search by type name
    /// when tracing uses.
    /// </summary>
    public const int MsgPushFieldNumber = 8;
    private bool hasMsgPush;
    private global::com.velretor.nplay.proto.PushMessage msgPush_;
    public bool HasMsgPush {
      get { return hasMsgPush; }
    }
    public global::com.velretor.nplay.proto.PushMessage MsgPush {
      get { return msgPush_ ?? global::com.velretor.nplay.proto.PushMessage.DefaultInstance; }
    }
    
    public const int MsgDailyRewardRequestFieldNumber = 9;
    private bool hasMsgDailyRewardRequest;
    private global::com.velretor.nplay.proto.DailyRewardRequest msgDailyRewardRequest_;
    public bool HasMsgDailyRewardRequest {
      get { return hasMsgDailyRewardRequest; }
    }
    public global::com.velretor.nplay.proto.DailyRewardRequest MsgDailyRewardRequest {
      get { return msgDailyRewardRequest_ ?? global::com.velretor.nplay.proto.DailyRewardRequest.DefaultInstance; }
    }
    
    public const int MsgDailyRewardResponseFieldNumber = 10;
    private bool hasMsgDailyRewardResponse;
    private global::com.velretor.nplay.proto.DailyRewardResponse msgDailyRewardResponse_;
    public bool HasMsgDailyRewardResponse {
      get { return hasMsgDailyRewardResponse; }
    }
    public global::com.velretor.nplay.proto.DailyRewardResponse MsgDailyRewardResponse {
      get { return msgDailyRewardResponse_ ?? global::com.velretor.nplay.proto.DailyRewardResponse.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 11, tag 11*8+2 = 90; one of the login payloads that IsInitialized checks when present.
    /// </summary>
    public const int MsgLoginFaceBookRequestFieldNumber = 11;
    private bool hasMsgLoginFaceBookRequest;
    private global::com.velretor.nplay.proto.LoginFaceBookRequest msgLoginFaceBookRequest_;
    public bool HasMsgLoginFaceBookRequest {
      get { return hasMsgLoginFaceBookRequest; }
    }
    public global::com.velretor.nplay.proto.LoginFaceBookRequest MsgLoginFaceBookRequest {
      get { return msgLoginFaceBookRequest_ ?? global::com.velretor.nplay.proto.LoginFaceBookRequest.DefaultInstance; }
    }
    
    public const int MsgRegisterRequestFieldNumber = 12;
    private bool hasMsgRegisterRequest;
    private global::com.velretor.nplay.proto.RegisterRequest msgRegisterRequest_;
    public bool HasMsgRegisterRequest {
      get { return hasMsgRegisterRequest; }
    }
    public global::com.velretor.nplay.proto.RegisterRequest MsgRegisterRequest {
      get { return msgRegisterRequest_ ?? global::com.velretor.nplay.proto.RegisterRequest.DefaultInstance; }
    }
    
    public const int MsgLoginGameIdRequestFieldNumber = 13;
    private bool hasMsgLoginGameIdRequest;
    private global::com.velretor.nplay.proto.LoginGameIdRequest msgLoginGameIdRequest_;
    public bool HasMsgLoginGameIdRequest {
      get { return hasMsgLoginGameIdRequest; }
    }
    public global::com.velretor.nplay.proto.LoginGameIdRequest MsgLoginGameIdRequest {
      get { return msgLoginGameIdRequest_ ?? global::com.velretor.nplay.proto.LoginGameIdRequest.DefaultInstance; }
    }
    
    public const int MsgPushSMSMessageFieldNumber = 14;
    private bool hasMsgPushSMSMessage;
    private global::com.velretor.nplay.proto.PushSMSMessage msgPushSMSMessage_;
    public bool HasMsgPushSMSMessage {
      get { return hasMsgPushSMSMessage; }
    }
    public global::com.velretor.nplay.proto.PushSMSMessage MsgPushSMSMessage {
      get { return msgPushSMSMessage_ ?? global::com.velretor.nplay.proto.PushSMSMessage.DefaultInstance; }
    }
    
    public const int MsgPushPostWallMessageFieldNumber = 15;
    private bool hasMsgPushPostWallMessage;
    private global::com.velretor.nplay.proto.PushPostWallMessage msgPushPostWallMessage_;
    public bool HasMsgPushPostWallMessage {
      get { return hasMsgPushPostWallMessage; }
    }
    public global::com.velretor.nplay.proto.PushPostWallMessage MsgPushPostWallMessage {
      get { return msgPushPostWallMessage_ ?? global::com.velretor.nplay.proto.PushPostWallMessage.DefaultInstance; }
    }
    
    public const int MsgSendInviteFBMessageFieldNumber = 16;
    private bool hasMsgSendInviteFBMessage;
    private global::com.velretor.nplay.proto.SendInviteFBMessage msgSendInviteFBMessage_;
    public bool HasMsgSendInviteFBMessage {
      get { return hasMsgSendInviteFBMessage; }
    }
    public global::com.velretor.nplay.proto.SendInviteFBMessage MsgSendInviteFBMessage {
      get { return msgSendInviteFBMessage_ ?? global::com.velretor.nplay.proto.SendInviteFBMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 17, tag 138. It is the last number before the jump to 21, and no constants are
    /// declared for 18 to 20.
    /// </summary>
    public const int MsgListEventResponseFieldNumber = 17;
    private bool hasMsgListEventResponse;
    private global::com.velretor.nplay.proto.ListEventResponse msgListEventResponse_;
    public bool HasMsgListEventResponse {
      get { return hasMsgListEventResponse; }
    }
    public global::com.velretor.nplay.proto.ListEventResponse MsgListEventResponse {
      get { return msgListEventResponse_ ?? global::com.velretor.nplay.proto.ListEventResponse.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 21, tag 170. The property name has no Msg prefix, unlike most neighbours, and matches
    /// the schema name "reconnectRequest".
    /// </summary>
    public const int ReconnectRequestFieldNumber = 21;
    private bool hasReconnectRequest;
    private global::com.velretor.nplay.proto.ReconnectRequest reconnectRequest_;
    public bool HasReconnectRequest {
      get { return hasReconnectRequest; }
    }
    public global::com.velretor.nplay.proto.ReconnectRequest ReconnectRequest {
      get { return reconnectRequest_ ?? global::com.velretor.nplay.proto.ReconnectRequest.DefaultInstance; }
    }
    
    public const int MsgListMailBoxResponseFieldNumber = 22;
    private bool hasMsgListMailBoxResponse;
    private global::com.velretor.nplay.proto.ListMailBoxResponse msgListMailBoxResponse_;
    public bool HasMsgListMailBoxResponse {
      get { return hasMsgListMailBoxResponse; }
    }
    public global::com.velretor.nplay.proto.ListMailBoxResponse MsgListMailBoxResponse {
      get { return msgListMailBoxResponse_ ?? global::com.velretor.nplay.proto.ListMailBoxResponse.DefaultInstance; }
    }
    
    public const int MsgCountMailBoxResponseFieldNumber = 23;
    private bool hasMsgCountMailBoxResponse;
    private global::com.velretor.nplay.proto.CountMailBoxResponse msgCountMailBoxResponse_;
    public bool HasMsgCountMailBoxResponse {
      get { return hasMsgCountMailBoxResponse; }
    }
    public global::com.velretor.nplay.proto.CountMailBoxResponse MsgCountMailBoxResponse {
      get { return msgCountMailBoxResponse_ ?? global::com.velretor.nplay.proto.CountMailBoxResponse.DefaultInstance; }
    }
    
    public const int MsgReadMailMessageFieldNumber = 24;
    private bool hasMsgReadMailMessage;
    private global::com.velretor.nplay.proto.ReadMailMessage msgReadMailMessage_;
    public bool HasMsgReadMailMessage {
      get { return hasMsgReadMailMessage; }
    }
    public global::com.velretor.nplay.proto.ReadMailMessage MsgReadMailMessage {
      get { return msgReadMailMessage_ ?? global::com.velretor.nplay.proto.ReadMailMessage.DefaultInstance; }
    }
    
    public const int MsgDeleteMailMessageFieldNumber = 25;
    private bool hasMsgDeleteMailMessage;
    private global::com.velretor.nplay.proto.DeleteMailMessage msgDeleteMailMessage_;
    public bool HasMsgDeleteMailMessage {
      get { return hasMsgDeleteMailMessage; }
    }
    public global::com.velretor.nplay.proto.DeleteMailMessage MsgDeleteMailMessage {
      get { return msgDeleteMailMessage_ ?? global::com.velretor.nplay.proto.DeleteMailMessage.DefaultInstance; }
    }
    
    public const int MsgMailReceiveNcoinMessageFieldNumber = 26;
    private bool hasMsgMailReceiveNcoinMessage;
    private global::com.velretor.nplay.proto.MailReceiveNcoinMessage msgMailReceiveNcoinMessage_;
    public bool HasMsgMailReceiveNcoinMessage {
      get { return hasMsgMailReceiveNcoinMessage; }
    }
    public global::com.velretor.nplay.proto.MailReceiveNcoinMessage MsgMailReceiveNcoinMessage {
      get { return msgMailReceiveNcoinMessage_ ?? global::com.velretor.nplay.proto.MailReceiveNcoinMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 27, tag 218; checked by IsInitialized when present. The next number used is 30.
    /// </summary>
    public const int MsgLoginGameCenterRequestFieldNumber = 27;
    private bool hasMsgLoginGameCenterRequest;
    private global::com.velretor.nplay.proto.LoginGameCenterRequest msgLoginGameCenterRequest_;
    public bool HasMsgLoginGameCenterRequest {
      get { return hasMsgLoginGameCenterRequest; }
    }
    public global::com.velretor.nplay.proto.LoginGameCenterRequest MsgLoginGameCenterRequest {
      get { return msgLoginGameCenterRequest_ ?? global::com.velretor.nplay.proto.LoginGameCenterRequest.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 30, tag 242; the schema name "msgAppsFlyerMessage" sorts fifth in the name array.
    /// </summary>
    public const int MsgAppsFlyerMessageFieldNumber = 30;
    private bool hasMsgAppsFlyerMessage;
    private global::com.velretor.nplay.proto.AppsFlyerMessage msgAppsFlyerMessage_;
    public bool HasMsgAppsFlyerMessage {
      get { return hasMsgAppsFlyerMessage; }
    }
    public global::com.velretor.nplay.proto.AppsFlyerMessage MsgAppsFlyerMessage {
      get { return msgAppsFlyerMessage_ ?? global::com.velretor.nplay.proto.AppsFlyerMessage.DefaultInstance; }
    }
    
    public const int MsgUpdateIPMessageFieldNumber = 31;
    private bool hasMsgUpdateIPMessage;
    private global::com.velretor.nplay.proto.UpdateIPMessage msgUpdateIPMessage_;
    public bool HasMsgUpdateIPMessage {
      get { return hasMsgUpdateIPMessage; }
    }
    public global::com.velretor.nplay.proto.UpdateIPMessage MsgUpdateIPMessage {
      get { return msgUpdateIPMessage_ ?? global::com.velretor.nplay.proto.UpdateIPMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 34, tag 274; numbers 32 and 33 have no constants here.
    /// </summary>
    public const int MsgVideoIncentMessageFieldNumber = 34;
    private bool hasMsgVideoIncentMessage;
    private global::com.velretor.nplay.proto.VideoIncentMessage msgVideoIncentMessage_;
    public bool HasMsgVideoIncentMessage {
      get { return hasMsgVideoIncentMessage; }
    }
    public global::com.velretor.nplay.proto.VideoIncentMessage MsgVideoIncentMessage {
      get { return msgVideoIncentMessage_ ?? global::com.velretor.nplay.proto.VideoIncentMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 35, tag 282. The property name ends in RequestMessage, but the stored type is
    /// ListMailBoxRequest.
    /// </summary>
    public const int MsgListMailBoxRequestMessageFieldNumber = 35;
    private bool hasMsgListMailBoxRequestMessage;
    private global::com.velretor.nplay.proto.ListMailBoxRequest msgListMailBoxRequestMessage_;
    public bool HasMsgListMailBoxRequestMessage {
      get { return hasMsgListMailBoxRequestMessage; }
    }
    public global::com.velretor.nplay.proto.ListMailBoxRequest MsgListMailBoxRequestMessage {
      get { return msgListMailBoxRequestMessage_ ?? global::com.velretor.nplay.proto.ListMailBoxRequest.DefaultInstance; }
    }
    
    public const int MsgPushLocalMessageFieldNumber = 36;
    private bool hasMsgPushLocalMessage;
    private global::com.velretor.nplay.proto.PushLocalMessage msgPushLocalMessage_;
    public bool HasMsgPushLocalMessage {
      get { return hasMsgPushLocalMessage; }
    }
    public global::com.velretor.nplay.proto.PushLocalMessage MsgPushLocalMessage {
      get { return msgPushLocalMessage_ ?? global::com.velretor.nplay.proto.PushLocalMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 41, tag 330; nothing between 36 and 41 is declared.
    /// </summary>
    public const int MsgFeedbackUserMessageFieldNumber = 41;
    private bool hasMsgFeedbackUserMessage;
    private global::com.velretor.nplay.proto.FeedbackUserMessage msgFeedbackUserMessage_;
    public bool HasMsgFeedbackUserMessage {
      get { return hasMsgFeedbackUserMessage; }
    }
    public global::com.velretor.nplay.proto.FeedbackUserMessage MsgFeedbackUserMessage {
      get { return msgFeedbackUserMessage_ ?? global::com.velretor.nplay.proto.FeedbackUserMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 42, tag 338; the one payload from 41 to 50 that IsInitialized checks.
    /// </summary>
    public const int MsgFreeNcoinResponseMessageFieldNumber = 42;
    private bool hasMsgFreeNcoinResponseMessage;
    private global::com.velretor.nplay.proto.FreeNcoinResponseMessage msgFreeNcoinResponseMessage_;
    public bool HasMsgFreeNcoinResponseMessage {
      get { return hasMsgFreeNcoinResponseMessage; }
    }
    public global::com.velretor.nplay.proto.FreeNcoinResponseMessage MsgFreeNcoinResponseMessage {
      get { return msgFreeNcoinResponseMessage_ ?? global::com.velretor.nplay.proto.FreeNcoinResponseMessage.DefaultInstance; }
    }
    
    public const int MsgFreeNcoinRequestMessageFieldNumber = 43;
    private bool hasMsgFreeNcoinRequestMessage;
    private global::com.velretor.nplay.proto.FreeNcoinRequestMessage msgFreeNcoinRequestMessage_;
    public bool HasMsgFreeNcoinRequestMessage {
      get { return hasMsgFreeNcoinRequestMessage; }
    }
    public global::com.velretor.nplay.proto.FreeNcoinRequestMessage MsgFreeNcoinRequestMessage {
      get { return msgFreeNcoinRequestMessage_ ?? global::com.velretor.nplay.proto.FreeNcoinRequestMessage.DefaultInstance; }
    }
    
    public const int MsgFeedbackUserRequestMessageFieldNumber = 44;
    private bool hasMsgFeedbackUserRequestMessage;
    private global::com.velretor.nplay.proto.FeedbackUserRequestMessage msgFeedbackUserRequestMessage_;
    public bool HasMsgFeedbackUserRequestMessage {
      get { return hasMsgFeedbackUserRequestMessage; }
    }
    public global::com.velretor.nplay.proto.FeedbackUserRequestMessage MsgFeedbackUserRequestMessage {
      get { return msgFeedbackUserRequestMessage_ ?? global::com.velretor.nplay.proto.FeedbackUserRequestMessage.DefaultInstance; }
    }
    
    public const int MsgSystemNotificationResponseFieldNumber = 45;
    private bool hasMsgSystemNotificationResponse;
    private global::com.velretor.nplay.proto.SystemNotificationResponse msgSystemNotificationResponse_;
    public bool HasMsgSystemNotificationResponse {
      get { return hasMsgSystemNotificationResponse; }
    }
    public global::com.velretor.nplay.proto.SystemNotificationResponse MsgSystemNotificationResponse {
      get { return msgSystemNotificationResponse_ ?? global::com.velretor.nplay.proto.SystemNotificationResponse.DefaultInstance; }
    }
    
    public const int MsgClientActionInfoMessageFieldNumber = 46;
    private bool hasMsgClientActionInfoMessage;
    private global::com.velretor.nplay.proto.ClientActionInfoMessage msgClientActionInfoMessage_;
    public bool HasMsgClientActionInfoMessage {
      get { return hasMsgClientActionInfoMessage; }
    }
    public global::com.velretor.nplay.proto.ClientActionInfoMessage MsgClientActionInfoMessage {
      get { return msgClientActionInfoMessage_ ?? global::com.velretor.nplay.proto.ClientActionInfoMessage.DefaultInstance; }
    }
    
    public const int MsgEventRequestMessageFieldNumber = 47;
    private bool hasMsgEventRequestMessage;
    private global::com.velretor.nplay.proto.EventRequestMessage msgEventRequestMessage_;
    public bool HasMsgEventRequestMessage {
      get { return hasMsgEventRequestMessage; }
    }
    public global::com.velretor.nplay.proto.EventRequestMessage MsgEventRequestMessage {
      get { return msgEventRequestMessage_ ?? global::com.velretor.nplay.proto.EventRequestMessage.DefaultInstance; }
    }
    
    public const int MsgChangeNXuRequestMessageFieldNumber = 48;
    private bool hasMsgChangeNXuRequestMessage;
    private global::com.velretor.nplay.proto.ChangeNXuRequestMessage msgChangeNXuRequestMessage_;
    public bool HasMsgChangeNXuRequestMessage {
      get { return hasMsgChangeNXuRequestMessage; }
    }
    public global::com.velretor.nplay.proto.ChangeNXuRequestMessage MsgChangeNXuRequestMessage {
      get { return msgChangeNXuRequestMessage_ ?? global::com.velretor.nplay.proto.ChangeNXuRequestMessage.DefaultInstance; }
    }
    
    public const int MsgChangeGiftRequestMessageFieldNumber = 49;
    private bool hasMsgChangeGiftRequestMessage;
    private global::com.velretor.nplay.proto.ChangeGiftRequestMessage msgChangeGiftRequestMessage_;
    public bool HasMsgChangeGiftRequestMessage {
      get { return hasMsgChangeGiftRequestMessage; }
    }
    public global::com.velretor.nplay.proto.ChangeGiftRequestMessage MsgChangeGiftRequestMessage {
      get { return msgChangeGiftRequestMessage_ ?? global::com.velretor.nplay.proto.ChangeGiftRequestMessage.DefaultInstance; }
    }
    
    public const int MsgEventResponseMessageFieldNumber = 50;
    private bool hasMsgEventResponseMessage;
    private global::com.velretor.nplay.proto.EventResponseMessage msgEventResponseMessage_;
    public bool HasMsgEventResponseMessage {
      get { return hasMsgEventResponseMessage; }
    }
    public global::com.velretor.nplay.proto.EventResponseMessage MsgEventResponseMessage {
      get { return msgEventResponseMessage_ ?? global::com.velretor.nplay.proto.EventResponseMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 53, tag 426, after a jump from 50; it is the last payload IsInitialized checks.
    /// </summary>
    public const int MsgCodeMessageFieldNumber = 53;
    private bool hasMsgCodeMessage;
    private global::com.velretor.nplay.proto.CodeMessage msgCodeMessage_;
    public bool HasMsgCodeMessage {
      get { return hasMsgCodeMessage; }
    }
    public global::com.velretor.nplay.proto.CodeMessage MsgCodeMessage {
      get { return msgCodeMessage_ ?? global::com.velretor.nplay.proto.CodeMessage.DefaultInstance; }
    }
    
    public const int MsgNotiMessageFieldNumber = 54;
    private bool hasMsgNotiMessage;
    private global::com.velretor.nplay.proto.NotiMessage msgNotiMessage_;
    public bool HasMsgNotiMessage {
      get { return hasMsgNotiMessage; }
    }
    public global::com.velretor.nplay.proto.NotiMessage MsgNotiMessage {
      get { return msgNotiMessage_ ?? global::com.velretor.nplay.proto.NotiMessage.DefaultInstance; }
    }
    
    public const int MsgSpecialDealsMessageFieldNumber = 55;
    private bool hasMsgSpecialDealsMessage;
    private global::com.velretor.nplay.proto.SpecialDealsMessage msgSpecialDealsMessage_;
    public bool HasMsgSpecialDealsMessage {
      get { return hasMsgSpecialDealsMessage; }
    }
    public global::com.velretor.nplay.proto.SpecialDealsMessage MsgSpecialDealsMessage {
      get { return msgSpecialDealsMessage_ ?? global::com.velretor.nplay.proto.SpecialDealsMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 56, tag 450. The schema name "miniGameGetInfo" has no msg prefix, and the run of
    /// fields from here to 64 all use the bare type name.
    /// </summary>
    public const int MiniGameGetInfoFieldNumber = 56;
    private bool hasMiniGameGetInfo;
    private global::com.velretor.nplay.proto.MiniGameGetInfo miniGameGetInfo_;
    public bool HasMiniGameGetInfo {
      get { return hasMiniGameGetInfo; }
    }
    public global::com.velretor.nplay.proto.MiniGameGetInfo MiniGameGetInfo {
      get { return miniGameGetInfo_ ?? global::com.velretor.nplay.proto.MiniGameGetInfo.DefaultInstance; }
    }
    
    public const int JackpotGetHistoryFieldNumber = 57;
    private bool hasJackpotGetHistory;
    private global::com.velretor.nplay.proto.JackpotGetHistory jackpotGetHistory_;
    public bool HasJackpotGetHistory {
      get { return hasJackpotGetHistory; }
    }
    public global::com.velretor.nplay.proto.JackpotGetHistory JackpotGetHistory {
      get { return jackpotGetHistory_ ?? global::com.velretor.nplay.proto.JackpotGetHistory.DefaultInstance; }
    }
    
    public const int JackpotGetDetailFieldNumber = 58;
    private bool hasJackpotGetDetail;
    private global::com.velretor.nplay.proto.JackpotGetDetail jackpotGetDetail_;
    public bool HasJackpotGetDetail {
      get { return hasJackpotGetDetail; }
    }
    public global::com.velretor.nplay.proto.JackpotGetDetail JackpotGetDetail {
      get { return jackpotGetDetail_ ?? global::com.velretor.nplay.proto.JackpotGetDetail.DefaultInstance; }
    }
    
    public const int TaiXiuChatBoxFieldNumber = 59;
    private bool hasTaiXiuChatBox;
    private global::com.velretor.nplay.proto.TaiXiuChatBox taiXiuChatBox_;
    public bool HasTaiXiuChatBox {
      get { return hasTaiXiuChatBox; }
    }
    public global::com.velretor.nplay.proto.TaiXiuChatBox TaiXiuChatBox {
      get { return taiXiuChatBox_ ?? global::com.velretor.nplay.proto.TaiXiuChatBox.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 60, tag 482; the V2 suffix belongs to the property and type names as they stand, and
    /// the fields from 60 to 64 all carry it.
    /// </summary>
    public const int TaiXiuGetHistoryV2FieldNumber = 60;
    private bool hasTaiXiuGetHistoryV2;
    private global::com.velretor.nplay.proto.TaiXiuGetHistoryV2 taiXiuGetHistoryV2_;
    public bool HasTaiXiuGetHistoryV2 {
      get { return hasTaiXiuGetHistoryV2; }
    }
    public global::com.velretor.nplay.proto.TaiXiuGetHistoryV2 TaiXiuGetHistoryV2 {
      get { return taiXiuGetHistoryV2_ ?? global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.DefaultInstance; }
    }
    
    public const int TaiXiuGetResultV2FieldNumber = 61;
    private bool hasTaiXiuGetResultV2;
    private global::com.velretor.nplay.proto.TaiXiuGetResultV2 taiXiuGetResultV2_;
    public bool HasTaiXiuGetResultV2 {
      get { return hasTaiXiuGetResultV2; }
    }
    public global::com.velretor.nplay.proto.TaiXiuGetResultV2 TaiXiuGetResultV2 {
      get { return taiXiuGetResultV2_ ?? global::com.velretor.nplay.proto.TaiXiuGetResultV2.DefaultInstance; }
    }
    
    public const int TaiXiuRulesV2FieldNumber = 62;
    private bool hasTaiXiuRulesV2;
    private global::com.velretor.nplay.proto.TaiXiuRulesV2 taiXiuRulesV2_;
    public bool HasTaiXiuRulesV2 {
      get { return hasTaiXiuRulesV2; }
    }
    public global::com.velretor.nplay.proto.TaiXiuRulesV2 TaiXiuRulesV2 {
      get { return taiXiuRulesV2_ ?? global::com.velretor.nplay.proto.TaiXiuRulesV2.DefaultInstance; }
    }
    
    public const int TaiXiuBetV2FieldNumber = 63;
    private bool hasTaiXiuBetV2;
    private global::com.velretor.nplay.proto.TaiXiuBetV2 taiXiuBetV2_;
    public bool HasTaiXiuBetV2 {
      get { return hasTaiXiuBetV2; }
    }
    public global::com.velretor.nplay.proto.TaiXiuBetV2 TaiXiuBetV2 {
      get { return taiXiuBetV2_ ?? global::com.velretor.nplay.proto.TaiXiuBetV2.DefaultInstance; }
    }
    
    public const int TaiXiuGetDetailV2FieldNumber = 64;
    private bool hasTaiXiuGetDetailV2;
    private global::com.velretor.nplay.proto.TaiXiuGetDetailV2 taiXiuGetDetailV2_;
    public bool HasTaiXiuGetDetailV2 {
      get { return hasTaiXiuGetDetailV2; }
    }
    public global::com.velretor.nplay.proto.TaiXiuGetDetailV2 TaiXiuGetDetailV2 {
      get { return taiXiuGetDetailV2_ ?? global::com.velretor.nplay.proto.TaiXiuGetDetailV2.DefaultInstance; }
    }
    
    /// <summary>
    /// Field 65, tag 522; the only field whose schema name sorts between "msgVideoIncentMessage"
    /// and "reconnectRequest".
    /// </summary>
    public const int MsgWebBannerLinkFieldNumber = 65;
    private bool hasMsgWebBannerLink;
    private global::com.velretor.nplay.proto.WebBannerLink msgWebBannerLink_;
    public bool HasMsgWebBannerLink {
      get { return hasMsgWebBannerLink; }
    }
    public global::com.velretor.nplay.proto.WebBannerLink MsgWebBannerLink {
      get { return msgWebBannerLink_ ?? global::com.velretor.nplay.proto.WebBannerLink.DefaultInstance; }
    }
    
    /// <summary>
    /// Highest field number in this message. Its tag, 530, is the largest entry in the tag array.
    /// </summary>
    public const int MsgEventOperationMessageFieldNumber = 66;
    /// <summary>
    /// False for the default instance, so MsgEventOperationMessage then returns
    /// EventOperationMessage.DefaultInstance.
    /// </summary>
    private bool hasMsgEventOperationMessage;
    private global::com.velretor.nplay.proto.EventOperationMessage msgEventOperationMessage_;
    public bool HasMsgEventOperationMessage {
      get { return hasMsgEventOperationMessage; }
    }
    /// <summary>
    /// Falls back like every other payload getter; the existing summary above covers its tag.
    /// </summary>
    public global::com.velretor.nplay.proto.EventOperationMessage MsgEventOperationMessage {
      get { return msgEventOperationMessage_ ?? global::com.velretor.nplay.proto.EventOperationMessage.DefaultInstance; }
    }
    
    /// <summary>
    /// Starts at -1 as a "not yet computed" marker, which no real byte count can equal, since real
    /// counts are zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Returns at the first failure, checking the required Command and then twelve payloads in
    /// field-number order. Only these twelve are checked; a present payload of any other type, such
    /// as MsgClientInfor, never changes the result here. For example, with Command set and a
    /// MsgError whose own IsInitialized is false, this returns false at the MsgError check,
    /// whatever the other fields hold.
    /// </summary>
    public override bool IsInitialized {
      get {
        // Command is the only field required at this level, so a message without it fails before
        // any payload is looked at.
        if (!hasCommand) return false;
        // Checked only when present; an absent LoginRequest passes, because its getter would
        // return the default instance.
        if (HasMsgLoginRequest) {
          // The Has check just above means this reads the stored payload, not the fallback
          // default.
          if (!MsgLoginRequest.IsInitialized) return false;
        }
        // Response-side payloads are held to the same rule as requests: present means it must
        // itself be initialized.
        if (HasMsgLoginResponse) {
          if (!MsgLoginResponse.IsInitialized) return false;
        }
        // A present Error payload must be initialized, or the whole message fails.
        if (HasMsgError) {
          if (!MsgError.IsInitialized) return false;
        }
        // The checks skip MsgClientInfor (field 4) and go straight to field 6.
        if (HasMsgGiftcodeRequest) {
          if (!MsgGiftcodeRequest.IsInitialized) return false;
        }
        // Field 7 payload; the same present-then-initialized rule applies.
        if (HasMsgUpdateMoney) {
          if (!MsgUpdateMoney.IsInitialized) return false;
        }
        // Checks MsgPush (type PushMessage) but not the other push-related payloads such as
        // MsgPushSMSMessage.
        if (HasMsgPush) {
          if (!MsgPush.IsInitialized) return false;
        }
        // Both daily-reward payloads, fields 9 and 10, are checked one after the other.
        if (HasMsgDailyRewardRequest) {
          if (!MsgDailyRewardRequest.IsInitialized) return false;
        }
        if (HasMsgDailyRewardResponse) {
          if (!MsgDailyRewardResponse.IsInitialized) return false;
        }
        // Of the login payloads, fields 11 and 27 are checked here, while MsgLoginGameIdRequest
        // (field 13) is not.
        if (HasMsgLoginFaceBookRequest) {
          if (!MsgLoginFaceBookRequest.IsInitialized) return false;
        }
        // Jumps from field 11 to field 27; none of fields 12 to 26 is checked.
        if (HasMsgLoginGameCenterRequest) {
          if (!MsgLoginGameCenterRequest.IsInitialized) return false;
        }
        // The only checked field from 41 to 50; its request counterpart, field 43, is not checked.
        if (HasMsgFreeNcoinResponseMessage) {
          if (!MsgFreeNcoinResponseMessage.IsInitialized) return false;
        }
        // Last check; none of fields 54 to 66 is examined.
        if (HasMsgCodeMessage) {
          if (!MsgCodeMessage.IsInitialized) return false;
        }
        // Reached only when Command is set and every checked payload that is present reports
        // itself initialized.
        return true;
      }
    }
  }
}
