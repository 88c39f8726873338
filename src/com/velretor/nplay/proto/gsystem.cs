/*
 * Builds a protocol buffers file descriptor from embedded Base64 bytes, once per application
 * domain, and publishes it through Descriptor together with one MessageDescriptor and one
 * FieldAccessorTable for each of 70 message types. The static constructor decodes the bytes and
 * passes them to the library along with the descriptors of two dependency files; the library
 * parses them and then calls the assigner delegate. That delegate stores the root, takes each
 * message descriptor by its position, builds each accessor table from property names listed in
 * field order, and returns an extension registry. All 140 internal static fields are null until it
 * runs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.velretor.nplay.proto {

  /// <summary>
  /// Marks the class as non-user code, so a debugger with Just My Code on steps through it without
  /// stopping, static constructor included. The class is static, so it is never instantiated. The
  /// first access to any of its static members, from any thread, makes the runtime run the static
  /// constructor once before that access completes, and other threads wait for it. Only Descriptor
  /// and RegisterAllExtensions are public; the descriptor and table fields are internal, so they
  /// are visible only within this assembly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class gsystem {
    #region Static variables
    /// <summary>
    /// Descriptor of the message type at MessageTypes[0]. Like every field in this region, it has
    /// no initializer and is set only inside the assigner callback, so anything that reads it while
    /// the static constructor is still running, before that callback, gets null. Each pair of
    /// fields here follows one pattern: a MessageDescriptor that lists one message type's fields,
    /// then a FieldAccessorTable that ties those fields to properties of the matching C# class and
    /// its nested Builder.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_SystemMessage__Descriptor;
    /// <summary>
    /// Accessor table for SystemMessage, typed by the message class and its Builder. It lets code
    /// that works with a field descriptor instead of a named property, such as the library's
    /// generic get, set and clear calls, reach the right typed property. It is built from the
    /// descriptor in the field above and a list of property names. That descriptor must already be
    /// set when the table is constructed, so the callback assigns the descriptor first and the
    /// table second for every type.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SystemMessage, global::com.velretor.nplay.proto.SystemMessage.Builder> internal__static_SystemMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LoginRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginRequest, global::com.velretor.nplay.proto.LoginRequest.Builder> internal__static_LoginRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LoginUserInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginUserInfo, global::com.velretor.nplay.proto.LoginUserInfo.Builder> internal__static_LoginUserInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LoginResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginResponse, global::com.velretor.nplay.proto.LoginResponse.Builder> internal__static_LoginResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ClientInfor__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ClientInfor, global::com.velretor.nplay.proto.ClientInfor.Builder> internal__static_ClientInfor__FieldAccessorTable;
    /// <summary>
    /// Descriptor of the message type named Error, fetched at MessageTypes[5]. A C# class cannot
    /// have a member with its own name, so the property for this message's field carries a trailing
    /// underscore, and its accessor table lists it as Error_, not Error. The SystemMessage name
    /// list uses MsgError, a property on a different class, so no underscore is needed there.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_Error__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.Error, global::com.velretor.nplay.proto.Error.Builder> internal__static_Error__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_GiftcodeRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GiftcodeRequest, global::com.velretor.nplay.proto.GiftcodeRequest.Builder> internal__static_GiftcodeRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UpdateMoney__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateMoney, global::com.velretor.nplay.proto.UpdateMoney.Builder> internal__static_UpdateMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PushMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushMessage, global::com.velretor.nplay.proto.PushMessage.Builder> internal__static_PushMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_DailyRewardRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DailyRewardRequest, global::com.velretor.nplay.proto.DailyRewardRequest.Builder> internal__static_DailyRewardRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_DailyRewardResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DailyRewardResponse, global::com.velretor.nplay.proto.DailyRewardResponse.Builder> internal__static_DailyRewardResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LoginFaceBookRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginFaceBookRequest, global::com.velretor.nplay.proto.LoginFaceBookRequest.Builder> internal__static_LoginFaceBookRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_RegisterRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.RegisterRequest, global::com.velretor.nplay.proto.RegisterRequest.Builder> internal__static_RegisterRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LoginGameIdRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginGameIdRequest, global::com.velretor.nplay.proto.LoginGameIdRequest.Builder> internal__static_LoginGameIdRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PushSMSMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushSMSMessage, global::com.velretor.nplay.proto.PushSMSMessage.Builder> internal__static_PushSMSMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PushPostWallMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushPostWallMessage, global::com.velretor.nplay.proto.PushPostWallMessage.Builder> internal__static_PushPostWallMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SendInviteFBMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SendInviteFBMessage, global::com.velretor.nplay.proto.SendInviteFBMessage.Builder> internal__static_SendInviteFBMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListEventResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListEventResponse, global::com.velretor.nplay.proto.ListEventResponse.Builder> internal__static_ListEventResponse__FieldAccessorTable;
    /// <summary>
    /// Descriptor of ListEvent, the only nested message type this class records; its C# class is
    /// ListEventResponse.Types.ListEvent. It is read from the parent's NestedTypes rather than from
    /// the file's MessageTypes, so it has no top-level index of its own and can only be assigned
    /// after the ListEventResponse descriptor is known.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ListEventResponse_ListEvent__Descriptor;
    /// <summary>
    /// Accessor table for the nested ListEvent message. Its eight property names, from Title
    /// through ButtonText, resolve against ListEventResponse.Types.ListEvent and its Builder, not
    /// against the outer message. Names here may therefore repeat names used by other types in the
    /// file, such as Title or Description, without any conflict.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListEventResponse.Types.ListEvent, global::com.velretor.nplay.proto.ListEventResponse.Types.ListEvent.Builder> internal__static_ListEventResponse_ListEvent__FieldAccessorTable;
    /// <summary>
    /// Descriptor of ReconnectRequest, fetched at MessageTypes[18]. Its table holds one name,
    /// UserId. The SystemMessage name list has a property called ReconnectRequest, the one entry
    /// there without the Msg prefix; the lookup uses each name exactly as written, so that entry
    /// must keep its spelling as long as the property does.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_ReconnectRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ReconnectRequest, global::com.velretor.nplay.proto.ReconnectRequest.Builder> internal__static_ReconnectRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListMailBoxResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListMailBoxResponse, global::com.velretor.nplay.proto.ListMailBoxResponse.Builder> internal__static_ListMailBoxResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MailBoxTab__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MailBoxTab, global::com.velretor.nplay.proto.MailBoxTab.Builder> internal__static_MailBoxTab__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MailBoxContent__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MailBoxContent, global::com.velretor.nplay.proto.MailBoxContent.Builder> internal__static_MailBoxContent__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CountMailBoxResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CountMailBoxResponse, global::com.velretor.nplay.proto.CountMailBoxResponse.Builder> internal__static_CountMailBoxResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ReadMailMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ReadMailMessage, global::com.velretor.nplay.proto.ReadMailMessage.Builder> internal__static_ReadMailMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_DeleteMailMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DeleteMailMessage, global::com.velretor.nplay.proto.DeleteMailMessage.Builder> internal__static_DeleteMailMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MailReceiveNcoinMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MailReceiveNcoinMessage, global::com.velretor.nplay.proto.MailReceiveNcoinMessage.Builder> internal__static_MailReceiveNcoinMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_LoginGameCenterRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginGameCenterRequest, global::com.velretor.nplay.proto.LoginGameCenterRequest.Builder> internal__static_LoginGameCenterRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_AppsFlyerMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AppsFlyerMessage, global::com.velretor.nplay.proto.AppsFlyerMessage.Builder> internal__static_AppsFlyerMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_UpdateIPMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateIPMessage, global::com.velretor.nplay.proto.UpdateIPMessage.Builder> internal__static_UpdateIPMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_VideoIncentMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VideoIncentMessage, global::com.velretor.nplay.proto.VideoIncentMessage.Builder> internal__static_VideoIncentMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListMailBoxRequest__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListMailBoxRequest, global::com.velretor.nplay.proto.ListMailBoxRequest.Builder> internal__static_ListMailBoxRequest__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_PushLocalMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushLocalMessage, global::com.velretor.nplay.proto.PushLocalMessage.Builder> internal__static_PushLocalMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_FeedbackUserMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FeedbackUserMessage, global::com.velretor.nplay.proto.FeedbackUserMessage.Builder> internal__static_FeedbackUserMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_FreeNcoinResponseMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinResponseMessage, global::com.velretor.nplay.proto.FreeNcoinResponseMessage.Builder> internal__static_FreeNcoinResponseMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_FreeNcoinTabMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinTabMessage, global::com.velretor.nplay.proto.FreeNcoinTabMessage.Builder> internal__static_FreeNcoinTabMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_FreeNcoinBenefitMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinBenefitMessage, global::com.velretor.nplay.proto.FreeNcoinBenefitMessage.Builder> internal__static_FreeNcoinBenefitMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_DetailListResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DetailListResponse, global::com.velretor.nplay.proto.DetailListResponse.Builder> internal__static_DetailListResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_FreeNcoinOnlineEventMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinOnlineEventMessage, global::com.velretor.nplay.proto.FreeNcoinOnlineEventMessage.Builder> internal__static_FreeNcoinOnlineEventMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_FreeNcoinRequestMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinRequestMessage, global::com.velretor.nplay.proto.FreeNcoinRequestMessage.Builder> internal__static_FreeNcoinRequestMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_FeedbackUserRequestMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FeedbackUserRequestMessage, global::com.velretor.nplay.proto.FeedbackUserRequestMessage.Builder> internal__static_FeedbackUserRequestMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SystemNotificationResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SystemNotificationResponse, global::com.velretor.nplay.proto.SystemNotificationResponse.Builder> internal__static_SystemNotificationResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ClientActionInfoMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ClientActionInfoMessage, global::com.velretor.nplay.proto.ClientActionInfoMessage.Builder> internal__static_ClientActionInfoMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_EventRequestMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventRequestMessage, global::com.velretor.nplay.proto.EventRequestMessage.Builder> internal__static_EventRequestMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ChangeNXuRequestMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChangeNXuRequestMessage, global::com.velretor.nplay.proto.ChangeNXuRequestMessage.Builder> internal__static_ChangeNXuRequestMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ChangeGiftRequestMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChangeGiftRequestMessage, global::com.velretor.nplay.proto.ChangeGiftRequestMessage.Builder> internal__static_ChangeGiftRequestMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_EventResponseMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventResponseMessage, global::com.velretor.nplay.proto.EventResponseMessage.Builder> internal__static_EventResponseMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_EventListMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventListMessage, global::com.velretor.nplay.proto.EventListMessage.Builder> internal__static_EventListMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_EventTabMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventTabMessage, global::com.velretor.nplay.proto.EventTabMessage.Builder> internal__static_EventTabMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_EventDetailMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventDetailMessage, global::com.velretor.nplay.proto.EventDetailMessage.Builder> internal__static_EventDetailMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_EventBannerMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventBannerMessage, global::com.velretor.nplay.proto.EventBannerMessage.Builder> internal__static_EventBannerMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CodeMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CodeMessage, global::com.velretor.nplay.proto.CodeMessage.Builder> internal__static_CodeMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotiMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.NotiMessage, global::com.velretor.nplay.proto.NotiMessage.Builder> internal__static_NotiMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_NotificationStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.NotificationStatus, global::com.velretor.nplay.proto.NotificationStatus.Builder> internal__static_NotificationStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SpecialDealsMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealsMessage, global::com.velretor.nplay.proto.SpecialDealsMessage.Builder> internal__static_SpecialDealsMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_MiniGameGetInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MiniGameGetInfo, global::com.velretor.nplay.proto.MiniGameGetInfo.Builder> internal__static_MiniGameGetInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_JackpotGetHistory__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JackpotGetHistory, global::com.velretor.nplay.proto.JackpotGetHistory.Builder> internal__static_JackpotGetHistory__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_JackpotInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JackpotInfo, global::com.velretor.nplay.proto.JackpotInfo.Builder> internal__static_JackpotInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_JackpotGetDetail__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JackpotGetDetail, global::com.velretor.nplay.proto.JackpotGetDetail.Builder> internal__static_JackpotGetDetail__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuChatBox__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuChatBox, global::com.velretor.nplay.proto.TaiXiuChatBox.Builder> internal__static_TaiXiuChatBox__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuChatBoxInfo__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuChatBoxInfo, global::com.velretor.nplay.proto.TaiXiuChatBoxInfo.Builder> internal__static_TaiXiuChatBoxInfo__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuGetHistoryV2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuGetHistoryV2, global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.Builder> internal__static_TaiXiuGetHistoryV2__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuHistory__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuHistory, global::com.velretor.nplay.proto.TaiXiuHistory.Builder> internal__static_TaiXiuHistory__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuGetResultV2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuGetResultV2, global::com.velretor.nplay.proto.TaiXiuGetResultV2.Builder> internal__static_TaiXiuGetResultV2__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuRulesV2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuRulesV2, global::com.velretor.nplay.proto.TaiXiuRulesV2.Builder> internal__static_TaiXiuRulesV2__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuBetV2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuBetV2, global::com.velretor.nplay.proto.TaiXiuBetV2.Builder> internal__static_TaiXiuBetV2__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_TaiXiuGetDetailV2__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuGetDetailV2, global::com.velretor.nplay.proto.TaiXiuGetDetailV2.Builder> internal__static_TaiXiuGetDetailV2__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_WebBannerLink__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.WebBannerLink, global::com.velretor.nplay.proto.WebBannerLink.Builder> internal__static_WebBannerLink__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_EventOperationMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventOperationMessage, global::com.velretor.nplay.proto.EventOperationMessage.Builder> internal__static_EventOperationMessage__FieldAccessorTable;
    /// <summary>
    /// Descriptor of EventCellMessage, fetched at MessageTypes[68], the highest top-level index the
    /// callback reads. Indices 0 through 68 give 69 top-level messages, and ListEvent adds one
    /// nested type, for 70 descriptor and table pairs in all, matching the 140 fields of this
    /// region.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_EventCellMessage__Descriptor;
    /// <summary>
    /// Accessor table for EventCellMessage, the last table built. Its 16 names form the longest
    /// list after SystemMessage's 53, and they must stay in the same order as the message's fields
    /// in the serialized descriptor, or each accessor is paired with a neighbour's property.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventCellMessage, global::com.velretor.nplay.proto.EventCellMessage.Builder> internal__static_EventCellMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Public root descriptor for the whole file. The getter only returns the backing field. Any
    /// outside access first triggers the static constructor, so callers receive the value the
    /// callback stored. Inside the callback, every MessageTypes lookup goes through this same
    /// property, which is why the backing field is set before anything else there.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field for Descriptor. It is assigned in one place only, the first statement of the
    /// assigner callback, with the FileDescriptor the library builds from descriptorData, and
    /// nothing in this class reassigns it afterward.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain. Its steps must stay in order: decode the bytes,
    /// define the callback without running it, then call InternalBuildGeneratedFileFrom, which
    /// parses the bytes, resolves them against the dependency descriptors and only then runs the
    /// callback. If anything here throws, from malformed Base64 to a failure inside the callback,
    /// the runtime wraps it in a TypeInitializationException. A failed static constructor is not
    /// retried, so every later use of the class throws again.
    /// </summary>
    static gsystem() {
      // Turns the Base64 text into the serialized file descriptor. The pieces are joined with
      // string.Concat before decoding, so a piece boundary does not have to fall on a
      // four-character group; only the joined text must be valid Base64, or FromBase64String
      // throws FormatException. The bytes are not examined here. Every MessageTypes index and name
      // list in the callback depends on the message order and field order these bytes declare, so
      // the text and the callback can only change together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1nc3lzdGVtLnByb3RvGiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29wdGlv",
            "bnMucHJvdG8aDGRlZmluZS5wcm90byLIFAoNU3lzdGVtTWVzc2FnZRIfCgdj",
            "b21tYW5kGAEgAigOMg4uU3lzdGVtQ29tbWFuZBImCg9tc2dMb2dpblJlcXVl",
            "c3QYAiABKAsyDS5Mb2dpblJlcXVlc3QSKAoQbXNnTG9naW5SZXNwb25zZRgD",
            "IAEoCzIOLkxvZ2luUmVzcG9uc2USJAoObXNnQ2xpZW50SW5mb3IYBCABKAsy",
            "DC5DbGllbnRJbmZvchIYCghtc2dFcnJvchgFIAEoCzIGLkVycm9yEiwKEm1z",
            "Z0dpZnRjb2RlUmVxdWVzdBgGIAEoCzIQLkdpZnRjb2RlUmVxdWVzdBIkCg5t",
            "c2dVcGRhdGVNb25leRgHIAEoCzIMLlVwZGF0ZU1vbmV5Eh0KB21zZ1B1c2gY",
            "CCABKAsyDC5QdXNoTWVzc2FnZRIyChVtc2dEYWlseVJld2FyZFJlcXVlc3QY",
            "CSABKAsyEy5EYWlseVJld2FyZFJlcXVlc3QSNAoWbXNnRGFpbHlSZXdhcmRS",
            "ZXNwb25zZRgKIAEoCzIULkRhaWx5UmV3YXJkUmVzcG9uc2USNgoXbXNnTG9n",
            "aW5GYWNlQm9va1JlcXVlc3QYCyABKAsyFS5Mb2dpbkZhY2VCb29rUmVxdWVz",
            "dBIsChJtc2dSZWdpc3RlclJlcXVlc3QYDCABKAsyEC5SZWdpc3RlclJlcXVl",
            "c3QSMgoVbXNnTG9naW5HYW1lSWRSZXF1ZXN0GA0gASgLMhMuTG9naW5HYW1l",
            "SWRSZXF1ZXN0EioKEW1zZ1B1c2hTTVNNZXNzYWdlGA4gASgLMg8uUHVzaFNN",
            "U01lc3NhZ2USNAoWbXNnUHVzaFBvc3RXYWxsTWVzc2FnZRgPIAEoCzIULlB1",
            "c2hQb3N0V2FsbE1lc3NhZ2USNAoWbXNnU2VuZEludml0ZUZCTWVzc2FnZRgQ",
            "IAEoCzIULlNlbmRJbnZpdGVGQk1lc3NhZ2USMAoUbXNnTGlzdEV2ZW50UmVz",
            "cG9uc2UYESABKAsyEi5MaXN0RXZlbnRSZXNwb25zZRIrChByZWNvbm5lY3RS",
            "ZXF1ZXN0GBUgASgLMhEuUmVjb25uZWN0UmVxdWVzdBI0ChZtc2dMaXN0TWFp",
            "bEJveFJlc3BvbnNlGBYgASgLMhQuTGlzdE1haWxCb3hSZXNwb25zZRI2Chdt",
            "c2dDb3VudE1haWxCb3hSZXNwb25zZRgXIAEoCzIVLkNvdW50TWFpbEJveFJl",
            "c3BvbnNlEiwKEm1zZ1JlYWRNYWlsTWVzc2FnZRgYIAEoCzIQLlJlYWRNYWls",
            "TWVzc2FnZRIwChRtc2dEZWxldGVNYWlsTWVzc2FnZRgZIAEoCzISLkRlbGV0",
            "ZU1haWxNZXNzYWdlEjwKGm1zZ01haWxSZWNlaXZlTmNvaW5NZXNzYWdlGBog",
            "ASgLMhguTWFpbFJlY2VpdmVOY29pbk1lc3NhZ2USOgoZbXNnTG9naW5HYW1l",
            "Q2VudGVyUmVxdWVzdBgbIAEoCzIXLkxvZ2luR2FtZUNlbnRlclJlcXVlc3QS",
            "LgoTbXNnQXBwc0ZseWVyTWVzc2FnZRgeIAEoCzIRLkFwcHNGbHllck1lc3Nh",
            "Z2USLAoSbXNnVXBkYXRlSVBNZXNzYWdlGB8gASgLMhAuVXBkYXRlSVBNZXNz",
            "YWdlEjIKFW1zZ1ZpZGVvSW5jZW50TWVzc2FnZRgiIAEoCzITLlZpZGVvSW5j",
            "ZW50TWVzc2FnZRI5Chxtc2dMaXN0TWFpbEJveFJlcXVlc3RNZXNzYWdlGCMg",
            "ASgLMhMuTGlzdE1haWxCb3hSZXF1ZXN0Ei4KE21zZ1B1c2hMb2NhbE1lc3Nh",
            "Z2UYJCABKAsyES5QdXNoTG9jYWxNZXNzYWdlEjQKFm1zZ0ZlZWRiYWNrVXNl",
            "ck1lc3NhZ2UYKSABKAsyFC5GZWVkYmFja1VzZXJNZXNzYWdlEj4KG21zZ0Zy",
            "ZWVOY29pblJlc3BvbnNlTWVzc2FnZRgqIAEoCzIZLkZyZWVOY29pblJlc3Bv",
            "bnNlTWVzc2FnZRI8Chptc2dGcmVlTmNvaW5SZXF1ZXN0TWVzc2FnZRgrIAEo",
            "CzIYLkZyZWVOY29pblJlcXVlc3RNZXNzYWdlEkIKHW1zZ0ZlZWRiYWNrVXNl",
            "clJlcXVlc3RNZXNzYWdlGCwgASgLMhsuRmVlZGJhY2tVc2VyUmVxdWVzdE1l",
            "c3NhZ2USQgodbXNnU3lzdGVtTm90aWZpY2F0aW9uUmVzcG9uc2UYLSABKAsy",
            "Gy5TeXN0ZW1Ob3RpZmljYXRpb25SZXNwb25zZRI8Chptc2dDbGllbnRBY3Rp",
            "b25JbmZvTWVzc2FnZRguIAEoCzIYLkNsaWVudEFjdGlvbkluZm9NZXNzYWdl",
            "EjQKFm1zZ0V2ZW50UmVxdWVzdE1lc3NhZ2UYLyABKAsyFC5FdmVudFJlcXVl",
            "c3RNZXNzYWdlEjwKGm1zZ0NoYW5nZU5YdVJlcXVlc3RNZXNzYWdlGDAgASgL",
            "MhguQ2hhbmdlTlh1UmVxdWVzdE1lc3NhZ2USPgobbXNnQ2hhbmdlR2lmdFJl",
            "cXVlc3RNZXNzYWdlGDEgASgLMhkuQ2hhbmdlR2lmdFJlcXVlc3RNZXNzYWdl",
            "EjYKF21zZ0V2ZW50UmVzcG9uc2VNZXNzYWdlGDIgASgLMhUuRXZlbnRSZXNw",
            "b25zZU1lc3NhZ2USJAoObXNnQ29kZU1lc3NhZ2UYNSABKAsyDC5Db2RlTWVz",
            "c2FnZRIkCg5tc2dOb3RpTWVzc2FnZRg2IAEoCzIMLk5vdGlNZXNzYWdlEjQK",
            "Fm1zZ1NwZWNpYWxEZWFsc01lc3NhZ2UYNyABKAsyFC5TcGVjaWFsRGVhbHNN",
            "ZXNzYWdlEikKD21pbmlHYW1lR2V0SW5mbxg4IAEoCzIQLk1pbmlHYW1lR2V0",
            "SW5mbxItChFqYWNrcG90R2V0SGlzdG9yeRg5IAEoCzISLkphY2twb3RHZXRI",
            "aXN0b3J5EisKEGphY2twb3RHZXREZXRhaWwYOiABKAsyES5KYWNrcG90R2V0",
            "RGV0YWlsEiUKDXRhaVhpdUNoYXRCb3gYOyABKAsyDi5UYWlYaXVDaGF0Qm94",
            "Ei8KEnRhaVhpdUdldEhpc3RvcnlWMhg8IAEoCzITLlRhaVhpdUdldEhpc3Rv",
            "cnlWMhItChF0YWlYaXVHZXRSZXN1bHRWMhg9IAEoCzISLlRhaVhpdUdldFJl",
            "c3VsdFYyEiUKDXRhaVhpdVJ1bGVzVjIYPiABKAsyDi5UYWlYaXVSdWxlc1Yy",
            "EiEKC3RhaVhpdUJldFYyGD8gASgLMgwuVGFpWGl1QmV0VjISLQoRdGFpWGl1",
            "R2V0RGV0YWlsVjIYQCABKAsyEi5UYWlYaXVHZXREZXRhaWxWMhIoChBtc2dX",
            "ZWJCYW5uZXJMaW5rGEEgASgLMg4uV2ViQmFubmVyTGluaxI4Chhtc2dFdmVu",
            "dE9wZXJhdGlvbk1lc3NhZ2UYQiABKAsyFi5FdmVudE9wZXJhdGlvbk1lc3Nh",
            "Z2UilQEKDExvZ2luUmVxdWVzdBINCgV0b2tlbhgBIAEoCRITCgtkZXZpY2VU",
            "b2tlbhgCIAEoCRIgCgh1c2VySW5mbxgDIAEoCzIOLkxvZ2luVXNlckluZm8S",
            "IAoKY2xpZW50SW5mbxgEIAEoCzIMLkNsaWVudEluZm9yEh0KCWxvZ2luVHlw",
            "ZRgFIAEoDjIKLkxvZ2luVHlwZSKfAQoNTG9naW5Vc2VySW5mbxIQCgh1c2Vy",
            "TmFtZRgBIAEoCRITCgtkaXNwbGF5TmFtZRgCIAEoCRIQCghhdmF0YVVybBgD",
            "IAEoCRIPCgdlbWFpbElkGAQgASgJEhEKCWZpcnN0TmFtZRgFIAEoCRIQCghs",
            "YXN0TmFtZRgGIAEoCRIQCghmdWxsTmFtZRgHIAEoCRINCgV0b2tlbhgIIAEo",
            "CSJhCg1Mb2dpblJlc3BvbnNlEg4KBnJlc3VsdBgBIAEoBRIPCgdjb250ZW50",
            "GAIgASgJEg0KBXRva2VuGAMgASgJEhAKCHVzZXJuYW1lGAQgASgJEg4KBnVz",
            "ZXJJZBgFIAEoBSKbAQoLQ2xpZW50SW5mb3ISEAoIcHJvdmlkZXIYASABKAUS",
            "DwoHdmVyc2lvbhgCIAEoCRIKCgJvcxgDIAEoCRIQCghkZXZpY2VJZBgEIAEo",
            "CRINCgVtb2RlbBgFIAEoCRIQCghidW5kbGVJZBgGIAEoCRITCgtkZXZpY2VN",
            "b2RlbBgHIAEoCRIVCg1zb2Z0d2FyZU1vZGVsGAggASgJIhYKBUVycm9yEg0K",
            "BWVycm9yGAEgASgJIiMKD0dpZnRjb2RlUmVxdWVzdBIQCghnaWZ0Y29kZRgB",
            "IAEoCSJlCgtVcGRhdGVNb25leRIOCgZ1c2VySWQYASABKAUSDQoFbW9uZXkY",
            "AiABKAMSEQoJdXNlck1vbmV5GAMgASgDEg8KB2NvbnRlbnQYBCABKAkSEwoL",
            "aXNTaG93TW9uZXkYBSABKAgiRQoLUHVzaE1lc3NhZ2USDwoHY29udGVudBgB",
            "IAEoCRIMCgRsaW5rGAIgASgJEhcKBHR5cGUYAyABKA4yCS5QdXNoVHlwZSIp",
            "ChJEYWlseVJld2FyZFJlcXVlc3QSEwoLYWN0aXZlSW5kZXgYASABKAUiiwEK",
            "E0RhaWx5UmV3YXJkUmVzcG9uc2USEgoKZGFpbHlsb2dpbhgBIAEoBRIMCgRk",
            "YXkxGAIgASgFEgwKBGRheTIYAyABKAUSDAoEZGF5MxgEIAEoBRIMCgRkYXk0",
            "GAUgASgFEgwKBGRheTUYBiABKAUSDAoEZGF5NhgHIAEoBRIMCgRkYXk3GAgg",
            "ASgFIhYKFExvZ2luRmFjZUJvb2tSZXF1ZXN0IhEKD1JlZ2lzdGVyUmVxdWVz",
            "dCIUChJMb2dpbkdhbWVJZFJlcXVlc3QiEAoOUHVzaFNNU01lc3NhZ2UiFQoT",
            "UHVzaFBvc3RXYWxsTWVzc2FnZSIVChNTZW5kSW52aXRlRkJNZXNzYWdlIvMB",
            "ChFMaXN0RXZlbnRSZXNwb25zZRIvCglsaXN0RXZlbnQYASADKAsyHC5MaXN0",
            "RXZlbnRSZXNwb25zZS5MaXN0RXZlbnQarAEKCUxpc3RFdmVudBINCgV0aXRs",
            "ZRgBIAEoCRITCgtkZXNjcmlwdGlvbhgCIAEoCRISCgppbWFnZVNtYWxsGAMg",
            "ASgJEhIKCmltYWdlTGFyZ2UYBCABKAkSEQoJaW1hZ2VGdWxsGAUgASgJEgsK",
            "A3VybBgGIAEoCRIfCgphY3Rpb25UeXBlGAcgASgOMgsuQWN0aW9uVHlwZRIS",
            "CgpidXR0b25UZXh0GAggASgJIiIKEFJlY29ubmVjdFJlcXVlc3QSDgoGdXNl",
            "cklkGAEgASgFIqgBChNMaXN0TWFpbEJveFJlc3BvbnNlEiAKC2xpc3RNYWls",
            "VGFiGAEgAygLMgsuTWFpbEJveFRhYhIhCgttYWlsQm94VHlwZRgCIAEoDjIM",
            "Lk1haWxCb3hUeXBlEhEKCXBhZ2VJbmRleBgDIAEoBRIQCghwYWdlU2l6ZRgE",
            "IAEoBRInCg5tYWlsQm94Q29udGVudBgFIAMoCzIPLk1haWxCb3hDb250ZW50",
            "Ik0KCk1haWxCb3hUYWISDQoFY291bnQYASABKAUSIQoLbWFpbEJveFR5cGUY",
            "AiABKA4yDC5NYWlsQm94VHlwZRINCgV0aXRsZRgDIAEoCSK2AQoOTWFpbEJv",
            "eENvbnRlbnQSCgoCaWQYASABKAUSDQoFaW1hZ2UYAiABKAkSDQoFdGl0bGUY",
            "AyABKAkSDAoEZGF0ZRgEIAEoCRIYChBzaG9ydERlc2NyaXB0aW9uGAUgASgJ",
            "EhIKCmV4cGlyZURhdGUYBiABKAkSDQoFbW9uZXkYByABKAUSHgoGc3RhdHVz",
            "GAggASgOMg4uTWFpbEJveFN0YXR1cxIPCgdjb250ZW50GAkgASgJIhYKFENv",
            "dW50TWFpbEJveFJlc3BvbnNlIhEKD1JlYWRNYWlsTWVzc2FnZSJsChFEZWxl",
            "dGVNYWlsTWVzc2FnZRIOCgZtYWlsSWQYASABKAUSIQoLbWFpbEJveFR5cGUY",
            "AiABKA4yDC5NYWlsQm94VHlwZRIQCghpc1N1Y2NlcxgDIAEoCBISCgpsaXN0",
            "TWFpbElkGAQgAygFIl4KF01haWxSZWNlaXZlTmNvaW5NZXNzYWdlEg4KBm1h",
            "aWxJZBgBIAEoBRIhCgttYWlsQm94VHlwZRgCIAEoDjIMLk1haWxCb3hUeXBl",
            "EhAKCGlzU3VjY2VzGAMgASgIIhgKFkxvZ2luR2FtZUNlbnRlclJlcXVlc3Qi",
            "EgoQQXBwc0ZseWVyTWVzc2FnZSIyCg9VcGRhdGVJUE1lc3NhZ2USEQoJaXBB",
            "ZGRyZXNzGAEgASgJEgwKBHBvcnQYAiABKAUiXAoSVmlkZW9JbmNlbnRNZXNz",
            "YWdlEhoKEmlzQ2hlY2tXYXRjaFN0YXR1cxgBIAEoCBINCgV0b2tlbhgCIAEo",
            "CRIOCgZpc1ZpZXcYAyABKAgSCwoDbXNnGAQgASgJIkoKEkxpc3RNYWlsQm94",
            "UmVxdWVzdBIhCgttYWlsQm94VHlwZRgBIAEoDjIMLk1haWxCb3hUeXBlEhEK",
            "CXBhZ2VJbmRleBgCIAEoBSISChBQdXNoTG9jYWxNZXNzYWdlIhUKE0ZlZWRi",
            "YWNrVXNlck1lc3NhZ2UizgMKGEZyZWVOY29pblJlc3BvbnNlTWVzc2FnZRIq",
            "CgtyZXF1ZXN0VHlwZRgBIAEoDjIVLkZyZWVOY29pblJlcXVlc3RUeXBlEiIK",
            "BGxpc3QYAiADKAsyFC5GcmVlTmNvaW5UYWJNZXNzYWdlEiUKDWZyZWVOY29p",
            "blR5cGUYAyABKA4yDi5GcmVlTmNvaW5UeXBlEhIKCm9ydGhlckRlc2MYBCAB",
            "KAkSKQoHYmVuZWZpdBgFIAMoCzIYLkZyZWVOY29pbkJlbmVmaXRNZXNzYWdl",
            "EhIKCmlzUmVjZWl2ZWQYBiABKAgSKQoLZGFpbHlSZXdhcmQYByABKAsyFC5E",
            "YWlseVJld2FyZFJlc3BvbnNlEjEKC29ubGluZUV2ZW50GAggAygLMhwuRnJl",
            "ZU5jb2luT25saW5lRXZlbnRNZXNzYWdlEikKB25ld1VzZXIYCSADKAsyGC5G",
            "cmVlTmNvaW5CZW5lZml0TWVzc2FnZRIsCgpkYWlseVF1ZXN0GAogAygLMhgu",
            "RnJlZU5jb2luQmVuZWZpdE1lc3NhZ2USMQoPYWNoaXZlbWVudEV2ZW50GAsg",
            "AygLMhguRnJlZU5jb2luQmVuZWZpdE1lc3NhZ2UihgEKE0ZyZWVOY29pblRh",
            "Yk1lc3NhZ2USCgoCaWQYASABKAUSDQoFdGl0bGUYAiABKAkSHAoEdHlwZRgD",
            "IAEoDjIOLkZyZWVOY29pblR5cGUSDgoGc3RhdHVzGAQgASgIEiYKCmlzUmVj",
            "ZWl2ZWQYBSABKA4yEi5SZWNlaXZlU3RhdHVzVHlwZSJCChdGcmVlTmNvaW5C",
            "ZW5lZml0TWVzc2FnZRInCgpkZXRhaWxMaXN0GAEgASgLMhMuRGV0YWlsTGlz",
            "dFJlc3BvbnNlIvQBChJEZXRhaWxMaXN0UmVzcG9uc2USDwoHcXVlc3RJZBgB",
            "IAEoBRIQCghnYW1lbmFtZRgCIAEoCRINCgV0aXRsZRgDIAEoCRITCgtkZXNj",
            "cmlwdGlvbhgEIAEoCRISCgpuY29pblZhbHVlGAUgASgFEhIKCmFjdGlvblR5",
            "cGUYBiABKAUSFQoNY29tcGxldGVRdWVzdBgHIAEoBRISCgp0b3RhbFF1ZXN0",
            "GAggASgFEhMKC2NvbXBsZXRlTXNnGAkgASgJEg4KBnN0YXR1cxgKIAEoCBIf",
            "CgphY3Rpb25MaW5rGAsgASgOMgsuQWN0aW9uVHlwZSK9AQobRnJlZU5jb2lu",
            "T25saW5lRXZlbnRNZXNzYWdlEg8KB3F1ZXN0SWQYASABKAUSDQoFdGl0bGUY",
            "AiABKAkSDAoEdGltZRgDIAEoBRITCgt0aW1lUGxheWluZxgEIAEoBRISCgpu",
            "Y29pblZhbHVlGAUgASgFEiYKCmlzUmVjZWl2ZWQYBiABKA4yEi5SZWNlaXZl",
            "U3RhdHVzVHlwZRIfCgphY3Rpb25MaW5rGAcgASgOMgsuQWN0aW9uVHlwZSJ/",
            "ChdGcmVlTmNvaW5SZXF1ZXN0TWVzc2FnZRIqCgtyZXF1ZXN0VHlwZRgBIAEo",
            "DjIVLkZyZWVOY29pblJlcXVlc3RUeXBlEiUKDWZyZWVOY29pblR5cGUYAiAB",
            "KA4yDi5GcmVlTmNvaW5UeXBlEhEKCXJlcXVlc3RJZBgDIAEoBSIcChpGZWVk",
            "YmFja1VzZXJSZXF1ZXN0TWVzc2FnZSJKChpTeXN0ZW1Ob3RpZmljYXRpb25S",
            "ZXNwb25zZRIUCgxjb3VudE1haWxib3gYASABKAUSFgoOY291bnRGcmVlTmNv",
            "aW4YAiABKAUiGQoXQ2xpZW50QWN0aW9uSW5mb01lc3NhZ2UidgoTRXZlbnRS",
            "ZXF1ZXN0TWVzc2FnZRIpCgtyZXF1ZXN0VHlwZRgBIAEoDjIULkVudW1FdmVu",
            "UmVxdWVzdFR5cGUSIQoJZXZlbnRUeXBlGAIgASgOMg4uRW51bUV2ZW50VHlw",
            "ZRIRCglyZXF1ZXN0SWQYAyABKAUiGQoXQ2hhbmdlTlh1UmVxdWVzdE1lc3Nh",
            "Z2UiGgoYQ2hhbmdlR2lmdFJlcXVlc3RNZXNzYWdlIpIBChRFdmVudFJlc3Bv",
            "bnNlTWVzc2FnZRIqCgxyZXNwb25zZVR5cGUYASABKA4yFC5FbnVtRXZlblJl",
            "cXVlc3RUeXBlEiQKCWxpc3RFdmVudBgCIAEoCzIRLkV2ZW50TGlzdE1lc3Nh",
            "Z2USKAoLZGV0YWlsRXZlbnQYAyABKAsyEy5FdmVudERldGFpbE1lc3NhZ2Ui",
            "NgoQRXZlbnRMaXN0TWVzc2FnZRIiCghsaXN0VGFicxgBIAMoCzIQLkV2ZW50",
            "VGFiTWVzc2FnZSJfCg9FdmVudFRhYk1lc3NhZ2USDwoHZXZlbnRJZBgBIAEo",
            "BRINCgV0aXRsZRgCIAEoCRIcCgR0eXBlGAMgASgOMg4uRW51bUV2ZW50VHlw",
            "ZRIOCgZzdGF0dXMYBCABKAgiZQoSRXZlbnREZXRhaWxNZXNzYWdlEiQKDHJl",
            "c3BvbnNlVHlwZRgBIAEoDjIOLkVudW1FdmVudFR5cGUSKQoMZGV0YWlsQmFu",
            "bmVyGAIgASgLMhMuRXZlbnRCYW5uZXJNZXNzYWdlInAKEkV2ZW50QmFubmVy",
            "TWVzc2FnZRINCgV0aXRsZRgBIAEoCRINCgVpbWFnZRgCIAEoCRIbCgZhY3Rp",
            "b24YAyABKA4yCy5BY3Rpb25UeXBlEgsKA3VybBgEIAEoCRISCgpidXR0b25U",
            "ZXh0GAUgASgJIkAKC0NvZGVNZXNzYWdlEhMKC3JlcXVlc3RUeXBlGAEgASgF",
            "EgwKBGNvZGUYAiABKAkSDgoGZXhwaXJlGAMgASgFIp8BCgtOb3RpTWVzc2Fn",
            "ZRIhCgRzaG9wGAEgAygLMhMuTm90aWZpY2F0aW9uU3RhdHVzEiIKBWV2ZW50",
            "GAIgAygLMhMuTm90aWZpY2F0aW9uU3RhdHVzEiEKBG1haWwYAyADKAsyEy5O",
            "b3RpZmljYXRpb25TdGF0dXMSJgoJZnJlZU5jb2luGAQgAygLMhMuTm90aWZp",
            "Y2F0aW9uU3RhdHVzIkMKEk5vdGlmaWNhdGlvblN0YXR1cxIKCgJpZBgBIAEo",
            "BRIhCgZzdGF0dXMYAiABKA4yES5Ob3RpZnlTdGF0dXNUeXBlIoYBChNTcGVj",
            "aWFsRGVhbHNNZXNzYWdlEg0KBXRpdGxlGAEgASgJEg8KB3BlcmNlbnQYAiAB",
            "KAkSEAoIbmV3VmFsdWUYAyABKAkSEAoIb2xkVmFsdWUYBCABKAkSGAoQc3Bl",
            "Y2lhbE1vbmV5VHlwZRgFIAEoCRIRCgljb3VudERvd24YBiABKAUiNQoPTWlu",
            "aUdhbWVHZXRJbmZvEg4KBmdhbWVpZBgBIAMoBRISCgpyZW1haW5UaW1lGAIg",
            "AygFIkIKEUphY2twb3RHZXRIaXN0b3J5Eg4KBmdhbWVpZBgBIAEoBRIdCgdo",
            "aXN0b3J5GAIgAygLMgwuSmFja3BvdEluZm8iYwoLSmFja3BvdEluZm8SEwoL",
            "ZGlzcGxheU5hbWUYASABKAkSDAoEdGltZRgCIAEoCRIPCgdqYWNrcG90GAMg",
            "ASgJEg8KB3dpbkdvbGQYBCABKAMSDwoHYmV0R29sZBgFIAEoBSKQAQoQSmFj",
            "a3BvdEdldERldGFpbBIOCgZnYW1laWQYASABKAUSDwoHamFja3BvdBgCIAEo",
            "AxISCgpyZW1haW5UaW1lGAMgASgFEhAKCGltYWdlRGVzGAQgASgJEhMKC2Rl",
            "c2NyaXB0aW9uGAUgASgJEg8KB2JldEdvbGQYBiADKAUSDwoHd2luR29sZBgH",
            "IAMoAyKhAQoNVGFpWGl1Q2hhdEJveBIOCgZnYW1lSWQYASABKAUSFwoPZ3Vl",
            "c3NSZXN1bHRUeXBlGAIgASgFEhUKDXRvdGFsR3Vlc3NNYXgYAyABKAUSFQoN",
            "dG90YWxHdWVzc01pbhgEIAEoBRIQCghtZXNzYWdlcxgFIAEoCRInCgtjaGF0",
            "Qm94SW5mbxgGIAMoCzISLlRhaVhpdUNoYXRCb3hJbmZvIkcKEVRhaVhpdUNo",
            "YXRCb3hJbmZvEg4KBnVzZXJJZBgBIAEoBRIQCgh1c2VyTmFtZRgCIAEoCRIQ",
            "CghtZXNzYWdlcxgDIAEoCSJFChJUYWlYaXVHZXRIaXN0b3J5VjISDgoGZ2Ft",
            "ZUlkGAEgASgFEh8KB2hpc3RvcnkYAiADKAsyDi5UYWlYaXVIaXN0b3J5InoK",
            "DVRhaVhpdUhpc3RvcnkSDwoHc2Vzc2lvbhgBIAEoAxIPCgdiZXRUeXBlGAIg",
            "ASgIEhAKCGJldE5Db2luGAMgASgDEg4KBnN0YXR1cxgEIAEoBRIQCgh3aW5O",
            "Q29pbhgFIAEoAxITCgtyZWZ1bmROQ29pbhgGIAEoAyJtChFUYWlYaXVHZXRS",
            "ZXN1bHRWMhIOCgZzdGF0dXMYASABKAUSEAoId2luTkNvaW4YAiABKAMSEwoL",
            "cmVmdW5kTkNvaW4YAyABKAMSEQoJdXNlck1vbmV5GAQgASgDEg4KBnBvaW50",
            "cxgFIAMoBSIdCg1UYWlYaXVSdWxlc1YyEgwKBHJ1bGUYASABKAkiUQoLVGFp",
            "WGl1QmV0VjISDgoGdXNlcklkGAEgASgFEg8KB2JldFR5cGUYAiABKAgSEAoI",
            "YmV0TkNvaW4YAyABKAMSDwoHc2Vzc2lvbhgEIAEoAyKGAgoRVGFpWGl1R2V0",
            "RGV0YWlsVjISDwoHc2Vzc2lvbhgBIAEoAxIVCg10b3RhbE5Db2luTWF4GAIg",
            "ASgDEhUKDXRvdGFsTmNvaW5NaW4YAyABKAMSFAoMcG9pbnRIaXN0b3J5GAQg",
            "AygFEhQKDGJldE5Db2luTGlzdBgFIAMoAxIQCghiZXROQ29pbhgGIAEoAxIP",
            "CgdiZXRUeXBlGAcgASgIEg4KBnBvaW50cxgIIAMoBRIMCgR0aW1lGAkgAygF",
            "EhMKC3JlZnVuZE5Db2luGAogASgDEhcKD3RvdGFsVXNlckJldE1heBgLIAEo",
            "BRIXCg90b3RhbFVzZXJCZXRNaW4YDCABKAUiOgoNV2ViQmFubmVyTGluaxIW",
            "Cg5hdXRvQ2hhbmdlVGltZRgBIAEoAhIRCglpbWFnZUxpbmsYAiADKAkitgIK",
            "FUV2ZW50T3BlcmF0aW9uTWVzc2FnZRIPCgdjb21tYW5kGAEgASgFEg8KB3F1",
            "ZXN0SWQYAiABKAUSDgoGY2VsbElkGAMgASgFEg0KBXRpdGxlGAQgASgJEhUK",
            "DWV2ZW50UnVsZURlc2MYBSABKAkSEQoJZXZlbnRUaW1lGAYgASgFEhUKDXRp",
            "bWVSZWdlblJvbGwYByABKAUSDwoHbnVtUm9sbBgIIAEoBRIjCghsaXN0Q2Vs",
            "bBgJIAMoCzIRLkV2ZW50Q2VsbE1lc3NhZ2USGAoQY3VycmVudFVzZXJJbmRl",
            "eBgKIAEoBRIVCg1iYWNrZ3JvdW5kVXJsGAsgASgJEg8KB2RpY2VOdW0YDCAB",
            "KAUSIwoIY2VsbEluZm8YDSABKAsyES5FdmVudENlbGxNZXNzYWdlIuQCChBF",
            "dmVudENlbGxNZXNzYWdlEhEKCWNlbGxJbmRleBgBIAEoBRIOCgZjZWxsSWQY",
            "AiABKAUSEAoIZ2lmdFR5cGUYAyABKAUSDwoHZXZlbnRJZBgEIAEoBRIRCgll",
            "dmVudERlc2MYBSABKAkSGQoRcXVlc3ROdW1Db21wbGV0ZWQYBiABKAUSFQoN",
            "cXVlc3ROdW1Ub3RhbBgHIAEoBRIYChBxdWVzdERlc2NyaXB0aW9uGAggASgJ",
            "EhoKEnF1ZXN0Q3VycmVudFN0YXR1cxgJIAEoBRISCgpxdWVzdFZhbHVlGAog",
            "ASgDEhUKDWV2ZW50TW9yZURlc2MYCyABKAkSEgoKYWN0aW9uVHlwZRgMIAEo",
            "BRIRCglpbWFnZVBhdGgYDSABKAkSFQoNaW1hZ2VQYXRoRnVsbBgOIAEoCRIV",
            "Cg1pbWFnZVRleHREZXNjGA8gASgJEg8KB3NraXBQYXkYECABKAM="));
      // The library runs this callback once it has built a FileDescriptor from the bytes. It
      // receives that root and is the only code that assigns the 141 static fields of this class:
      // the root plus 70 descriptor and table pairs. Its return value is the extension registry
      // the library uses to interpret extensions, such as custom options, recorded in the same
      // bytes. Building that registry here lets it include this file's own extensions alongside
      // those of both dependencies.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first. Descriptor reads this field, and every following line reaches the
        // message list through Descriptor, so any lookup moved above this assignment would
        // dereference null and throw NullReferenceException.
        descriptor = root;
        // MessageTypes holds the file's top-level messages in the order they are declared, so
        // index 0 is the first one. All lookups in this callback are positional. If the serialized
        // descriptor gained a message in the middle without the indices here being shifted, every
        // later field would hold another message's descriptor, and each accessor table would be
        // paired with the wrong class.
        internal__static_SystemMessage__Descriptor = Descriptor.MessageTypes[0];
        // Builds SystemMessage's accessor table. The names are matched to the descriptor's fields
        // by position, not by field number: Command pairs with the first field, MsgLoginRequest
        // with the second, and MsgEventOperationMessage, the 53rd and last name, with the 53rd
        // field. The library looks each name up as a property, by reflection, on SystemMessage and
        // its Builder. A name must therefore match the C# property exactly, case included, for
        // example MsgPush rather than a name built from the type it holds.
        internal__static_SystemMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SystemMessage, global::com.velretor.nplay.proto.SystemMessage.Builder>(internal__static_SystemMessage__Descriptor,
                new string[] { "Command", "MsgLoginRequest", "MsgLoginResponse", "MsgClientInfor", "MsgError", "MsgGiftcodeRequest", "MsgUpdateMoney", "MsgPush", "MsgDailyRewardRequest", "MsgDailyRewardResponse", "MsgLoginFaceBookRequest", "MsgRegisterRequest", "MsgLoginGameIdRequest", "MsgPushSMSMessage", "MsgPushPostWallMessage", "MsgSendInviteFBMessage", "MsgListEventResponse", "ReconnectRequest", "MsgListMailBoxResponse", "MsgCountMailBoxResponse", "MsgReadMailMessage", "MsgDeleteMailMessage", "MsgMailReceiveNcoinMessage", "MsgLoginGameCenterRequest", "MsgAppsFlyerMessage", "MsgUpdateIPMessage", "MsgVideoIncentMessage", "MsgListMailBoxRequestMessage", "MsgPushLocalMessage", "MsgFeedbackUserMessage", "MsgFreeNcoinResponseMessage", "MsgFreeNcoinRequestMessage", "MsgFeedbackUserRequestMessage", "MsgSystemNotificationResponse", "MsgClientActionInfoMessage", "MsgEventRequestMessage", "MsgChangeNXuRequestMessage", "MsgChangeGiftRequestMessage", "MsgEventResponseMessage", "MsgCodeMessage", "MsgNotiMessage", "MsgSpecialDealsMessage", "MiniGameGetInfo", "JackpotGetHistory", "JackpotGetDetail", "TaiXiuChatBox", "TaiXiuGetHistoryV2", "TaiXiuGetResultV2", "TaiXiuRulesV2", "TaiXiuBetV2", "TaiXiuGetDetailV2", "MsgWebBannerLink", "MsgEventOperationMessage", });
        // A worked example of the positional match for LoginRequest: Token pairs with the first
        // field in the descriptor's field list, DeviceToken with the second, UserInfo with the
        // third, ClientInfo with the fourth and LoginType with the fifth. Swapping UserInfo and
        // ClientInfo in this array would bind each field's accessor to the other field's property,
        // so access through the descriptor would reach the wrong value or fail.
        internal__static_LoginRequest__Descriptor = Descriptor.MessageTypes[1];
        internal__static_LoginRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginRequest, global::com.velretor.nplay.proto.LoginRequest.Builder>(internal__static_LoginRequest__Descriptor,
                new string[] { "Token", "DeviceToken", "UserInfo", "ClientInfo", "LoginType", });
        // LoginUserInfo is fetched at index 2 and has a Token property of its own, as do
        // LoginRequest and LoginResponse. Each table resolves its names only against its own
        // class, so a name shared by several message types stands for separate properties, one per
        // class, not for a single shared value.
        internal__static_LoginUserInfo__Descriptor = Descriptor.MessageTypes[2];
        internal__static_LoginUserInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginUserInfo, global::com.velretor.nplay.proto.LoginUserInfo.Builder>(internal__static_LoginUserInfo__Descriptor,
                new string[] { "UserName", "DisplayName", "AvataUrl", "EmailId", "FirstName", "LastName", "FullName", "Token", });
        // LoginResponse is at index 3, with its names, Result through UserId, in field order.
        // Username here has a lower-case n, while LoginUserInfo uses UserName. Each table must use
        // the spelling its own class declares, because the reflection lookup is case-sensitive.
        internal__static_LoginResponse__Descriptor = Descriptor.MessageTypes[3];
        internal__static_LoginResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginResponse, global::com.velretor.nplay.proto.LoginResponse.Builder>(internal__static_LoginResponse__Descriptor,
                new string[] { "Result", "Content", "Token", "Username", "UserId", });
        // ClientInfor is at index 4 and is used with that exact spelling in the type arguments.
        // Its eight names, Provider through SoftwareModel, are resolved against ClientInfor and
        // its Builder. LoginRequest lists a property called ClientInfo without the r. The two
        // spellings belong to different classes, so neither can be changed here without renaming
        // the matching property too.
        internal__static_ClientInfor__Descriptor = Descriptor.MessageTypes[4];
        internal__static_ClientInfor__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ClientInfor, global::com.velretor.nplay.proto.ClientInfor.Builder>(internal__static_ClientInfor__Descriptor,
                new string[] { "Provider", "Version", "Os", "DeviceId", "Model", "BundleId", "DeviceModel", "SoftwareModel", });
        // Error is at index 5, and its list holds the single name Error_, so its table has one
        // accessor.
        internal__static_Error__Descriptor = Descriptor.MessageTypes[5];
        internal__static_Error__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.Error, global::com.velretor.nplay.proto.Error.Builder>(internal__static_Error__Descriptor,
                new string[] { "Error_", });
        // GiftcodeRequest is at index 6 and has one Giftcode property. Like every top-level type
        // here, its index must equal its position among the top-level messages of the serialized
        // descriptor.
        internal__static_GiftcodeRequest__Descriptor = Descriptor.MessageTypes[6];
        internal__static_GiftcodeRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.GiftcodeRequest, global::com.velretor.nplay.proto.GiftcodeRequest.Builder>(internal__static_GiftcodeRequest__Descriptor,
                new string[] { "Giftcode", });
        // UpdateMoney is at index 7, with UserId, Money, UserMoney, Content and IsShowMoney in
        // field order. UserId and Content also appear in other tables, and each occurrence is
        // looked up separately on its own class.
        internal__static_UpdateMoney__Descriptor = Descriptor.MessageTypes[7];
        internal__static_UpdateMoney__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateMoney, global::com.velretor.nplay.proto.UpdateMoney.Builder>(internal__static_UpdateMoney__Descriptor,
                new string[] { "UserId", "Money", "UserMoney", "Content", "IsShowMoney", });
        // PushMessage is at index 8, with Content, Link and Type in the order its fields are
        // declared. Type is looked up as a property named Type on PushMessage and its Builder,
        // like any other name.
        internal__static_PushMessage__Descriptor = Descriptor.MessageTypes[8];
        internal__static_PushMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushMessage, global::com.velretor.nplay.proto.PushMessage.Builder>(internal__static_PushMessage__Descriptor,
                new string[] { "Content", "Link", "Type", });
        // DailyRewardRequest is at index 9 and has a single name, ActiveIndex.
        internal__static_DailyRewardRequest__Descriptor = Descriptor.MessageTypes[9];
        internal__static_DailyRewardRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DailyRewardRequest, global::com.velretor.nplay.proto.DailyRewardRequest.Builder>(internal__static_DailyRewardRequest__Descriptor,
                new string[] { "ActiveIndex", });
        // DailyRewardResponse is at index 10, with eight names: Dailylogin, then Day1 through
        // Day7. The lower-case l in Dailylogin is part of the name the reflection lookup searches
        // for, so it must match the class's property letter for letter.
        internal__static_DailyRewardResponse__Descriptor = Descriptor.MessageTypes[10];
        internal__static_DailyRewardResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DailyRewardResponse, global::com.velretor.nplay.proto.DailyRewardResponse.Builder>(internal__static_DailyRewardResponse__Descriptor,
                new string[] { "Dailylogin", "Day1", "Day2", "Day3", "Day4", "Day5", "Day6", "Day7", });
        // The message at index 11 is the first one registered with an empty name array, so its
        // accessor table holds no accessors. An empty list fits only a descriptor that declares no
        // fields. If a field is ever added to such a message, its property name has to be added to
        // this array as well, at the position the field takes in the descriptor.
        internal__static_LoginFaceBookRequest__Descriptor = Descriptor.MessageTypes[11];
        internal__static_LoginFaceBookRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginFaceBookRequest, global::com.velretor.nplay.proto.LoginFaceBookRequest.Builder>(internal__static_LoginFaceBookRequest__Descriptor,
                new string[] { });
        // RegisterRequest at index 12 also takes an empty array, as do LoginGameIdRequest at 13
        // and the messages at indices 14 to 16 that follow.
        internal__static_RegisterRequest__Descriptor = Descriptor.MessageTypes[12];
        internal__static_RegisterRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.RegisterRequest, global::com.velretor.nplay.proto.RegisterRequest.Builder>(internal__static_RegisterRequest__Descriptor,
                new string[] { });
        internal__static_LoginGameIdRequest__Descriptor = Descriptor.MessageTypes[13];
        internal__static_LoginGameIdRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginGameIdRequest, global::com.velretor.nplay.proto.LoginGameIdRequest.Builder>(internal__static_LoginGameIdRequest__Descriptor,
                new string[] { });
        internal__static_PushSMSMessage__Descriptor = Descriptor.MessageTypes[14];
        internal__static_PushSMSMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushSMSMessage, global::com.velretor.nplay.proto.PushSMSMessage.Builder>(internal__static_PushSMSMessage__Descriptor,
                new string[] { });
        internal__static_PushPostWallMessage__Descriptor = Descriptor.MessageTypes[15];
        internal__static_PushPostWallMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushPostWallMessage, global::com.velretor.nplay.proto.PushPostWallMessage.Builder>(internal__static_PushPostWallMessage__Descriptor,
                new string[] { });
        internal__static_SendInviteFBMessage__Descriptor = Descriptor.MessageTypes[16];
        internal__static_SendInviteFBMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SendInviteFBMessage, global::com.velretor.nplay.proto.SendInviteFBMessage.Builder>(internal__static_SendInviteFBMessage__Descriptor,
                new string[] { });
        // ListEventResponse is at index 17 and has one name, ListEvent. The property shares its
        // name with the nested ListEvent message type. That is legal only because the nested class
        // sits in the separate Types holder; a member and a nested type with the same name
        // directly inside one class would not compile.
        internal__static_ListEventResponse__Descriptor = Descriptor.MessageTypes[17];
        internal__static_ListEventResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListEventResponse, global::com.velretor.nplay.proto.ListEventResponse.Builder>(internal__static_ListEventResponse__Descriptor,
                new string[] { "ListEvent", });
        // NestedTypes[0] is the first message declared inside ListEventResponse. This line reads
        // the parent descriptor assigned two statements earlier, and the parent field would still
        // be null if this ran before it. The top-level numbering then continues at 18, since the
        // nested type has no place in MessageTypes.
        internal__static_ListEventResponse_ListEvent__Descriptor = internal__static_ListEventResponse__Descriptor.NestedTypes[0];
        internal__static_ListEventResponse_ListEvent__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListEventResponse.Types.ListEvent, global::com.velretor.nplay.proto.ListEventResponse.Types.ListEvent.Builder>(internal__static_ListEventResponse_ListEvent__Descriptor,
                new string[] { "Title", "Description", "ImageSmall", "ImageLarge", "ImageFull", "Url", "ActionType", "ButtonText", });
        internal__static_ReconnectRequest__Descriptor = Descriptor.MessageTypes[18];
        internal__static_ReconnectRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ReconnectRequest, global::com.velretor.nplay.proto.ReconnectRequest.Builder>(internal__static_ReconnectRequest__Descriptor,
                new string[] { "UserId", });
        // ListMailBoxResponse is at index 19 and lists ListMailTab, MailBoxType, PageIndex,
        // PageSize and MailBoxContent. MailBoxContent is both a property name here and the name of
        // the message at index 21. Type arguments and name lists are independent of each other, so
        // renaming the type does not rename the property, or the reverse.
        internal__static_ListMailBoxResponse__Descriptor = Descriptor.MessageTypes[19];
        internal__static_ListMailBoxResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListMailBoxResponse, global::com.velretor.nplay.proto.ListMailBoxResponse.Builder>(internal__static_ListMailBoxResponse__Descriptor,
                new string[] { "ListMailTab", "MailBoxType", "PageIndex", "PageSize", "MailBoxContent", });
        // MailBoxTab is at index 20, with Count, MailBoxType and Title. MailBoxType recurs in
        // several mail-related tables, each time as a property of the class that table belongs to.
        internal__static_MailBoxTab__Descriptor = Descriptor.MessageTypes[20];
        internal__static_MailBoxTab__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MailBoxTab, global::com.velretor.nplay.proto.MailBoxTab.Builder>(internal__static_MailBoxTab__Descriptor,
                new string[] { "Count", "MailBoxType", "Title", });
        // MailBoxContent is at index 21, with nine names from Id to Content. Status comes eighth,
        // after Money, and Content comes last; the library pairs them with the eighth and ninth
        // fields, whatever their field numbers are.
        internal__static_MailBoxContent__Descriptor = Descriptor.MessageTypes[21];
        internal__static_MailBoxContent__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MailBoxContent, global::com.velretor.nplay.proto.MailBoxContent.Builder>(internal__static_MailBoxContent__Descriptor,
                new string[] { "Id", "Image", "Title", "Date", "ShortDescription", "ExpireDate", "Money", "Status", "Content", });
        // CountMailBoxResponse at index 22 and ReadMailMessage at index 23 are both registered
        // with no names.
        internal__static_CountMailBoxResponse__Descriptor = Descriptor.MessageTypes[22];
        internal__static_CountMailBoxResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CountMailBoxResponse, global::com.velretor.nplay.proto.CountMailBoxResponse.Builder>(internal__static_CountMailBoxResponse__Descriptor,
                new string[] { });
        internal__static_ReadMailMessage__Descriptor = Descriptor.MessageTypes[23];
        internal__static_ReadMailMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ReadMailMessage, global::com.velretor.nplay.proto.ReadMailMessage.Builder>(internal__static_ReadMailMessage__Descriptor,
                new string[] { });
        // DeleteMailMessage is at index 24. IsSucces is written exactly as the property is named,
        // and ListMailId comes fourth, after MailId, MailBoxType and IsSucces.
        // MailReceiveNcoinMessage at index 25 repeats the first three of these names in the same
        // order.
        internal__static_DeleteMailMessage__Descriptor = Descriptor.MessageTypes[24];
        internal__static_DeleteMailMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DeleteMailMessage, global::com.velretor.nplay.proto.DeleteMailMessage.Builder>(internal__static_DeleteMailMessage__Descriptor,
                new string[] { "MailId", "MailBoxType", "IsSucces", "ListMailId", });
        internal__static_MailReceiveNcoinMessage__Descriptor = Descriptor.MessageTypes[25];
        internal__static_MailReceiveNcoinMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MailReceiveNcoinMessage, global::com.velretor.nplay.proto.MailReceiveNcoinMessage.Builder>(internal__static_MailReceiveNcoinMessage__Descriptor,
                new string[] { "MailId", "MailBoxType", "IsSucces", });
        // Indices 26 and 27 also take empty name arrays.
        internal__static_LoginGameCenterRequest__Descriptor = Descriptor.MessageTypes[26];
        internal__static_LoginGameCenterRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.LoginGameCenterRequest, global::com.velretor.nplay.proto.LoginGameCenterRequest.Builder>(internal__static_LoginGameCenterRequest__Descriptor,
                new string[] { });
        internal__static_AppsFlyerMessage__Descriptor = Descriptor.MessageTypes[27];
        internal__static_AppsFlyerMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AppsFlyerMessage, global::com.velretor.nplay.proto.AppsFlyerMessage.Builder>(internal__static_AppsFlyerMessage__Descriptor,
                new string[] { });
        // UpdateIPMessage is at index 28, with IpAddress followed by Port. The property name uses
        // Ip while the type name uses IP; the lookup goes by the property's spelling alone.
        internal__static_UpdateIPMessage__Descriptor = Descriptor.MessageTypes[28];
        internal__static_UpdateIPMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.UpdateIPMessage, global::com.velretor.nplay.proto.UpdateIPMessage.Builder>(internal__static_UpdateIPMessage__Descriptor,
                new string[] { "IpAddress", "Port", });
        // VideoIncentMessage is at index 29, with IsCheckWatchStatus, Token, IsView and Msg in
        // field order.
        internal__static_VideoIncentMessage__Descriptor = Descriptor.MessageTypes[29];
        internal__static_VideoIncentMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.VideoIncentMessage, global::com.velretor.nplay.proto.VideoIncentMessage.Builder>(internal__static_VideoIncentMessage__Descriptor,
                new string[] { "IsCheckWatchStatus", "Token", "IsView", "Msg", });
        // ListMailBoxRequest is at index 30, with MailBoxType and PageIndex. SystemMessage's list
        // contains MsgListMailBoxRequestMessage, a name that differs from this type's name.
        // Property names are never derived from type names here, so each one simply has to match
        // its own class.
        internal__static_ListMailBoxRequest__Descriptor = Descriptor.MessageTypes[30];
        internal__static_ListMailBoxRequest__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListMailBoxRequest, global::com.velretor.nplay.proto.ListMailBoxRequest.Builder>(internal__static_ListMailBoxRequest__Descriptor,
                new string[] { "MailBoxType", "PageIndex", });
        // PushLocalMessage at index 31 and FeedbackUserMessage at index 32 take empty arrays.
        internal__static_PushLocalMessage__Descriptor = Descriptor.MessageTypes[31];
        internal__static_PushLocalMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.PushLocalMessage, global::com.velretor.nplay.proto.PushLocalMessage.Builder>(internal__static_PushLocalMessage__Descriptor,
                new string[] { });
        internal__static_FeedbackUserMessage__Descriptor = Descriptor.MessageTypes[32];
        internal__static_FeedbackUserMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FeedbackUserMessage, global::com.velretor.nplay.proto.FeedbackUserMessage.Builder>(internal__static_FeedbackUserMessage__Descriptor,
                new string[] { });
        // FreeNcoinResponseMessage is at index 33 and has 11 names, the most for any message
        // between SystemMessage and TaiXiuGetDetailV2. OrtherDesc and AchivementEvent are spelled
        // exactly as the lookup needs them, so changing either spelling here without the property
        // would leave the reflection lookup unable to find it.
        internal__static_FreeNcoinResponseMessage__Descriptor = Descriptor.MessageTypes[33];
        internal__static_FreeNcoinResponseMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinResponseMessage, global::com.velretor.nplay.proto.FreeNcoinResponseMessage.Builder>(internal__static_FreeNcoinResponseMessage__Descriptor,
                new string[] { "RequestType", "List", "FreeNcoinType", "OrtherDesc", "Benefit", "IsReceived", "DailyReward", "OnlineEvent", "NewUser", "DailyQuest", "AchivementEvent", });
        // FreeNcoinTabMessage is at index 34, with Id, Title, Type, Status and IsReceived.
        // FreeNcoinOnlineEventMessage further down also has IsReceived, and each is looked up on
        // its own class.
        internal__static_FreeNcoinTabMessage__Descriptor = Descriptor.MessageTypes[34];
        internal__static_FreeNcoinTabMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinTabMessage, global::com.velretor.nplay.proto.FreeNcoinTabMessage.Builder>(internal__static_FreeNcoinTabMessage__Descriptor,
                new string[] { "Id", "Title", "Type", "Status", "IsReceived", });
        // FreeNcoinBenefitMessage is at index 35 and has one name, DetailList. DetailListResponse,
        // the next type, has a similar name but is matched independently.
        internal__static_FreeNcoinBenefitMessage__Descriptor = Descriptor.MessageTypes[35];
        internal__static_FreeNcoinBenefitMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinBenefitMessage, global::com.velretor.nplay.proto.FreeNcoinBenefitMessage.Builder>(internal__static_FreeNcoinBenefitMessage__Descriptor,
                new string[] { "DetailList", });
        // DetailListResponse is at index 36 and has 11 names, QuestId through ActionLink.
        // ActionType is sixth and ActionLink is eleventh, so an accessor for one can never be
        // paired with the other as long as the order stays as shown.
        internal__static_DetailListResponse__Descriptor = Descriptor.MessageTypes[36];
        internal__static_DetailListResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.DetailListResponse, global::com.velretor.nplay.proto.DetailListResponse.Builder>(internal__static_DetailListResponse__Descriptor,
                new string[] { "QuestId", "Gamename", "Title", "Description", "NcoinValue", "ActionType", "CompleteQuest", "TotalQuest", "CompleteMsg", "Status", "ActionLink", });
        // FreeNcoinOnlineEventMessage is at index 37, with seven names in field order. It shares
        // QuestId, Title, NcoinValue, IsReceived and ActionLink with neighbouring types, each time
        // as a separate property.
        internal__static_FreeNcoinOnlineEventMessage__Descriptor = Descriptor.MessageTypes[37];
        internal__static_FreeNcoinOnlineEventMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinOnlineEventMessage, global::com.velretor.nplay.proto.FreeNcoinOnlineEventMessage.Builder>(internal__static_FreeNcoinOnlineEventMessage__Descriptor,
                new string[] { "QuestId", "Title", "Time", "TimePlaying", "NcoinValue", "IsReceived", "ActionLink", });
        // FreeNcoinRequestMessage is at index 38, with RequestType, FreeNcoinType and RequestId.
        // EventRequestMessage at 42 uses RequestType and RequestId in the first and third
        // positions as well.
        internal__static_FreeNcoinRequestMessage__Descriptor = Descriptor.MessageTypes[38];
        internal__static_FreeNcoinRequestMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FreeNcoinRequestMessage, global::com.velretor.nplay.proto.FreeNcoinRequestMessage.Builder>(internal__static_FreeNcoinRequestMessage__Descriptor,
                new string[] { "RequestType", "FreeNcoinType", "RequestId", });
        // FeedbackUserRequestMessage is at index 39 and takes an empty array.
        internal__static_FeedbackUserRequestMessage__Descriptor = Descriptor.MessageTypes[39];
        internal__static_FeedbackUserRequestMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FeedbackUserRequestMessage, global::com.velretor.nplay.proto.FeedbackUserRequestMessage.Builder>(internal__static_FeedbackUserRequestMessage__Descriptor,
                new string[] { });
        // SystemNotificationResponse is at index 40, with CountMailbox, lower-case b, and
        // CountFreeNcoin. The case must match the property exactly, because the lookup
        // distinguishes CountMailbox from CountMailBox.
        internal__static_SystemNotificationResponse__Descriptor = Descriptor.MessageTypes[40];
        internal__static_SystemNotificationResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SystemNotificationResponse, global::com.velretor.nplay.proto.SystemNotificationResponse.Builder>(internal__static_SystemNotificationResponse__Descriptor,
                new string[] { "CountMailbox", "CountFreeNcoin", });
        // ClientActionInfoMessage at index 41 takes an empty array, as do ChangeNXuRequestMessage
        // at 43 and ChangeGiftRequestMessage at 44.
        internal__static_ClientActionInfoMessage__Descriptor = Descriptor.MessageTypes[41];
        internal__static_ClientActionInfoMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ClientActionInfoMessage, global::com.velretor.nplay.proto.ClientActionInfoMessage.Builder>(internal__static_ClientActionInfoMessage__Descriptor,
                new string[] { });
        // EventRequestMessage is at index 42, with RequestType, EventType and RequestId in that
        // order.
        internal__static_EventRequestMessage__Descriptor = Descriptor.MessageTypes[42];
        internal__static_EventRequestMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventRequestMessage, global::com.velretor.nplay.proto.EventRequestMessage.Builder>(internal__static_EventRequestMessage__Descriptor,
                new string[] { "RequestType", "EventType", "RequestId", });
        internal__static_ChangeNXuRequestMessage__Descriptor = Descriptor.MessageTypes[43];
        internal__static_ChangeNXuRequestMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChangeNXuRequestMessage, global::com.velretor.nplay.proto.ChangeNXuRequestMessage.Builder>(internal__static_ChangeNXuRequestMessage__Descriptor,
                new string[] { });
        internal__static_ChangeGiftRequestMessage__Descriptor = Descriptor.MessageTypes[44];
        internal__static_ChangeGiftRequestMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ChangeGiftRequestMessage, global::com.velretor.nplay.proto.ChangeGiftRequestMessage.Builder>(internal__static_ChangeGiftRequestMessage__Descriptor,
                new string[] { });
        // EventResponseMessage is at index 45, with ResponseType, ListEvent and DetailEvent. Its
        // ListEvent property is resolved on EventResponseMessage only, so it has no link to the
        // property of the same name on ListEventResponse.
        internal__static_EventResponseMessage__Descriptor = Descriptor.MessageTypes[45];
        internal__static_EventResponseMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventResponseMessage, global::com.velretor.nplay.proto.EventResponseMessage.Builder>(internal__static_EventResponseMessage__Descriptor,
                new string[] { "ResponseType", "ListEvent", "DetailEvent", });
        // EventListMessage at index 46 has one name, ListTabs. EventTabMessage at 47 follows with
        // EventId, Title, Type and Status.
        internal__static_EventListMessage__Descriptor = Descriptor.MessageTypes[46];
        internal__static_EventListMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventListMessage, global::com.velretor.nplay.proto.EventListMessage.Builder>(internal__static_EventListMessage__Descriptor,
                new string[] { "ListTabs", });
        internal__static_EventTabMessage__Descriptor = Descriptor.MessageTypes[47];
        internal__static_EventTabMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventTabMessage, global::com.velretor.nplay.proto.EventTabMessage.Builder>(internal__static_EventTabMessage__Descriptor,
                new string[] { "EventId", "Title", "Type", "Status", });
        // EventDetailMessage is at index 48, with ResponseType and DetailBanner.
        // EventBannerMessage at 49 then lists Title, Image, Action, Url and ButtonText.
        internal__static_EventDetailMessage__Descriptor = Descriptor.MessageTypes[48];
        internal__static_EventDetailMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventDetailMessage, global::com.velretor.nplay.proto.EventDetailMessage.Builder>(internal__static_EventDetailMessage__Descriptor,
                new string[] { "ResponseType", "DetailBanner", });
        internal__static_EventBannerMessage__Descriptor = Descriptor.MessageTypes[49];
        internal__static_EventBannerMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventBannerMessage, global::com.velretor.nplay.proto.EventBannerMessage.Builder>(internal__static_EventBannerMessage__Descriptor,
                new string[] { "Title", "Image", "Action", "Url", "ButtonText", });
        // CodeMessage is at index 50, with RequestType, Code and Expire in field order.
        internal__static_CodeMessage__Descriptor = Descriptor.MessageTypes[50];
        internal__static_CodeMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.CodeMessage, global::com.velretor.nplay.proto.CodeMessage.Builder>(internal__static_CodeMessage__Descriptor,
                new string[] { "RequestType", "Code", "Expire", });
        // NotiMessage is at index 51 and has four names: Shop, Event, Mail and FreeNcoin. They are
        // matched to its first four fields by position.
        internal__static_NotiMessage__Descriptor = Descriptor.MessageTypes[51];
        internal__static_NotiMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.NotiMessage, global::com.velretor.nplay.proto.NotiMessage.Builder>(internal__static_NotiMessage__Descriptor,
                new string[] { "Shop", "Event", "Mail", "FreeNcoin", });
        // NotificationStatus is at index 52, with Id and Status.
        internal__static_NotificationStatus__Descriptor = Descriptor.MessageTypes[52];
        internal__static_NotificationStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.NotificationStatus, global::com.velretor.nplay.proto.NotificationStatus.Builder>(internal__static_NotificationStatus__Descriptor,
                new string[] { "Id", "Status", });
        // SpecialDealsMessage is at index 53 and has six names, Title through CountDown, in field
        // order.
        internal__static_SpecialDealsMessage__Descriptor = Descriptor.MessageTypes[53];
        internal__static_SpecialDealsMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SpecialDealsMessage, global::com.velretor.nplay.proto.SpecialDealsMessage.Builder>(internal__static_SpecialDealsMessage__Descriptor,
                new string[] { "Title", "Percent", "NewValue", "OldValue", "SpecialMoneyType", "CountDown", });
        // MiniGameGetInfo is at index 54, with Gameid and RemainTime. Gameid has a lower-case i
        // here and in the two jackpot types, while the TaiXiu types use GameId. Reflection lookups
        // are case-sensitive, so each table keeps the casing its class declares.
        internal__static_MiniGameGetInfo__Descriptor = Descriptor.MessageTypes[54];
        internal__static_MiniGameGetInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.MiniGameGetInfo, global::com.velretor.nplay.proto.MiniGameGetInfo.Builder>(internal__static_MiniGameGetInfo__Descriptor,
                new string[] { "Gameid", "RemainTime", });
        // JackpotGetHistory is at index 55, with Gameid and History. JackpotInfo at 56 lists
        // DisplayName, Time, Jackpot, WinGold and BetGold.
        internal__static_JackpotGetHistory__Descriptor = Descriptor.MessageTypes[55];
        internal__static_JackpotGetHistory__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JackpotGetHistory, global::com.velretor.nplay.proto.JackpotGetHistory.Builder>(internal__static_JackpotGetHistory__Descriptor,
                new string[] { "Gameid", "History", });
        internal__static_JackpotInfo__Descriptor = Descriptor.MessageTypes[56];
        internal__static_JackpotInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JackpotInfo, global::com.velretor.nplay.proto.JackpotInfo.Builder>(internal__static_JackpotInfo__Descriptor,
                new string[] { "DisplayName", "Time", "Jackpot", "WinGold", "BetGold", });
        // JackpotGetDetail is at index 57 and has seven names. BetGold and WinGold come sixth and
        // seventh here, in the opposite order from JackpotInfo, because each list follows its own
        // message's field order.
        internal__static_JackpotGetDetail__Descriptor = Descriptor.MessageTypes[57];
        internal__static_JackpotGetDetail__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.JackpotGetDetail, global::com.velretor.nplay.proto.JackpotGetDetail.Builder>(internal__static_JackpotGetDetail__Descriptor,
                new string[] { "Gameid", "Jackpot", "RemainTime", "ImageDes", "Description", "BetGold", "WinGold", });
        // TaiXiuChatBox is at index 58 and has six names, ending with ChatBoxInfo.
        // TaiXiuChatBoxInfo at 59 lists UserId, UserName and Messages, so both types have a
        // Messages property of their own.
        internal__static_TaiXiuChatBox__Descriptor = Descriptor.MessageTypes[58];
        internal__static_TaiXiuChatBox__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuChatBox, global::com.velretor.nplay.proto.TaiXiuChatBox.Builder>(internal__static_TaiXiuChatBox__Descriptor,
                new string[] { "GameId", "GuessResultType", "TotalGuessMax", "TotalGuessMin", "Messages", "ChatBoxInfo", });
        internal__static_TaiXiuChatBoxInfo__Descriptor = Descriptor.MessageTypes[59];
        internal__static_TaiXiuChatBoxInfo__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuChatBoxInfo, global::com.velretor.nplay.proto.TaiXiuChatBoxInfo.Builder>(internal__static_TaiXiuChatBoxInfo__Descriptor,
                new string[] { "UserId", "UserName", "Messages", });
        // TaiXiuGetHistoryV2 is at index 60, with GameId and History. TaiXiuHistory at 61 follows
        // with six names from Session to RefundNCoin.
        internal__static_TaiXiuGetHistoryV2__Descriptor = Descriptor.MessageTypes[60];
        internal__static_TaiXiuGetHistoryV2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuGetHistoryV2, global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.Builder>(internal__static_TaiXiuGetHistoryV2__Descriptor,
                new string[] { "GameId", "History", });
        internal__static_TaiXiuHistory__Descriptor = Descriptor.MessageTypes[61];
        internal__static_TaiXiuHistory__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuHistory, global::com.velretor.nplay.proto.TaiXiuHistory.Builder>(internal__static_TaiXiuHistory__Descriptor,
                new string[] { "Session", "BetType", "BetNCoin", "Status", "WinNCoin", "RefundNCoin", });
        // TaiXiuGetResultV2 is at index 62, with Status, WinNCoin, RefundNCoin, UserMoney and
        // Points. TaiXiuRulesV2 at 63 has one name, Rule.
        internal__static_TaiXiuGetResultV2__Descriptor = Descriptor.MessageTypes[62];
        internal__static_TaiXiuGetResultV2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuGetResultV2, global::com.velretor.nplay.proto.TaiXiuGetResultV2.Builder>(internal__static_TaiXiuGetResultV2__Descriptor,
                new string[] { "Status", "WinNCoin", "RefundNCoin", "UserMoney", "Points", });
        internal__static_TaiXiuRulesV2__Descriptor = Descriptor.MessageTypes[63];
        internal__static_TaiXiuRulesV2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuRulesV2, global::com.velretor.nplay.proto.TaiXiuRulesV2.Builder>(internal__static_TaiXiuRulesV2__Descriptor,
                new string[] { "Rule", });
        // TaiXiuBetV2 is at index 64, with UserId, BetType, BetNCoin and Session. Session is first
        // in TaiXiuHistory but fourth here; each position refers only to this type's field list.
        internal__static_TaiXiuBetV2__Descriptor = Descriptor.MessageTypes[64];
        internal__static_TaiXiuBetV2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuBetV2, global::com.velretor.nplay.proto.TaiXiuBetV2.Builder>(internal__static_TaiXiuBetV2__Descriptor,
                new string[] { "UserId", "BetType", "BetNCoin", "Session", });
        // TaiXiuGetDetailV2 is at index 65 and has 12 names. TotalNCoinMax and TotalNcoinMin
        // differ in the case of one letter, and each must match its own property exactly, since
        // the lookup is case-sensitive.
        internal__static_TaiXiuGetDetailV2__Descriptor = Descriptor.MessageTypes[65];
        internal__static_TaiXiuGetDetailV2__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TaiXiuGetDetailV2, global::com.velretor.nplay.proto.TaiXiuGetDetailV2.Builder>(internal__static_TaiXiuGetDetailV2__Descriptor,
                new string[] { "Session", "TotalNCoinMax", "TotalNcoinMin", "PointHistory", "BetNCoinList", "BetNCoin", "BetType", "Points", "Time", "RefundNCoin", "TotalUserBetMax", "TotalUserBetMin", });
        // WebBannerLink is at index 66, with AutoChangeTime and ImageLink.
        internal__static_WebBannerLink__Descriptor = Descriptor.MessageTypes[66];
        internal__static_WebBannerLink__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.WebBannerLink, global::com.velretor.nplay.proto.WebBannerLink.Builder>(internal__static_WebBannerLink__Descriptor,
                new string[] { "AutoChangeTime", "ImageLink", });
        // EventOperationMessage is at index 67 and has 13 names. It begins with Command, like
        // SystemMessage, and includes ListCell and CellInfo. Each name is matched on this class
        // alone.
        internal__static_EventOperationMessage__Descriptor = Descriptor.MessageTypes[67];
        internal__static_EventOperationMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventOperationMessage, global::com.velretor.nplay.proto.EventOperationMessage.Builder>(internal__static_EventOperationMessage__Descriptor,
                new string[] { "Command", "QuestId", "CellId", "Title", "EventRuleDesc", "EventTime", "TimeRegenRoll", "NumRoll", "ListCell", "CurrentUserIndex", "BackgroundUrl", "DiceNum", "CellInfo", });
        // EventCellMessage is at index 68 and has 16 names, CellIndex through SkipPay. It is the
        // last top-level message read.
        internal__static_EventCellMessage__Descriptor = Descriptor.MessageTypes[68];
        internal__static_EventCellMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.EventCellMessage, global::com.velretor.nplay.proto.EventCellMessage.Builder>(internal__static_EventCellMessage__Descriptor,
                new string[] { "CellIndex", "CellId", "GiftType", "EventId", "EventDesc", "QuestNumCompleted", "QuestNumTotal", "QuestDescription", "QuestCurrentStatus", "QuestValue", "EventMoreDesc", "ActionType", "ImagePath", "ImagePathFull", "ImageTextDesc", "SkipPay", });
        // Creates the registry that the callback hands back to the library. It gathers the
        // extensions of this file and of both dependency files, the same two whose descriptors are
        // passed to InternalBuildGeneratedFileFrom.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // This class's RegisterAllExtensions has an empty body, so this call leaves the registry
        // unchanged.
        RegisterAllExtensions(registry);
        // Adds the extensions declared by the CSharpOptions descriptor file, the first dependency
        // in the array passed below.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Adds whatever extensions the define file registers; it is the second dependency.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        // Hands the filled registry to the library, which reads the extensions found in
        // descriptorData with it.
        return registry;
      };
      // Parses descriptorData, checks it against the dependency descriptors, builds the
      // FileDescriptor and then runs the assigner. Reading the two Descriptor properties in the
      // array first runs those classes' static constructors, so the dependencies are fully built
      // before this file is. The library compares this array with the dependency list recorded in
      // the bytes, so its entries and their order must agree with that list.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Adds this file's extensions to the given registry. The body is empty, so the registry is
    /// left exactly as passed in. The method is public and static, so registry-building code can
    /// call it the same way as for other descriptor files; the callback above calls it too.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
