/*
 * Defines the protocol buffer message types for profile traffic. ProfileMessage is an envelope
 * that holds a ProfileCommand plus optional payload slots, and each slot holds one of the other
 * messages in this set. Every message keeps a private value and a has-flag for each field and
 * exposes them as HasX/X pairs. An unset submessage reads as that type's DefaultInstance rather
 * than null. Values are written through each type's nested Builder, whose setters call
 * PrepareBuilder, write into result and return the builder so calls can be chained. Repeated
 * fields live in PopsicleList instances that are exposed read-only.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class ProfileMessage : pb::GeneratedMessage<ProfileMessage, ProfileMessage.Builder> {
    /// <summary>
    /// Returns this type's entry from the static accessor tables held on profile, so field access
    /// by descriptor goes through that table rather than the typed properties below. Every message
    /// type here returns its own entry, named after its nesting path.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProfileMessage, Builder> InternalFieldAccessors { get { return profile.internal__static_ProfileMessage__FieldAccessorTable; } }
    /// <summary>
    /// Command starts as PROFILE_REQUEST with hasCommand false, so an envelope that never had
    /// SetCommand called still reads PROFILE_REQUEST. Use HasCommand to tell that case from an
    /// explicit PROFILE_REQUEST.
    /// </summary>
    private bool hasCommand; private ProfileCommand command_ = ProfileCommand.PROFILE_REQUEST;
    public bool HasCommand { get { return hasCommand; } }
    /// <summary>
    /// Nothing in this class ties Command to the payload slots below. Each slot has its own
    /// has-flag, several slots may be set together, and setting one does not clear another. A
    /// reader should therefore test the Has flag of the payload it expects.
    /// </summary>
    public ProfileCommand Command { get { return command_; } }
    /// <summary>
    /// A payload slot holds null until a setter stores a message. The has-flag, not the reference,
    /// records whether the slot was filled.
    /// </summary>
    private bool hasMsgProfileRequest; private ProfileRequest msgProfileRequest_;
    public bool HasMsgProfileRequest { get { return hasMsgProfileRequest; } }
    /// <summary>
    /// Never returns null, because an unset slot reads as ProfileRequest.DefaultInstance. Chained
    /// reads such as MsgProfileRequest.Username therefore do not hit a null reference, but that
    /// alone cannot show that a request was present.
    /// </summary>
    public ProfileRequest MsgProfileRequest { get { return msgProfileRequest_ ?? ProfileRequest.DefaultInstance; } }
    private bool hasMsgResponseProfile; private ProfileResponse msgResponseProfile_;
    public bool HasMsgResponseProfile { get { return hasMsgResponseProfile; } }
    public ProfileResponse MsgResponseProfile { get { return msgResponseProfile_ ?? ProfileResponse.DefaultInstance; } }
    private bool hasMsgTopRichResponse; private TopRichResponse msgTopRichResponse_;
    public bool HasMsgTopRichResponse { get { return hasMsgTopRichResponse; } }
    public TopRichResponse MsgTopRichResponse { get { return msgTopRichResponse_ ?? TopRichResponse.DefaultInstance; } }
    private bool hasMsgTopStrongRequest; private TopStrongRequest msgTopStrongRequest_;
    public bool HasMsgTopStrongRequest { get { return hasMsgTopStrongRequest; } }
    public TopStrongRequest MsgTopStrongRequest { get { return msgTopStrongRequest_ ?? TopStrongRequest.DefaultInstance; } }
    private bool hasMsgTopStrongResponse; private TopStrongResponse msgTopStrongResponse_;
    public bool HasMsgTopStrongResponse { get { return hasMsgTopStrongResponse; } }
    public TopStrongResponse MsgTopStrongResponse { get { return msgTopStrongResponse_ ?? TopStrongResponse.DefaultInstance; } }
    private bool hasMsgUpdateDisplayName; private UpdateDisplayName msgUpdateDisplayName_;
    public bool HasMsgUpdateDisplayName { get { return hasMsgUpdateDisplayName; } }
    public UpdateDisplayName MsgUpdateDisplayName { get { return msgUpdateDisplayName_ ?? UpdateDisplayName.DefaultInstance; } }
    private bool hasMsgAchievementGameResponse; private AchievementGameResponse msgAchievementGameResponse_;
    public bool HasMsgAchievementGameResponse { get { return hasMsgAchievementGameResponse; } }
    public AchievementGameResponse MsgAchievementGameResponse { get { return msgAchievementGameResponse_ ?? AchievementGameResponse.DefaultInstance; } }
    private bool hasMsgSendMoneyRequest; private SendMoneyRequest msgSendMoneyRequest_;
    public bool HasMsgSendMoneyRequest { get { return hasMsgSendMoneyRequest; } }
    public SendMoneyRequest MsgSendMoneyRequest { get { return msgSendMoneyRequest_ ?? SendMoneyRequest.DefaultInstance; } }
    private bool hasMsgSyncProfileFaceBook; private SyncProfileFaceBook msgSyncProfileFaceBook_;
    public bool HasMsgSyncProfileFaceBook { get { return hasMsgSyncProfileFaceBook; } }
    public SyncProfileFaceBook MsgSyncProfileFaceBook { get { return msgSyncProfileFaceBook_ ?? SyncProfileFaceBook.DefaultInstance; } }
    private bool hasMsgUpdateAvatar; private UpdateAvatar msgUpdateAvatar_;
    public bool HasMsgUpdateAvatar { get { return hasMsgUpdateAvatar; } }
    public UpdateAvatar MsgUpdateAvatar { get { return msgUpdateAvatar_ ?? UpdateAvatar.DefaultInstance; } }
    private bool hasMsgAvatarFreeResponse; private AvatarFreeResponse msgAvatarFreeResponse_;
    public bool HasMsgAvatarFreeResponse { get { return hasMsgAvatarFreeResponse; } }
    public AvatarFreeResponse MsgAvatarFreeResponse { get { return msgAvatarFreeResponse_ ?? AvatarFreeResponse.DefaultInstance; } }
    private bool hasMsgVIPInfoResponse; private VIPInfoResponse msgVIPInfoResponse_;
    public bool HasMsgVIPInfoResponse { get { return hasMsgVIPInfoResponse; } }
    public VIPInfoResponse MsgVIPInfoResponse { get { return msgVIPInfoResponse_ ?? VIPInfoResponse.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ProfileMessage, Builder> {
      /// <summary>
      /// Value-type setter, so there is no null check. Any ProfileCommand value is stored as given
      /// and HasCommand becomes true, including an integer cast to the enum that matches no named
      /// constant.
      /// </summary>
      public Builder SetCommand(ProfileCommand value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder and before the flag is touched, so a null argument
      /// throws and leaves the builder as it was. A non-null message is assigned to the slot by
      /// reference.
      /// </summary>
      public Builder SetMsgProfileRequest(ProfileRequest value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgProfileRequest = true; result.msgProfileRequest_ = value; return this; }
      /// <summary>
      /// This overload calls Build() on the passed builder during this call and stores the message
      /// it returns, so the slot holds what that builder contained at this moment. Calling either
      /// overload again replaces the earlier payload.
      /// </summary>
      public Builder SetMsgProfileRequest(ProfileRequest.Builder builderForValue) { PrepareBuilder(); result.hasMsgProfileRequest = true; result.msgProfileRequest_ = builderForValue.Build(); return this; }
      public Builder SetMsgResponseProfile(ProfileResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgResponseProfile = true; result.msgResponseProfile_ = value; return this; }
      public Builder SetMsgResponseProfile(ProfileResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgResponseProfile = true; result.msgResponseProfile_ = builderForValue.Build(); return this; }
      public Builder SetMsgTopRichResponse(TopRichResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgTopRichResponse = true; result.msgTopRichResponse_ = value; return this; }
      public Builder SetMsgTopRichResponse(TopRichResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgTopRichResponse = true; result.msgTopRichResponse_ = builderForValue.Build(); return this; }
      public Builder SetMsgTopStrongRequest(TopStrongRequest value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgTopStrongRequest = true; result.msgTopStrongRequest_ = value; return this; }
      public Builder SetMsgTopStrongRequest(TopStrongRequest.Builder builderForValue) { PrepareBuilder(); result.hasMsgTopStrongRequest = true; result.msgTopStrongRequest_ = builderForValue.Build(); return this; }
      public Builder SetMsgTopStrongResponse(TopStrongResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgTopStrongResponse = true; result.msgTopStrongResponse_ = value; return this; }
      public Builder SetMsgTopStrongResponse(TopStrongResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgTopStrongResponse = true; result.msgTopStrongResponse_ = builderForValue.Build(); return this; }
      public Builder SetMsgUpdateDisplayName(UpdateDisplayName value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgUpdateDisplayName = true; result.msgUpdateDisplayName_ = value; return this; }
      public Builder SetMsgUpdateDisplayName(UpdateDisplayName.Builder builderForValue) { PrepareBuilder(); result.hasMsgUpdateDisplayName = true; result.msgUpdateDisplayName_ = builderForValue.Build(); return this; }
      public Builder SetMsgAchievementGameResponse(AchievementGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgAchievementGameResponse = true; result.msgAchievementGameResponse_ = value; return this; }
      public Builder SetMsgAchievementGameResponse(AchievementGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgAchievementGameResponse = true; result.msgAchievementGameResponse_ = builderForValue.Build(); return this; }
      public Builder SetMsgSendMoneyRequest(SendMoneyRequest value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgSendMoneyRequest = true; result.msgSendMoneyRequest_ = value; return this; }
      public Builder SetMsgSendMoneyRequest(SendMoneyRequest.Builder builderForValue) { PrepareBuilder(); result.hasMsgSendMoneyRequest = true; result.msgSendMoneyRequest_ = builderForValue.Build(); return this; }
      public Builder SetMsgSyncProfileFaceBook(SyncProfileFaceBook value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgSyncProfileFaceBook = true; result.msgSyncProfileFaceBook_ = value; return this; }
      public Builder SetMsgSyncProfileFaceBook(SyncProfileFaceBook.Builder builderForValue) { PrepareBuilder(); result.hasMsgSyncProfileFaceBook = true; result.msgSyncProfileFaceBook_ = builderForValue.Build(); return this; }
      public Builder SetMsgUpdateAvatar(UpdateAvatar value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgUpdateAvatar = true; result.msgUpdateAvatar_ = value; return this; }
      public Builder SetMsgUpdateAvatar(UpdateAvatar.Builder builderForValue) { PrepareBuilder(); result.hasMsgUpdateAvatar = true; result.msgUpdateAvatar_ = builderForValue.Build(); return this; }
      public Builder SetMsgAvatarFreeResponse(AvatarFreeResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgAvatarFreeResponse = true; result.msgAvatarFreeResponse_ = value; return this; }
      public Builder SetMsgAvatarFreeResponse(AvatarFreeResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgAvatarFreeResponse = true; result.msgAvatarFreeResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Follows the same pattern as the other slots: a later call replaces the stored
      /// VIPInfoResponse. None of these setters turns a has-flag back to false.
      /// </summary>
      public Builder SetMsgVIPInfoResponse(VIPInfoResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgVIPInfoResponse = true; result.msgVIPInfoResponse_ = value; return this; }
      public Builder SetMsgVIPInfoResponse(VIPInfoResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgVIPInfoResponse = true; result.msgVIPInfoResponse_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class ProfileRequest : pb::GeneratedMessage<ProfileRequest, ProfileRequest.Builder> {
    /// <summary>
    /// ProfileRequest draws its own accessor table entry from profile, separate from the
    /// envelope's.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProfileRequest, Builder> InternalFieldAccessors { get { return profile.internal__static_ProfileRequest__FieldAccessorTable; } }
    /// <summary>
    /// Username starts empty with its flag false. An empty Username with HasUsername false means
    /// the field was never set, while HasUsername true with an empty value means it was set to
    /// empty.
    /// </summary>
    private bool hasUsername; private string username_ = "";
    public bool HasUsername { get { return hasUsername; } }
    public string Username { get { return username_; } }
    /// <summary>
    /// UserId is text here, whereas ProfileResponse, UpdateDisplayName and the leaderboard entries
    /// hold user ids as int. Any conversion between the two forms happens outside these types.
    /// </summary>
    private bool hasUserId; private string userId_ = "";
    public bool HasUserId { get { return hasUserId; } }
    public string UserId { get { return userId_; } }
    /// <summary>
    /// isPlaying_ defaults to false. SetIsPlaying(false) leaves the value unchanged but turns
    /// HasIsPlaying on, which is the only way to tell an explicit false from an absent field.
    /// </summary>
    private bool hasIsPlaying; private bool isPlaying_;
    public bool HasIsPlaying { get { return hasIsPlaying; } }
    public bool IsPlaying { get { return isPlaying_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ProfileRequest, Builder> {
      /// <summary>
      /// Only null is rejected. Empty or whitespace strings pass through, because none of the
      /// string setters in these builders check content.
      /// </summary>
      public Builder SetUsername(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUsername = true; result.username_ = value; return this; }
      public Builder SetUserId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Stores the flag and marks it present. A second call overwrites the first.
      /// </summary>
      public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
    }
  }

  public sealed partial class ProfileResponse : pb::GeneratedMessage<ProfileResponse, ProfileResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ProfileResponse, Builder> InternalFieldAccessors { get { return profile.internal__static_ProfileResponse__FieldAccessorTable; } }
    /// <summary>
    /// UserID is an int here, unlike the string UserId in ProfileRequest. Any int is accepted,
    /// including zero and negatives, and 0 is also what an unset field reads.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    private bool hasUsername; private string username_ = "";
    public bool HasUsername { get { return hasUsername; } }
    public string Username { get { return username_; } }
    private bool hasDisplayName; private string displayName_ = "";
    public bool HasDisplayName { get { return hasDisplayName; } }
    public string DisplayName { get { return displayName_; } }
    private bool hasAvatar; private string avatar_ = "";
    public bool HasAvatar { get { return hasAvatar; } }
    public string Avatar { get { return avatar_; } }
    /// <summary>
    /// YearOfBirth is a bare int with no range check. An unset field and a field set to 0 both read
    /// 0, so use HasYearOfBirth to separate them.
    /// </summary>
    private bool hasYearOfBirth; private int yearOfBirth_;
    public bool HasYearOfBirth { get { return hasYearOfBirth; } }
    public int YearOfBirth { get { return yearOfBirth_; } }
    /// <summary>
    /// Money amounts are long. A balance of 3,000,000,000 exceeds int's maximum of 2,147,483,647
    /// but fits here. The same width is used for MyMoney, RichPlayer.UserMoney, HeightMoney and
    /// SendMoneyRequest.Money.
    /// </summary>
    private bool hasUserMoney; private long userMoney_;
    public bool HasUserMoney { get { return hasUserMoney; } }
    public long UserMoney { get { return userMoney_; } }
    /// <summary>
    /// Gender is a bool that defaults to false. Which meaning each value carries is not stated in
    /// this code.
    /// </summary>
    private bool hasGender; private bool gender_;
    public bool HasGender { get { return hasGender; } }
    public bool Gender { get { return gender_; } }
    /// <summary>
    /// Level and PercentLevel are independent ints. Nothing here computes one from the other or
    /// keeps PercentLevel within 0 to 100, so a value such as 150 or -1 is stored unchanged.
    /// </summary>
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    public int Level { get { return level_; } }
    private bool hasPercentLevel; private int percentLevel_;
    public bool HasPercentLevel { get { return hasPercentLevel; } }
    public int PercentLevel { get { return percentLevel_; } }
    /// <summary>
    /// CountFriend is an int here but a string in ProfileInfo. The two are set separately and
    /// nothing keeps them equal.
    /// </summary>
    private bool hasCountFriend; private int countFriend_;
    public bool HasCountFriend { get { return hasCountFriend; } }
    public int CountFriend { get { return countFriend_; } }
    private bool hasIsPlaying; private bool isPlaying_;
    public bool HasIsPlaying { get { return hasIsPlaying; } }
    public bool IsPlaying { get { return isPlaying_; } }
    /// <summary>
    /// LinkFanpage, LinkHelp, LinkShare and LinkEvent start with fixed non-empty defaults while
    /// their flags stay false. A response that never set them still returns those defaults, and
    /// HasLinkX reports whether a value came from the sender.
    /// </summary>
    private bool hasLinkFanpage; private string linkFanpage_ = "https://www.facebook.com/nplayfanpage";
    public bool HasLinkFanpage { get { return hasLinkFanpage; } }
    public string LinkFanpage { get { return linkFanpage_; } }
    private bool hasLinkHelp; private string linkHelp_ = "http://nplay.mobi/huong-dan.html";
    public bool HasLinkHelp { get { return hasLinkHelp; } }
    public string LinkHelp { get { return linkHelp_; } }
    /// <summary>
    /// The LinkShare default contains a %s marker. Nothing in this code substitutes anything into
    /// it, so the marker is returned as part of the text.
    /// </summary>
    private bool hasLinkShare; private string linkShare_ = "http://nplay.mobi/share.html?u=%s";
    public bool HasLinkShare { get { return hasLinkShare; } }
    public string LinkShare { get { return linkShare_; } }
    private bool hasLinkEvent; private string linkEvent_ = "http://nplay.mobi/su-kien.html";
    public bool HasLinkEvent { get { return hasLinkEvent; } }
    public string LinkEvent { get { return linkEvent_; } }
    /// <summary>
    /// Unlike the other links, LinkRating defaults to the empty string, so an unset rating link
    /// reads as empty.
    /// </summary>
    private bool hasLinkRating; private string linkRating_ = "";
    public bool HasLinkRating { get { return hasLinkRating; } }
    public string LinkRating { get { return linkRating_; } }
    /// <summary>
    /// A repeated field that starts as an empty list, never null. ListIconAwardCount is 0, and
    /// iterating ListIconAwardList yields nothing, when no icons were added.
    /// </summary>
    private pbc::PopsicleList<string> listIconAward_ = new pbc::PopsicleList<string>();
    /// <summary>
    /// Lists.AsReadOnly wraps the internal list, so adding or removing through this property fails.
    /// Changes go through the builder's Add methods.
    /// </summary>
    public scg::IList<string> ListIconAwardList { get { return pbc::Lists.AsReadOnly(listIconAward_); } }
    public int ListIconAwardCount { get { return listIconAward_.Count; } }
    /// <summary>
    /// Indexes straight into the list. With three icons the valid indices are 0, 1 and 2, and any
    /// index outside 0..Count-1 throws.
    /// </summary>
    public string GetListIconAward(int index) { return listIconAward_[index]; }
    /// <summary>
    /// The four IsHide flags (gift code, send money, button event, button free Ncoin) read true
    /// when unset, the opposite of every other bool here. Getting false requires an explicit
    /// SetIsHide...(false) call, which also sets the has-flag.
    /// </summary>
    private bool hasIsHideGiftCode; private bool isHideGiftCode_ = true;
    public bool HasIsHideGiftCode { get { return hasIsHideGiftCode; } }
    public bool IsHideGiftCode { get { return isHideGiftCode_; } }
    private bool hasIsHideSendMoney; private bool isHideSendMoney_ = true;
    public bool HasIsHideSendMoney { get { return hasIsHideSendMoney; } }
    public bool IsHideSendMoney { get { return isHideSendMoney_; } }
    private bool hasIsHideButtonEvent; private bool isHideButtonEvent_ = true;
    public bool HasIsHideButtonEvent { get { return hasIsHideButtonEvent; } }
    public bool IsHideButtonEvent { get { return isHideButtonEvent_; } }
    /// <summary>
    /// LoginType is free text with an empty default. No set of allowed values is checked.
    /// </summary>
    private bool hasLoginType; private string loginType_ = "";
    public bool HasLoginType { get { return hasLoginType; } }
    public string LoginType { get { return loginType_; } }
    private bool hasIsHideButtonFreeNcoin; private bool isHideButtonFreeNcoin_ = true;
    public bool HasIsHideButtonFreeNcoin { get { return hasIsHideButtonFreeNcoin; } }
    public bool IsHideButtonFreeNcoin { get { return isHideButtonFreeNcoin_; } }
    /// <summary>
    /// VIP is a plain int. VIPInfoResponse and the leaderboard entries carry their own VIP ints,
    /// and nothing here keeps them in step with this one.
    /// </summary>
    private bool hasVIP; private int vIP_;
    public bool HasVIP { get { return hasVIP; } }
    public int VIP { get { return vIP_; } }
    /// <summary>
    /// The nested ProfileInfo is null until SetProfileInfo stores one. The getter below then
    /// substitutes ProfileInfo.DefaultInstance.
    /// </summary>
    private bool hasProfileInfo; private global::com.velretor.nplay.proto.ProfileInfo profileInfo_;
    public bool HasProfileInfo { get { return hasProfileInfo; } }
    public global::com.velretor.nplay.proto.ProfileInfo ProfileInfo { get { return profileInfo_ ?? global::com.velretor.nplay.proto.ProfileInfo.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ProfileResponse, Builder> {
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      public Builder SetUsername(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUsername = true; result.username_ = value; return this; }
      public Builder SetDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDisplayName = true; result.displayName_ = value; return this; }
      public Builder SetAvatar(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatar = true; result.avatar_ = value; return this; }
      public Builder SetYearOfBirth(int value) { PrepareBuilder(); result.hasYearOfBirth = true; result.yearOfBirth_ = value; return this; }
      public Builder SetUserMoney(long value) { PrepareBuilder(); result.hasUserMoney = true; result.userMoney_ = value; return this; }
      public Builder SetGender(bool value) { PrepareBuilder(); result.hasGender = true; result.gender_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      public Builder SetPercentLevel(int value) { PrepareBuilder(); result.hasPercentLevel = true; result.percentLevel_ = value; return this; }
      public Builder SetCountFriend(int value) { PrepareBuilder(); result.hasCountFriend = true; result.countFriend_ = value; return this; }
      public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
      /// <summary>
      /// Setting a link replaces its default. Passing the empty string is allowed and yields an
      /// empty LinkFanpage with HasLinkFanpage true, not a fall back to the default.
      /// </summary>
      public Builder SetLinkFanpage(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLinkFanpage = true; result.linkFanpage_ = value; return this; }
      public Builder SetLinkHelp(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLinkHelp = true; result.linkHelp_ = value; return this; }
      public Builder SetLinkShare(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLinkShare = true; result.linkShare_ = value; return this; }
      public Builder SetLinkEvent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLinkEvent = true; result.linkEvent_ = value; return this; }
      public Builder SetLinkRating(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLinkRating = true; result.linkRating_ = value; return this; }
      /// <summary>
      /// Appends one icon string to the end, so insertion order is kept and duplicates stay. A null
      /// string throws before the list changes.
      /// </summary>
      public Builder AddListIconAward(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listIconAward_.Add(value); return this; }
      /// <summary>
      /// Appends the elements of values after the existing entries, in enumeration order. Calling
      /// it twice with the same sequence adds the items twice.
      /// </summary>
      public Builder AddRangeListIconAward(scg::IEnumerable<string> values) { PrepareBuilder(); result.listIconAward_.Add(values); return this; }
      public Builder SetIsHideGiftCode(bool value) { PrepareBuilder(); result.hasIsHideGiftCode = true; result.isHideGiftCode_ = value; return this; }
      public Builder SetIsHideSendMoney(bool value) { PrepareBuilder(); result.hasIsHideSendMoney = true; result.isHideSendMoney_ = value; return this; }
      public Builder SetIsHideButtonEvent(bool value) { PrepareBuilder(); result.hasIsHideButtonEvent = true; result.isHideButtonEvent_ = value; return this; }
      public Builder SetLoginType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLoginType = true; result.loginType_ = value; return this; }
      public Builder SetIsHideButtonFreeNcoin(bool value) { PrepareBuilder(); result.hasIsHideButtonFreeNcoin = true; result.isHideButtonFreeNcoin_ = value; return this; }
      public Builder SetVIP(int value) { PrepareBuilder(); result.hasVIP = true; result.vIP_ = value; return this; }
      /// <summary>
      /// Stores a built ProfileInfo after the null check. A second call replaces the earlier one
      /// rather than merging fields from the two.
      /// </summary>
      public Builder SetProfileInfo(global::com.velretor.nplay.proto.ProfileInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasProfileInfo = true; result.profileInfo_ = value; return this; }
      /// <summary>
      /// Builds the passed ProfileInfo.Builder now, stores the result and sets HasProfileInfo.
      /// </summary>
      public Builder SetProfileInfo(global::com.velretor.nplay.proto.ProfileInfo.Builder builderForValue) { PrepareBuilder(); result.hasProfileInfo = true; result.profileInfo_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class ProfileInfo : pb::GeneratedMessage<ProfileInfo, ProfileInfo.Builder> {
    /// <summary>
    /// ProfileInfo has its own accessor table entry, whether it is reached through
    /// ProfileResponse.ProfileInfo or used alone.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProfileInfo, Builder> InternalFieldAccessors { get { return profile.internal__static_ProfileInfo__FieldAccessorTable; } }
    /// <summary>
    /// DateCreated, CountFriend and Rank are all text with empty defaults. No date or number
    /// parsing happens in this type, so a reader must convert them if it needs numbers or dates.
    /// </summary>
    private bool hasDateCreated; private string dateCreated_ = "";
    public bool HasDateCreated { get { return hasDateCreated; } }
    public string DateCreated { get { return dateCreated_; } }
    private bool hasCountFriend; private string countFriend_ = "";
    public bool HasCountFriend { get { return hasCountFriend; } }
    public string CountFriend { get { return countFriend_; } }
    private bool hasRank; private string rank_ = "";
    public bool HasRank { get { return hasRank; } }
    public string Rank { get { return rank_; } }
    /// <summary>
    /// An ordered list of LinkItem entries, each naming one EnumLinkProfile value. The same value
    /// can appear more than once, because Add does no de-duplication.
    /// </summary>
    private pbc::PopsicleList<ProfileInfo.Types.LinkItem> link_ = new pbc::PopsicleList<ProfileInfo.Types.LinkItem>();
    public scg::IList<ProfileInfo.Types.LinkItem> LinkList { get { return pbc::Lists.AsReadOnly(link_); } }
    public int LinkCount { get { return link_.Count; } }
    /// <summary>
    /// Returns the entry at index, which must be within 0..LinkCount-1.
    /// </summary>
    public ProfileInfo.Types.LinkItem GetLink(int index) { return link_[index]; }
    public static partial class Types {
      public sealed partial class LinkItem : pb::GeneratedMessage<LinkItem, LinkItem.Builder> {
        /// <summary>
        /// LinkItem's table entry is prefixed with ProfileInfo_, matching its nesting inside
        /// ProfileInfo.Types.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<LinkItem, Builder> InternalFieldAccessors { get { return profile.internal__static_ProfileInfo_LinkItem__FieldAccessorTable; } }
        /// <summary>
        /// LinkProfile defaults to LINK_FACEBOOK with the flag false, so a LinkItem with no setter
        /// call reads LINK_FACEBOOK. HasLinkProfile separates that default from an explicit choice.
        /// </summary>
        private bool hasLinkProfile; private EnumLinkProfile linkProfile_ = EnumLinkProfile.LINK_FACEBOOK;
        public bool HasLinkProfile { get { return hasLinkProfile; } }
        public EnumLinkProfile LinkProfile { get { return linkProfile_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<LinkItem, Builder> {
          /// <summary>
          /// Stores any EnumLinkProfile value, named or not, and marks it present.
          /// </summary>
          public Builder SetLinkProfile(EnumLinkProfile value) { PrepareBuilder(); result.hasLinkProfile = true; result.linkProfile_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ProfileInfo, Builder> {
      public Builder SetDateCreated(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDateCreated = true; result.dateCreated_ = value; return this; }
      public Builder SetCountFriend(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCountFriend = true; result.countFriend_ = value; return this; }
      public Builder SetRank(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasRank = true; result.rank_ = value; return this; }
      /// <summary>
      /// Appends one LinkItem after the null check.
      /// </summary>
      public Builder AddLink(ProfileInfo.Types.LinkItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.link_.Add(value); return this; }
      /// <summary>
      /// Builds the given LinkItem.Builder now and appends the message it returns.
      /// </summary>
      public Builder AddLink(ProfileInfo.Types.LinkItem.Builder builderForValue) { PrepareBuilder(); result.link_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends each LinkItem from values in order, after any entries already added.
      /// </summary>
      public Builder AddRangeLink(scg::IEnumerable<ProfileInfo.Types.LinkItem> values) { PrepareBuilder(); result.link_.Add(values); return this; }
    }
  }

  public sealed partial class TopRichResponse : pb::GeneratedMessage<TopRichResponse, TopRichResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TopRichResponse, Builder> InternalFieldAccessors { get { return profile.internal__static_TopRichResponse__FieldAccessorTable; } }
    /// <summary>
    /// RichPlayer entries are kept in the order they were added. Nothing here sorts them by
    /// UserMoney or Rank, so the read order is the insertion order.
    /// </summary>
    private pbc::PopsicleList<TopRichResponse.Types.RichPlayer> listRichPlayer_ = new pbc::PopsicleList<TopRichResponse.Types.RichPlayer>();
    public scg::IList<TopRichResponse.Types.RichPlayer> ListRichPlayerList { get { return pbc::Lists.AsReadOnly(listRichPlayer_); } }
    public int ListRichPlayerCount { get { return listRichPlayer_.Count; } }
    public TopRichResponse.Types.RichPlayer GetListRichPlayer(int index) { return listRichPlayer_[index]; }
    /// <summary>
    /// MyMoney and MyRank sit beside the list as separate fields. Nothing here checks them against
    /// the list's entries, and unset values read 0.
    /// </summary>
    private bool hasMyMoney; private long myMoney_;
    public bool HasMyMoney { get { return hasMyMoney; } }
    public long MyMoney { get { return myMoney_; } }
    private bool hasMyRank; private int myRank_;
    public bool HasMyRank { get { return hasMyRank; } }
    public int MyRank { get { return myRank_; } }
    public static partial class Types {
      public sealed partial class RichPlayer : pb::GeneratedMessage<RichPlayer, RichPlayer.Builder> {
        /// <summary>
        /// RichPlayer is nested in TopRichResponse.Types, so its table entry is
        /// TopRichResponse_RichPlayer.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<RichPlayer, Builder> InternalFieldAccessors { get { return profile.internal__static_TopRichResponse_RichPlayer__FieldAccessorTable; } }
        /// <summary>
        /// UserId is an int here, matching ProfileResponse.UserID rather than the string id in
        /// ProfileRequest.
        /// </summary>
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// AvatarPath and UserName are strings that default to empty. An entry with no avatar set
        /// reads an empty AvatarPath.
        /// </summary>
        private bool hasAvatarPath; private string avatarPath_ = "";
        public bool HasAvatarPath { get { return hasAvatarPath; } }
        public string AvatarPath { get { return avatarPath_; } }
        private bool hasUserName; private string userName_ = "";
        public bool HasUserName { get { return hasUserName; } }
        public string UserName { get { return userName_; } }
        private bool hasUserMoney; private long userMoney_;
        public bool HasUserMoney { get { return hasUserMoney; } }
        public long UserMoney { get { return userMoney_; } }
        /// <summary>
        /// Rank and VIP are stored as given. Rank is not derived from the entry's position in
        /// ListRichPlayer, so entry 0 may carry any Rank value.
        /// </summary>
        private bool hasRank; private int rank_;
        public bool HasRank { get { return hasRank; } }
        public int Rank { get { return rank_; } }
        private bool hasVIP; private int vIP_;
        public bool HasVIP { get { return hasVIP; } }
        public int VIP { get { return vIP_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<RichPlayer, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetAvatarPath(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatarPath = true; result.avatarPath_ = value; return this; }
          public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
          /// <summary>
          /// Takes a long, so amounts beyond the int range are accepted.
          /// </summary>
          public Builder SetUserMoney(long value) { PrepareBuilder(); result.hasUserMoney = true; result.userMoney_ = value; return this; }
          public Builder SetRank(int value) { PrepareBuilder(); result.hasRank = true; result.rank_ = value; return this; }
          public Builder SetVIP(int value) { PrepareBuilder(); result.hasVIP = true; result.vIP_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<TopRichResponse, Builder> {
      /// <summary>
      /// Appends one RichPlayer. Calling it N times gives ListRichPlayerCount N, with entries in
      /// call order.
      /// </summary>
      public Builder AddListRichPlayer(TopRichResponse.Types.RichPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listRichPlayer_.Add(value); return this; }
      public Builder AddListRichPlayer(TopRichResponse.Types.RichPlayer.Builder builderForValue) { PrepareBuilder(); result.listRichPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListRichPlayer(scg::IEnumerable<TopRichResponse.Types.RichPlayer> values) { PrepareBuilder(); result.listRichPlayer_.Add(values); return this; }
      public Builder SetMyMoney(long value) { PrepareBuilder(); result.hasMyMoney = true; result.myMoney_ = value; return this; }
      public Builder SetMyRank(int value) { PrepareBuilder(); result.hasMyRank = true; result.myRank_ = value; return this; }
    }
  }

  public sealed partial class TopStrongRequest : pb::GeneratedMessage<TopStrongRequest, TopStrongRequest.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TopStrongRequest, Builder> InternalFieldAccessors { get { return profile.internal__static_TopStrongRequest__FieldAccessorTable; } }
    /// <summary>
    /// The only field is GameId, an int defaulting to 0. HasGameId tells a request for game 0 from
    /// one with no game id.
    /// </summary>
    private bool hasGameId; private int gameId_;
    public bool HasGameId { get { return hasGameId; } }
    public int GameId { get { return gameId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TopStrongRequest, Builder> {
      /// <summary>
      /// Any int, including 0 or a negative value, is stored and flags the field as present.
      /// </summary>
      public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
    }
  }

  public sealed partial class TopStrongResponse : pb::GeneratedMessage<TopStrongResponse, TopStrongResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TopStrongResponse, Builder> InternalFieldAccessors { get { return profile.internal__static_TopStrongResponse__FieldAccessorTable; } }
    /// <summary>
    /// StrongPlayer entries are kept in insertion order. No sorting by Rank happens here.
    /// </summary>
    private pbc::PopsicleList<TopStrongResponse.Types.StrongPlayer> listStrongPlayer_ = new pbc::PopsicleList<TopStrongResponse.Types.StrongPlayer>();
    public scg::IList<TopStrongResponse.Types.StrongPlayer> ListStrongPlayerList { get { return pbc::Lists.AsReadOnly(listStrongPlayer_); } }
    public int ListStrongPlayerCount { get { return listStrongPlayer_.Count; } }
    public TopStrongResponse.Types.StrongPlayer GetListStrongPlayer(int index) { return listStrongPlayer_[index]; }
    /// <summary>
    /// The top-level MyRank, Win, Lose, Draw, Giveup and Level are ints separate from the
    /// same-named fields on each StrongPlayer. Nothing copies or sums values between them.
    /// </summary>
    private bool hasMyRank; private int myRank_;
    public bool HasMyRank { get { return hasMyRank; } }
    public int MyRank { get { return myRank_; } }
    private bool hasWin; private int win_;
    public bool HasWin { get { return hasWin; } }
    public int Win { get { return win_; } }
    private bool hasLose; private int lose_;
    public bool HasLose { get { return hasLose; } }
    public int Lose { get { return lose_; } }
    private bool hasDraw; private int draw_;
    public bool HasDraw { get { return hasDraw; } }
    public int Draw { get { return draw_; } }
    private bool hasGiveup; private int giveup_;
    public bool HasGiveup { get { return hasGiveup; } }
    public int Giveup { get { return giveup_; } }
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    public int Level { get { return level_; } }
    /// <summary>
    /// WinRate arrives as text and is not computed from Win, Lose, Draw or Giveup. With Win 3 and
    /// Lose 1, the string holds whatever the sender put, not a derived 75.
    /// </summary>
    private bool hasWinRate; private string winRate_ = "";
    public bool HasWinRate { get { return hasWinRate; } }
    public string WinRate { get { return winRate_; } }
    /// <summary>
    /// This list uses TopStrongResponse.Types.BestHand, a different type from
    /// StrongPlayer.Types.BestHand even though both hold only a CardId. An entry from one list must
    /// be rebuilt before it can go into the other.
    /// </summary>
    private pbc::PopsicleList<TopStrongResponse.Types.BestHand> bestHand_ = new pbc::PopsicleList<TopStrongResponse.Types.BestHand>();
    public scg::IList<TopStrongResponse.Types.BestHand> BestHandList { get { return pbc::Lists.AsReadOnly(bestHand_); } }
    public int BestHandCount { get { return bestHand_.Count; } }
    public TopStrongResponse.Types.BestHand GetBestHand(int index) { return bestHand_[index]; }
    public static partial class Types {
      public sealed partial class StrongPlayer : pb::GeneratedMessage<StrongPlayer, StrongPlayer.Builder> {
        /// <summary>
        /// StrongPlayer's table entry is TopStrongResponse_StrongPlayer.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<StrongPlayer, Builder> InternalFieldAccessors { get { return profile.internal__static_TopStrongResponse_StrongPlayer__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        private bool hasAvatarPath; private string avatarPath_ = "";
        public bool HasAvatarPath { get { return hasAvatarPath; } }
        public string AvatarPath { get { return avatarPath_; } }
        private bool hasUserName; private string userName_ = "";
        public bool HasUserName { get { return hasUserName; } }
        public string UserName { get { return userName_; } }
        private bool hasRank; private int rank_;
        public bool HasRank { get { return hasRank; } }
        public int Rank { get { return rank_; } }
        private bool hasWin; private int win_;
        public bool HasWin { get { return hasWin; } }
        public int Win { get { return win_; } }
        private bool hasLose; private int lose_;
        public bool HasLose { get { return hasLose; } }
        public int Lose { get { return lose_; } }
        private bool hasDraw; private int draw_;
        public bool HasDraw { get { return hasDraw; } }
        public int Draw { get { return draw_; } }
        private bool hasGiveup; private int giveup_;
        public bool HasGiveup { get { return hasGiveup; } }
        public int Giveup { get { return giveup_; } }
        private bool hasLevel; private int level_;
        public bool HasLevel { get { return hasLevel; } }
        public int Level { get { return level_; } }
        /// <summary>
        /// VIP and WinRate are stored per player. WinRate, like the response-level one, is free
        /// text with an empty default.
        /// </summary>
        private bool hasVIP; private int vIP_;
        public bool HasVIP { get { return hasVIP; } }
        public int VIP { get { return vIP_; } }
        private bool hasWinRate; private string winRate_ = "";
        public bool HasWinRate { get { return hasWinRate; } }
        public string WinRate { get { return winRate_; } }
        /// <summary>
        /// Each player's own best-hand list holds StrongPlayer.Types.BestHand entries in insertion
        /// order.
        /// </summary>
        private pbc::PopsicleList<TopStrongResponse.Types.StrongPlayer.Types.BestHand> bestHand_ = new pbc::PopsicleList<TopStrongResponse.Types.StrongPlayer.Types.BestHand>();
        public scg::IList<TopStrongResponse.Types.StrongPlayer.Types.BestHand> BestHandList { get { return pbc::Lists.AsReadOnly(bestHand_); } }
        public int BestHandCount { get { return bestHand_.Count; } }
        public TopStrongResponse.Types.StrongPlayer.Types.BestHand GetBestHand(int index) { return bestHand_[index]; }
        public static partial class Types {
          public sealed partial class BestHand : pb::GeneratedMessage<BestHand, BestHand.Builder> {
            /// <summary>
            /// This nested BestHand has its own table entry,
            /// TopStrongResponse_StrongPlayer_BestHand, separate from the response-level BestHand
            /// below.
            /// </summary>
            protected override pb::FieldAccess.FieldAccessorTable<BestHand, Builder> InternalFieldAccessors { get { return profile.internal__static_TopStrongResponse_StrongPlayer_BestHand__FieldAccessorTable; } }
            /// <summary>
            /// CardId is a bare int defaulting to 0, and how ids map to cards is not defined in
            /// this code. HasCardId tells an explicit 0 from an unset one.
            /// </summary>
            private bool hasCardId; private int cardId_;
            public bool HasCardId { get { return hasCardId; } }
            public int CardId { get { return cardId_; } }
            public sealed partial class Builder : pb::GeneratedBuilder<BestHand, Builder> {
              public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
            }
          }
        }
        public sealed partial class Builder : pb::GeneratedBuilder<StrongPlayer, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetAvatarPath(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatarPath = true; result.avatarPath_ = value; return this; }
          public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
          public Builder SetRank(int value) { PrepareBuilder(); result.hasRank = true; result.rank_ = value; return this; }
          public Builder SetWin(int value) { PrepareBuilder(); result.hasWin = true; result.win_ = value; return this; }
          public Builder SetLose(int value) { PrepareBuilder(); result.hasLose = true; result.lose_ = value; return this; }
          public Builder SetDraw(int value) { PrepareBuilder(); result.hasDraw = true; result.draw_ = value; return this; }
          public Builder SetGiveup(int value) { PrepareBuilder(); result.hasGiveup = true; result.giveup_ = value; return this; }
          public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
          public Builder SetVIP(int value) { PrepareBuilder(); result.hasVIP = true; result.vIP_ = value; return this; }
          public Builder SetWinRate(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWinRate = true; result.winRate_ = value; return this; }
          /// <summary>
          /// Appends to this player's own BestHand list. The argument type is
          /// StrongPlayer.Types.BestHand, not the response-level BestHand.
          /// </summary>
          public Builder AddBestHand(TopStrongResponse.Types.StrongPlayer.Types.BestHand value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.bestHand_.Add(value); return this; }
          public Builder AddBestHand(TopStrongResponse.Types.StrongPlayer.Types.BestHand.Builder builderForValue) { PrepareBuilder(); result.bestHand_.Add(builderForValue.Build()); return this; }
          public Builder AddRangeBestHand(scg::IEnumerable<TopStrongResponse.Types.StrongPlayer.Types.BestHand> values) { PrepareBuilder(); result.bestHand_.Add(values); return this; }
        }
      }
      public sealed partial class BestHand : pb::GeneratedMessage<BestHand, BestHand.Builder> {
        /// <summary>
        /// The response-level BestHand has the same single CardId field as the nested one, but it
        /// is a distinct type with its own TopStrongResponse_BestHand table entry.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<BestHand, Builder> InternalFieldAccessors { get { return profile.internal__static_TopStrongResponse_BestHand__FieldAccessorTable; } }
        private bool hasCardId; private int cardId_;
        public bool HasCardId { get { return hasCardId; } }
        public int CardId { get { return cardId_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<BestHand, Builder> {
          public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<TopStrongResponse, Builder> {
      /// <summary>
      /// Adds one StrongPlayer to the end of ListStrongPlayer after the null check.
      /// </summary>
      public Builder AddListStrongPlayer(TopStrongResponse.Types.StrongPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listStrongPlayer_.Add(value); return this; }
      public Builder AddListStrongPlayer(TopStrongResponse.Types.StrongPlayer.Builder builderForValue) { PrepareBuilder(); result.listStrongPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListStrongPlayer(scg::IEnumerable<TopStrongResponse.Types.StrongPlayer> values) { PrepareBuilder(); result.listStrongPlayer_.Add(values); return this; }
      public Builder SetMyRank(int value) { PrepareBuilder(); result.hasMyRank = true; result.myRank_ = value; return this; }
      /// <summary>
      /// The response builder's Win, Lose, Draw and Giveup setters affect only the response-level
      /// counts, not any StrongPlayer already in the list.
      /// </summary>
      public Builder SetWin(int value) { PrepareBuilder(); result.hasWin = true; result.win_ = value; return this; }
      public Builder SetLose(int value) { PrepareBuilder(); result.hasLose = true; result.lose_ = value; return this; }
      public Builder SetDraw(int value) { PrepareBuilder(); result.hasDraw = true; result.draw_ = value; return this; }
      public Builder SetGiveup(int value) { PrepareBuilder(); result.hasGiveup = true; result.giveup_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      public Builder SetWinRate(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasWinRate = true; result.winRate_ = value; return this; }
      /// <summary>
      /// Accepts only TopStrongResponse.Types.BestHand, so passing a StrongPlayer.Types.BestHand
      /// here does not compile.
      /// </summary>
      public Builder AddBestHand(TopStrongResponse.Types.BestHand value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.bestHand_.Add(value); return this; }
      public Builder AddBestHand(TopStrongResponse.Types.BestHand.Builder builderForValue) { PrepareBuilder(); result.bestHand_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeBestHand(scg::IEnumerable<TopStrongResponse.Types.BestHand> values) { PrepareBuilder(); result.bestHand_.Add(values); return this; }
    }
  }

  public sealed partial class UpdateDisplayName : pb::GeneratedMessage<UpdateDisplayName, UpdateDisplayName.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<UpdateDisplayName, Builder> InternalFieldAccessors { get { return profile.internal__static_UpdateDisplayName__FieldAccessorTable; } }
    /// <summary>
    /// A user id, a display name, the outcome fields IsSuccess and ErrorMsg, and a list of names
    /// all share this one type. Every field is optional, so which of them are filled depends on the
    /// sender.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasDisplayName; private string displayName_ = "";
    public bool HasDisplayName { get { return hasDisplayName; } }
    public string DisplayName { get { return displayName_; } }
    /// <summary>
    /// IsSuccess defaults to false, so an unset result reads as failure. Check HasIsSuccess to know
    /// whether an outcome was actually sent.
    /// </summary>
    private bool hasIsSuccess; private bool isSuccess_;
    public bool HasIsSuccess { get { return hasIsSuccess; } }
    public bool IsSuccess { get { return isSuccess_; } }
    /// <summary>
    /// ErrorMsg stays empty unless set. IsSuccess false with an empty ErrorMsg occurs when the
    /// sender set only the flag.
    /// </summary>
    private bool hasErrorMsg; private string errorMsg_ = "";
    public bool HasErrorMsg { get { return hasErrorMsg; } }
    public string ErrorMsg { get { return errorMsg_; } }
    /// <summary>
    /// LstAvailName holds zero or more name strings in insertion order. It starts empty, never
    /// null.
    /// </summary>
    private pbc::PopsicleList<string> lstAvailName_ = new pbc::PopsicleList<string>();
    public scg::IList<string> LstAvailNameList { get { return pbc::Lists.AsReadOnly(lstAvailName_); } }
    public int LstAvailNameCount { get { return lstAvailName_.Count; } }
    public string GetLstAvailName(int index) { return lstAvailName_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<UpdateDisplayName, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Rejects null but accepts the empty string. No length or character check is done here.
      /// </summary>
      public Builder SetDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDisplayName = true; result.displayName_ = value; return this; }
      public Builder SetIsSuccess(bool value) { PrepareBuilder(); result.hasIsSuccess = true; result.isSuccess_ = value; return this; }
      public Builder SetErrorMsg(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasErrorMsg = true; result.errorMsg_ = value; return this; }
      /// <summary>
      /// Appends one name to LstAvailName, and duplicates are kept.
      /// </summary>
      public Builder AddLstAvailName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.lstAvailName_.Add(value); return this; }
      public Builder AddRangeLstAvailName(scg::IEnumerable<string> values) { PrepareBuilder(); result.lstAvailName_.Add(values); return this; }
    }
  }

  public sealed partial class AchievementGameResponse : pb::GeneratedMessage<AchievementGameResponse, AchievementGameResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<AchievementGameResponse, Builder> InternalFieldAccessors { get { return profile.internal__static_AchievementGameResponse__FieldAccessorTable; } }
    /// <summary>
    /// AchievementGame entries are kept in the order added. Nothing here enforces unique GameId
    /// values across entries.
    /// </summary>
    private pbc::PopsicleList<AchievementGameResponse.Types.AchievementGame> listAchievementGame_ = new pbc::PopsicleList<AchievementGameResponse.Types.AchievementGame>();
    public scg::IList<AchievementGameResponse.Types.AchievementGame> ListAchievementGameList { get { return pbc::Lists.AsReadOnly(listAchievementGame_); } }
    public int ListAchievementGameCount { get { return listAchievementGame_.Count; } }
    public AchievementGameResponse.Types.AchievementGame GetListAchievementGame(int index) { return listAchievementGame_[index]; }
    public static partial class Types {
      public sealed partial class AchievementGame : pb::GeneratedMessage<AchievementGame, AchievementGame.Builder> {
        /// <summary>
        /// AchievementGame's table entry is AchievementGameResponse_AchievementGame.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<AchievementGame, Builder> InternalFieldAccessors { get { return profile.internal__static_AchievementGameResponse_AchievementGame__FieldAccessorTable; } }
        private bool hasGameId; private int gameId_;
        public bool HasGameId { get { return hasGameId; } }
        public int GameId { get { return gameId_; } }
        private bool hasGameName; private string gameName_ = "";
        public bool HasGameName { get { return hasGameName; } }
        public string GameName { get { return gameName_; } }
        /// <summary>
        /// Win, Lose, Draw and Giveup are independent counts. With Win 5, Lose 3, Draw 2 and Giveup
        /// 0, no total of 10 is stored or derived anywhere in this type.
        /// </summary>
        private bool hasWin; private int win_;
        public bool HasWin { get { return hasWin; } }
        public int Win { get { return win_; } }
        private bool hasLose; private int lose_;
        public bool HasLose { get { return hasLose; } }
        public int Lose { get { return lose_; } }
        private bool hasDraw; private int draw_;
        public bool HasDraw { get { return hasDraw; } }
        public int Draw { get { return draw_; } }
        private bool hasGiveup; private int giveup_;
        public bool HasGiveup { get { return hasGiveup; } }
        public int Giveup { get { return giveup_; } }
        private bool hasLevel; private int level_;
        public bool HasLevel { get { return hasLevel; } }
        public int Level { get { return level_; } }
        /// <summary>
        /// CreatedDate is a string, and its format is not checked.
        /// </summary>
        private bool hasCreatedDate; private string createdDate_ = "";
        public bool HasCreatedDate { get { return hasCreatedDate; } }
        public string CreatedDate { get { return createdDate_; } }
        /// <summary>
        /// HeightMoney is a long, so it holds amounts above int's 2,147,483,647 limit. It defaults
        /// to 0.
        /// </summary>
        private bool hasHeightMoney; private long heightMoney_;
        public bool HasHeightMoney { get { return hasHeightMoney; } }
        public long HeightMoney { get { return heightMoney_; } }
        /// <summary>
        /// This per-game best-hand list uses a third BestHand type, AchievementGame.Types.BestHand,
        /// which is unrelated by type to the two under TopStrongResponse.
        /// </summary>
        private pbc::PopsicleList<AchievementGameResponse.Types.AchievementGame.Types.BestHand> bestHand_ = new pbc::PopsicleList<AchievementGameResponse.Types.AchievementGame.Types.BestHand>();
        public scg::IList<AchievementGameResponse.Types.AchievementGame.Types.BestHand> BestHandList { get { return pbc::Lists.AsReadOnly(bestHand_); } }
        public int BestHandCount { get { return bestHand_.Count; } }
        public AchievementGameResponse.Types.AchievementGame.Types.BestHand GetBestHand(int index) { return bestHand_[index]; }
        /// <summary>
        /// Rank and PercentLevel are plain ints stored as given, and PercentLevel is not held to
        /// any range.
        /// </summary>
        private bool hasRank; private int rank_;
        public bool HasRank { get { return hasRank; } }
        public int Rank { get { return rank_; } }
        private bool hasPercentLevel; private int percentLevel_;
        public bool HasPercentLevel { get { return hasPercentLevel; } }
        public int PercentLevel { get { return percentLevel_; } }
        public static partial class Types {
          public sealed partial class BestHand : pb::GeneratedMessage<BestHand, BestHand.Builder> {
            /// <summary>
            /// Its table entry, AchievementGameResponse_AchievementGame_BestHand, follows the full
            /// nesting path.
            /// </summary>
            protected override pb::FieldAccess.FieldAccessorTable<BestHand, Builder> InternalFieldAccessors { get { return profile.internal__static_AchievementGameResponse_AchievementGame_BestHand__FieldAccessorTable; } }
            /// <summary>
            /// CardId defaults to 0 with HasCardId false.
            /// </summary>
            private bool hasCardId; private int cardId_;
            public bool HasCardId { get { return hasCardId; } }
            public int CardId { get { return cardId_; } }
            public sealed partial class Builder : pb::GeneratedBuilder<BestHand, Builder> {
              public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
            }
          }
        }
        public sealed partial class Builder : pb::GeneratedBuilder<AchievementGame, Builder> {
          public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
          public Builder SetGameName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGameName = true; result.gameName_ = value; return this; }
          public Builder SetWin(int value) { PrepareBuilder(); result.hasWin = true; result.win_ = value; return this; }
          public Builder SetLose(int value) { PrepareBuilder(); result.hasLose = true; result.lose_ = value; return this; }
          public Builder SetDraw(int value) { PrepareBuilder(); result.hasDraw = true; result.draw_ = value; return this; }
          public Builder SetGiveup(int value) { PrepareBuilder(); result.hasGiveup = true; result.giveup_ = value; return this; }
          public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
          public Builder SetCreatedDate(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCreatedDate = true; result.createdDate_ = value; return this; }
          public Builder SetHeightMoney(long value) { PrepareBuilder(); result.hasHeightMoney = true; result.heightMoney_ = value; return this; }
          /// <summary>
          /// Appends one best-hand entry for this game after the null check.
          /// </summary>
          public Builder AddBestHand(AchievementGameResponse.Types.AchievementGame.Types.BestHand value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.bestHand_.Add(value); return this; }
          public Builder AddBestHand(AchievementGameResponse.Types.AchievementGame.Types.BestHand.Builder builderForValue) { PrepareBuilder(); result.bestHand_.Add(builderForValue.Build()); return this; }
          public Builder AddRangeBestHand(scg::IEnumerable<AchievementGameResponse.Types.AchievementGame.Types.BestHand> values) { PrepareBuilder(); result.bestHand_.Add(values); return this; }
          public Builder SetRank(int value) { PrepareBuilder(); result.hasRank = true; result.rank_ = value; return this; }
          public Builder SetPercentLevel(int value) { PrepareBuilder(); result.hasPercentLevel = true; result.percentLevel_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<AchievementGameResponse, Builder> {
      /// <summary>
      /// Appends one AchievementGame, and repeated calls keep call order.
      /// </summary>
      public Builder AddListAchievementGame(AchievementGameResponse.Types.AchievementGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listAchievementGame_.Add(value); return this; }
      public Builder AddListAchievementGame(AchievementGameResponse.Types.AchievementGame.Builder builderForValue) { PrepareBuilder(); result.listAchievementGame_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListAchievementGame(scg::IEnumerable<AchievementGameResponse.Types.AchievementGame> values) { PrepareBuilder(); result.listAchievementGame_.Add(values); return this; }
    }
  }

  public sealed partial class SendMoneyRequest : pb::GeneratedMessage<SendMoneyRequest, SendMoneyRequest.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<SendMoneyRequest, Builder> InternalFieldAccessors { get { return profile.internal__static_SendMoneyRequest__FieldAccessorTable; } }
    /// <summary>
    /// The receiver is named by a user-name string, not a numeric id. An empty value with
    /// HasUserNameRecieve false means no receiver was given.
    /// </summary>
    private bool hasUserNameRecieve; private string userNameRecieve_ = "";
    public bool HasUserNameRecieve { get { return hasUserNameRecieve; } }
    public string UserNameRecieve { get { return userNameRecieve_; } }
    /// <summary>
    /// Money is a long defaulting to 0. No sign or range check happens here, so 0 or a negative
    /// amount is stored as given.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SendMoneyRequest, Builder> {
      /// <summary>
      /// Rejects only a null name. The name is not looked up or validated here.
      /// </summary>
      public Builder SetUserNameRecieve(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserNameRecieve = true; result.userNameRecieve_ = value; return this; }
      /// <summary>
      /// SetMoney(0) gives HasMoney true with Money 0, which differs from never calling it.
      /// </summary>
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    }
  }

  public sealed partial class SyncProfileFaceBook : pb::GeneratedMessage<SyncProfileFaceBook, SyncProfileFaceBook.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<SyncProfileFaceBook, Builder> InternalFieldAccessors { get { return profile.internal__static_SyncProfileFaceBook__FieldAccessorTable; } }
    /// <summary>
    /// LoginType and AvatarPath are strings with empty defaults. ProfileResponse also has a
    /// LoginType field, but the two are separate and nothing links them.
    /// </summary>
    private bool hasLoginType; private string loginType_ = "";
    public bool HasLoginType { get { return hasLoginType; } }
    public string LoginType { get { return loginType_; } }
    private bool hasAvatarPath; private string avatarPath_ = "";
    public bool HasAvatarPath { get { return hasAvatarPath; } }
    public string AvatarPath { get { return avatarPath_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SyncProfileFaceBook, Builder> {
      public Builder SetLoginType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLoginType = true; result.loginType_ = value; return this; }
      public Builder SetAvatarPath(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatarPath = true; result.avatarPath_ = value; return this; }
    }
  }

  public sealed partial class UpdateAvatar : pb::GeneratedMessage<UpdateAvatar, UpdateAvatar.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<UpdateAvatar, Builder> InternalFieldAccessors { get { return profile.internal__static_UpdateAvatar__FieldAccessorTable; } }
    /// <summary>
    /// A single Avatar string that is empty when unset. HasAvatar tells an explicit empty value
    /// from a missing one.
    /// </summary>
    private bool hasAvatar; private string avatar_ = "";
    public bool HasAvatar { get { return hasAvatar; } }
    public string Avatar { get { return avatar_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<UpdateAvatar, Builder> {
      public Builder SetAvatar(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatar = true; result.avatar_ = value; return this; }
    }
  }

  public sealed partial class AvatarFreeResponse : pb::GeneratedMessage<AvatarFreeResponse, AvatarFreeResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<AvatarFreeResponse, Builder> InternalFieldAccessors { get { return profile.internal__static_AvatarFreeResponse__FieldAccessorTable; } }
    /// <summary>
    /// Each entry is a ListAvatarFree message wrapping one LinkAvatar string. Despite its name, the
    /// nested type is a single entry, and the list itself is the outer field.
    /// </summary>
    private pbc::PopsicleList<AvatarFreeResponse.Types.ListAvatarFree> listAvatarFree_ = new pbc::PopsicleList<AvatarFreeResponse.Types.ListAvatarFree>();
    public scg::IList<AvatarFreeResponse.Types.ListAvatarFree> ListAvatarFreeList { get { return pbc::Lists.AsReadOnly(listAvatarFree_); } }
    public int ListAvatarFreeCount { get { return listAvatarFree_.Count; } }
    public AvatarFreeResponse.Types.ListAvatarFree GetListAvatarFree(int index) { return listAvatarFree_[index]; }
    public static partial class Types {
      public sealed partial class ListAvatarFree : pb::GeneratedMessage<ListAvatarFree, ListAvatarFree.Builder> {
        /// <summary>
        /// Table entry AvatarFreeResponse_ListAvatarFree, following the nesting path.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<ListAvatarFree, Builder> InternalFieldAccessors { get { return profile.internal__static_AvatarFreeResponse_ListAvatarFree__FieldAccessorTable; } }
        private bool hasLinkAvatar; private string linkAvatar_ = "";
        public bool HasLinkAvatar { get { return hasLinkAvatar; } }
        public string LinkAvatar { get { return linkAvatar_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<ListAvatarFree, Builder> {
          /// <summary>
          /// Rejects null, and any other string, empty included, is stored.
          /// </summary>
          public Builder SetLinkAvatar(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLinkAvatar = true; result.linkAvatar_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<AvatarFreeResponse, Builder> {
      /// <summary>
      /// Appends one entry after the null check. The order of calls is the order read back through
      /// GetListAvatarFree.
      /// </summary>
      public Builder AddListAvatarFree(AvatarFreeResponse.Types.ListAvatarFree value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listAvatarFree_.Add(value); return this; }
      public Builder AddListAvatarFree(AvatarFreeResponse.Types.ListAvatarFree.Builder builderForValue) { PrepareBuilder(); result.listAvatarFree_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListAvatarFree(scg::IEnumerable<AvatarFreeResponse.Types.ListAvatarFree> values) { PrepareBuilder(); result.listAvatarFree_.Add(values); return this; }
    }
  }

  public sealed partial class VIPInfoResponse : pb::GeneratedMessage<VIPInfoResponse, VIPInfoResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<VIPInfoResponse, Builder> InternalFieldAccessors { get { return profile.internal__static_VIPInfoResponse__FieldAccessorTable; } }
    /// <summary>
    /// VIP, Point, MaxPoint, NextPoint and TotalPoint are independent ints, and nothing here
    /// computes progress from them. With Point 40 and MaxPoint 100, no 40 percent figure exists
    /// unless the sender supplies one.
    /// </summary>
    private bool hasVIP; private int vIP_;
    public bool HasVIP { get { return hasVIP; } }
    public int VIP { get { return vIP_; } }
    private bool hasPoint; private int point_;
    public bool HasPoint { get { return hasPoint; } }
    public int Point { get { return point_; } }
    private bool hasMaxPoint; private int maxPoint_;
    public bool HasMaxPoint { get { return hasMaxPoint; } }
    public int MaxPoint { get { return maxPoint_; } }
    private bool hasNextPoint; private int nextPoint_;
    public bool HasNextPoint { get { return hasNextPoint; } }
    public int NextPoint { get { return nextPoint_; } }
    private bool hasTotalPoint; private int totalPoint_;
    public bool HasTotalPoint { get { return hasTotalPoint; } }
    public int TotalPoint { get { return totalPoint_; } }
    /// <summary>
    /// IsExpired defaults to false, so an unset flag reads as not expired. HasIsExpired tells
    /// whether it was sent.
    /// </summary>
    private bool hasIsExpired; private bool isExpired_;
    public bool HasIsExpired { get { return hasIsExpired; } }
    public bool IsExpired { get { return isExpired_; } }
    /// <summary>
    /// The start and expiry dates are strings with no parsing, and nothing compares them with
    /// IsExpired.
    /// </summary>
    private bool hasVipStartDate; private string vipStartDate_ = "";
    public bool HasVipStartDate { get { return hasVipStartDate; } }
    public string VipStartDate { get { return vipStartDate_; } }
    private bool hasVipExpiredDate; private string vipExpiredDate_ = "";
    public bool HasVipExpiredDate { get { return hasVipExpiredDate; } }
    public string VipExpiredDate { get { return vipExpiredDate_; } }
    /// <summary>
    /// VIPInfo rows and VIPRuleInfo rows sit in two separate lists. Each list keeps insertion order
    /// and has its own count and indexer.
    /// </summary>
    private pbc::PopsicleList<VIPInfoResponse.Types.VIPInfo> listVIPInfo_ = new pbc::PopsicleList<VIPInfoResponse.Types.VIPInfo>();
    public scg::IList<VIPInfoResponse.Types.VIPInfo> ListVIPInfoList { get { return pbc::Lists.AsReadOnly(listVIPInfo_); } }
    public int ListVIPInfoCount { get { return listVIPInfo_.Count; } }
    public VIPInfoResponse.Types.VIPInfo GetListVIPInfo(int index) { return listVIPInfo_[index]; }
    private pbc::PopsicleList<VIPInfoResponse.Types.VIPRuleInfo> listVIPRuleInfo_ = new pbc::PopsicleList<VIPInfoResponse.Types.VIPRuleInfo>();
    public scg::IList<VIPInfoResponse.Types.VIPRuleInfo> ListVIPRuleInfoList { get { return pbc::Lists.AsReadOnly(listVIPRuleInfo_); } }
    public int ListVIPRuleInfoCount { get { return listVIPRuleInfo_.Count; } }
    public VIPInfoResponse.Types.VIPRuleInfo GetListVIPRuleInfo(int index) { return listVIPRuleInfo_[index]; }
    public static partial class Types {
      public sealed partial class VIPInfo : pb::GeneratedMessage<VIPInfo, VIPInfo.Builder> {
        /// <summary>
        /// VIPInfo's table entry is VIPInfoResponse_VIPInfo.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<VIPInfo, Builder> InternalFieldAccessors { get { return profile.internal__static_VIPInfoResponse_VIPInfo__FieldAccessorTable; } }
        private bool hasTitle; private string title_ = "";
        public bool HasTitle { get { return hasTitle; } }
        public string Title { get { return title_; } }
        /// <summary>
        /// IsImage is a bool defaulting to false. The value strings below are returned as text
        /// whatever IsImage holds, since no code here interprets them.
        /// </summary>
        private bool hasIsImage; private bool isImage_;
        public bool HasIsImage { get { return hasIsImage; } }
        public bool IsImage { get { return isImage_; } }
        /// <summary>
        /// There is one value per tier (Normal, Copper, Silver, Gold), each an independent string
        /// with an empty default. A row may fill some tiers and leave others empty.
        /// </summary>
        private bool hasValueNormal; private string valueNormal_ = "";
        public bool HasValueNormal { get { return hasValueNormal; } }
        public string ValueNormal { get { return valueNormal_; } }
        private bool hasValueCopper; private string valueCopper_ = "";
        public bool HasValueCopper { get { return hasValueCopper; } }
        public string ValueCopper { get { return valueCopper_; } }
        private bool hasValueSilver; private string valueSilver_ = "";
        public bool HasValueSilver { get { return hasValueSilver; } }
        public string ValueSilver { get { return valueSilver_; } }
        private bool hasValueGold; private string valueGold_ = "";
        public bool HasValueGold { get { return hasValueGold; } }
        public string ValueGold { get { return valueGold_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<VIPInfo, Builder> {
          public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
          public Builder SetIsImage(bool value) { PrepareBuilder(); result.hasIsImage = true; result.isImage_ = value; return this; }
          public Builder SetValueNormal(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasValueNormal = true; result.valueNormal_ = value; return this; }
          public Builder SetValueCopper(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasValueCopper = true; result.valueCopper_ = value; return this; }
          public Builder SetValueSilver(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasValueSilver = true; result.valueSilver_ = value; return this; }
          public Builder SetValueGold(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasValueGold = true; result.valueGold_ = value; return this; }
        }
      }
      public sealed partial class VIPRuleInfo : pb::GeneratedMessage<VIPRuleInfo, VIPRuleInfo.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<VIPRuleInfo, Builder> InternalFieldAccessors { get { return profile.internal__static_VIPInfoResponse_VIPRuleInfo__FieldAccessorTable; } }
        /// <summary>
        /// VIP, Point and Promotion are ints and Description is a string. Each defaults to 0 or
        /// empty with its flag false.
        /// </summary>
        private bool hasVIP; private int vIP_;
        public bool HasVIP { get { return hasVIP; } }
        public int VIP { get { return vIP_; } }
        private bool hasPoint; private int point_;
        public bool HasPoint { get { return hasPoint; } }
        public int Point { get { return point_; } }
        private bool hasPromotion; private int promotion_;
        public bool HasPromotion { get { return hasPromotion; } }
        public int Promotion { get { return promotion_; } }
        private bool hasDescription; private string description_ = "";
        public bool HasDescription { get { return hasDescription; } }
        public string Description { get { return description_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<VIPRuleInfo, Builder> {
          public Builder SetVIP(int value) { PrepareBuilder(); result.hasVIP = true; result.vIP_ = value; return this; }
          public Builder SetPoint(int value) { PrepareBuilder(); result.hasPoint = true; result.point_ = value; return this; }
          public Builder SetPromotion(int value) { PrepareBuilder(); result.hasPromotion = true; result.promotion_ = value; return this; }
          public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<VIPInfoResponse, Builder> {
      /// <summary>
      /// Each scalar setter stores its value as given and flags it. No ordering between values is
      /// checked, so NextPoint or MaxPoint below Point is accepted.
      /// </summary>
      public Builder SetVIP(int value) { PrepareBuilder(); result.hasVIP = true; result.vIP_ = value; return this; }
      public Builder SetPoint(int value) { PrepareBuilder(); result.hasPoint = true; result.point_ = value; return this; }
      public Builder SetMaxPoint(int value) { PrepareBuilder(); result.hasMaxPoint = true; result.maxPoint_ = value; return this; }
      public Builder SetNextPoint(int value) { PrepareBuilder(); result.hasNextPoint = true; result.nextPoint_ = value; return this; }
      public Builder SetTotalPoint(int value) { PrepareBuilder(); result.hasTotalPoint = true; result.totalPoint_ = value; return this; }
      public Builder SetIsExpired(bool value) { PrepareBuilder(); result.hasIsExpired = true; result.isExpired_ = value; return this; }
      /// <summary>
      /// Date strings must be non-null, and their format is not checked.
      /// </summary>
      public Builder SetVipStartDate(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasVipStartDate = true; result.vipStartDate_ = value; return this; }
      public Builder SetVipExpiredDate(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasVipExpiredDate = true; result.vipExpiredDate_ = value; return this; }
      /// <summary>
      /// Appends one VIPInfo row after the null check.
      /// </summary>
      public Builder AddListVIPInfo(VIPInfoResponse.Types.VIPInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listVIPInfo_.Add(value); return this; }
      public Builder AddListVIPInfo(VIPInfoResponse.Types.VIPInfo.Builder builderForValue) { PrepareBuilder(); result.listVIPInfo_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListVIPInfo(scg::IEnumerable<VIPInfoResponse.Types.VIPInfo> values) { PrepareBuilder(); result.listVIPInfo_.Add(values); return this; }
      /// <summary>
      /// Appends to the rule list, which is separate from ListVIPInfo, so adding here does not
      /// change ListVIPInfoCount.
      /// </summary>
      public Builder AddListVIPRuleInfo(VIPInfoResponse.Types.VIPRuleInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listVIPRuleInfo_.Add(value); return this; }
      public Builder AddListVIPRuleInfo(VIPInfoResponse.Types.VIPRuleInfo.Builder builderForValue) { PrepareBuilder(); result.listVIPRuleInfo_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListVIPRuleInfo(scg::IEnumerable<VIPInfoResponse.Types.VIPRuleInfo> values) { PrepareBuilder(); result.listVIPRuleInfo_.Add(values); return this; }
    }
  }
}

#endregion Designer generated code
