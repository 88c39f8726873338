/*
 * Defines the message types of a client–server protocol on the Google.ProtocolBuffers runtime:
 * each sealed message exposes read-only properties, and in this file only its nested Builder
 * writes the private fields behind them. A caller fills a Builder through SetX and AddX calls.
 * Each call runs PrepareBuilder and then writes into the builder's result message, and singular
 * fields also get a HasX flag so that an unset field can be told apart from one set to its
 * default. Messages nest, for example LoginRequest holding LoginUserInfo and ClientInfor, and
 * EventResponseMessage leading through EventListMessage and EventDetailMessage down to
 * EventBannerMessage. Every message finds its reflection accessor table through a static member of
 * gsystem.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class LoginRequest : pb::GeneratedMessage<LoginRequest, LoginRequest.Builder> {
    /// <summary>
    /// Gives the base GeneratedMessage the reflection accessor table kept in gsystem for
    /// LoginRequest. Each message in this file returns its own table entry, so a class copied from
    /// this one must point at its own entry and not at this one.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LoginRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_LoginRequest__FieldAccessorTable; } }
    /// <summary>
    /// token_ starts as the empty string rather than null, so a fresh message reads Token as ""
    /// with HasToken false. After SetToken("") it still reads "" but HasToken is true, and only the
    /// flag tells the two cases apart.
    /// </summary>
    private bool hasToken; private string token_ = "";
    public bool HasToken { get { return hasToken; } }
    public string Token { get { return token_; } }
    /// <summary>
    /// DeviceToken is held and flagged separately from Token. Setting one never touches the other,
    /// so a request can carry either one, both or neither.
    /// </summary>
    private bool hasDeviceToken; private string deviceToken_ = "";
    public bool HasDeviceToken { get { return hasDeviceToken; } }
    public string DeviceToken { get { return deviceToken_; } }
    private bool hasUserInfo; private LoginUserInfo userInfo_;
    public bool HasUserInfo { get { return hasUserInfo; } }
    /// <summary>
    /// Never returns null: while no user info has been set, the getter falls back to
    /// LoginUserInfo.DefaultInstance. Callers must test HasUserInfo instead of comparing UserInfo
    /// with null, which is never true here.
    /// </summary>
    public LoginUserInfo UserInfo { get { return userInfo_ ?? LoginUserInfo.DefaultInstance; } }
    private bool hasClientInfo; private ClientInfor clientInfo_;
    public bool HasClientInfo { get { return hasClientInfo; } }
    /// <summary>
    /// Falls back to ClientInfor.DefaultInstance when clientInfo_ is null, so reading nested fields
    /// such as ClientInfo.Os on a request without client info gives "" rather than throwing.
    /// </summary>
    public ClientInfor ClientInfo { get { return clientInfo_ ?? ClientInfor.DefaultInstance; } }
    /// <summary>
    /// The initializer fixes which enum member LoginType returns while HasLoginType is false. A
    /// sender that relies on that default instead of calling SetLoginType leaves the flag unset,
    /// and a receiver checking HasLoginType sees no login type at all.
    /// </summary>
    private bool hasLoginType; private global::com.velretor.nplay.proto.LoginType loginType_ = global::com.velretor.nplay.proto.LoginType.FACEBOOK;
    public bool HasLoginType { get { return hasLoginType; } }
    /// <summary>
    /// The enum type is written with the full global:: path because the property itself is also
    /// called LoginType, so the type name stays unambiguous next to the member.
    /// </summary>
    public global::com.velretor.nplay.proto.LoginType LoginType { get { return loginType_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LoginRequest, Builder> {
      /// <summary>
      /// ThrowIfNull rejects null before PrepareBuilder runs or any field changes, so a failed call
      /// leaves the builder as it was. On success the flag and the value are written together and
      /// the same builder is returned, which lets calls chain.
      /// </summary>
      public Builder SetToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasToken = true; result.token_ = value; return this; }
      /// <summary>
      /// A second call replaces the earlier device token. Nothing is appended or merged, so only
      /// the last value passed reaches the built message.
      /// </summary>
      public Builder SetDeviceToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDeviceToken = true; result.deviceToken_ = value; return this; }
      /// <summary>
      /// Stores the given LoginUserInfo instance as the whole sub-message. Calling it again
      /// replaces the stored instance rather than merging field by field with the earlier one.
      /// </summary>
      public Builder SetUserInfo(LoginUserInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserInfo = true; result.userInfo_ = value; return this; }
      /// <summary>
      /// Calls Build on the nested builder at this point and stores the message it returns. Unlike
      /// the overload above there is no ThrowIfNull step, so a null builderForValue fails at the
      /// Build call itself.
      /// </summary>
      public Builder SetUserInfo(LoginUserInfo.Builder builderForValue) { PrepareBuilder(); result.hasUserInfo = true; result.userInfo_ = builderForValue.Build(); return this; }
      public Builder SetClientInfo(ClientInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasClientInfo = true; result.clientInfo_ = value; return this; }
      public Builder SetClientInfo(ClientInfor.Builder builderForValue) { PrepareBuilder(); result.hasClientInfo = true; result.clientInfo_ = builderForValue.Build(); return this; }
      /// <summary>
      /// No null check is needed for an enum value type. Any integer cast to LoginType is stored as
      /// is without a range check, so (LoginType)99 is kept just like a declared member.
      /// </summary>
      public Builder SetLoginType(global::com.velretor.nplay.proto.LoginType value) { PrepareBuilder(); result.hasLoginType = true; result.loginType_ = value; return this; }
    }
  }

  public sealed partial class LoginUserInfo : pb::GeneratedMessage<LoginUserInfo, LoginUserInfo.Builder> {
    /// <summary>
    /// LoginUserInfo resolves its accessor table through gsystem, just as the outer LoginRequest
    /// does through its own entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LoginUserInfo, Builder> InternalFieldAccessors { get { return gsystem.internal__static_LoginUserInfo__FieldAccessorTable; } }
    /// <summary>
    /// All eight string fields of LoginUserInfo default to "" and carry their own has flag. A
    /// partly filled record, for example one with only UserName set, reads "" for the other seven
    /// and reports HasX false for each.
    /// </summary>
    private bool hasUserName; private string userName_ = "";
    public bool HasUserName { get { return hasUserName; } }
    public string UserName { get { return userName_; } }
    private bool hasDisplayName; private string displayName_ = "";
    public bool HasDisplayName { get { return hasDisplayName; } }
    public string DisplayName { get { return displayName_; } }
    /// <summary>
    /// AvataUrl keeps its declared spelling. The text is not checked as a URL anywhere in this
    /// class, so any string, including "", is accepted and sent.
    /// </summary>
    private bool hasAvataUrl; private string avataUrl_ = "";
    public bool HasAvataUrl { get { return hasAvataUrl; } }
    public string AvataUrl { get { return avataUrl_; } }
    /// <summary>
    /// EmailId is stored as plain text. No format check happens in the getter or the setter, so a
    /// value without an @ sign passes straight through.
    /// </summary>
    private bool hasEmailId; private string emailId_ = "";
    public bool HasEmailId { get { return hasEmailId; } }
    public string EmailId { get { return emailId_; } }
    private bool hasFirstName; private string firstName_ = "";
    public bool HasFirstName { get { return hasFirstName; } }
    public string FirstName { get { return firstName_; } }
    private bool hasLastName; private string lastName_ = "";
    public bool HasLastName { get { return hasLastName; } }
    public string LastName { get { return lastName_; } }
    /// <summary>
    /// FullName is stored apart from FirstName and LastName, and nothing here derives one from the
    /// others. Setting FirstName "A" and LastName "B" leaves FullName "" and HasFullName false
    /// until SetFullName is called.
    /// </summary>
    private bool hasFullName; private string fullName_ = "";
    public bool HasFullName { get { return hasFullName; } }
    public string FullName { get { return fullName_; } }
    /// <summary>
    /// This Token sits inside the nested user info and is separate from LoginRequest.Token, so one
    /// LoginRequest can carry two different token strings at once.
    /// </summary>
    private bool hasToken; private string token_ = "";
    public bool HasToken { get { return hasToken; } }
    public string Token { get { return token_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LoginUserInfo, Builder> {
      /// <summary>
      /// Like every string setter in this file, it checks for null first, then calls
      /// PrepareBuilder, then sets the flag and the value, and returns this for chaining.
      /// </summary>
      public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
      public Builder SetDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDisplayName = true; result.displayName_ = value; return this; }
      public Builder SetAvataUrl(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvataUrl = true; result.avataUrl_ = value; return this; }
      public Builder SetEmailId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEmailId = true; result.emailId_ = value; return this; }
      public Builder SetFirstName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasFirstName = true; result.firstName_ = value; return this; }
      public Builder SetLastName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLastName = true; result.lastName_ = value; return this; }
      /// <summary>
      /// Writes only FullName. The first and last name fields stay as they were, so a caller that
      /// wants all three consistent has to set each one.
      /// </summary>
      public Builder SetFullName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasFullName = true; result.fullName_ = value; return this; }
      public Builder SetToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasToken = true; result.token_ = value; return this; }
    }
  }

  public sealed partial class LoginResponse : pb::GeneratedMessage<LoginResponse, LoginResponse.Builder> {
    /// <summary>
    /// LoginResponse reads its reflection table from its own gsystem entry, separate from that of
    /// LoginRequest.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LoginResponse, Builder> InternalFieldAccessors { get { return gsystem.internal__static_LoginResponse__FieldAccessorTable; } }
    /// <summary>
    /// Result is a plain int that defaults to 0, so an unset Result and SetResult(0) read the same.
    /// Only HasResult separates "no result sent" from "result 0".
    /// </summary>
    private bool hasResult; private int result_;
    public bool HasResult { get { return hasResult; } }
    public int Result { get { return result_; } }
    /// <summary>
    /// Content defaults to "" and is independent of Result. A response may carry text with any
    /// result code, or a result code with no text.
    /// </summary>
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    /// <summary>
    /// This response Token is a field of its own. Nothing here copies it from or compares it with
    /// the Token of a LoginRequest.
    /// </summary>
    private bool hasToken; private string token_ = "";
    public bool HasToken { get { return hasToken; } }
    public string Token { get { return token_; } }
    private bool hasUsername; private string username_ = "";
    public bool HasUsername { get { return hasUsername; } }
    public string Username { get { return username_; } }
    /// <summary>
    /// UserId is a 32-bit int, as is every user id field in this file, so the largest id it can
    /// carry is 2,147,483,647.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LoginResponse, Builder> {
      /// <summary>
      /// An int setter needs no null check and skips ThrowIfNull. It still calls PrepareBuilder
      /// before writing, like the string setters.
      /// </summary>
      public Builder SetResult(int value) { PrepareBuilder(); result.hasResult = true; result.result_ = value; return this; }
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
      public Builder SetToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasToken = true; result.token_ = value; return this; }
      public Builder SetUsername(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUsername = true; result.username_ = value; return this; }
      /// <summary>
      /// Overwrites any earlier UserId. Calling SetUserId(5) and then SetUserId(9) builds a
      /// response whose UserId is 9.
      /// </summary>
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    }
  }

  public sealed partial class ClientInfor : pb::GeneratedMessage<ClientInfor, ClientInfor.Builder> {
    /// <summary>
    /// ClientInfor looks up its accessor table under its own name in gsystem and is used both alone
    /// and nested inside LoginRequest.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ClientInfor, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ClientInfor__FieldAccessorTable; } }
    /// <summary>
    /// Provider is a bare int with no enum behind it in this class, so any value, including
    /// negative ones, is accepted and stored.
    /// </summary>
    private bool hasProvider; private int provider_;
    public bool HasProvider { get { return hasProvider; } }
    public int Provider { get { return provider_; } }
    /// <summary>
    /// Version is text, so ordering versions needs parsing by the caller. Under ordinal string
    /// comparison "10.0" sorts before "9.0", because '1' is lower than '9'.
    /// </summary>
    private bool hasVersion; private string version_ = "";
    public bool HasVersion { get { return hasVersion; } }
    public string Version { get { return version_; } }
    private bool hasOs; private string os_ = "";
    public bool HasOs { get { return hasOs; } }
    public string Os { get { return os_; } }
    /// <summary>
    /// DeviceId is kept as a string with no length or format rule here. An empty id and an unset id
    /// both read "" and differ only in HasDeviceId.
    /// </summary>
    private bool hasDeviceId; private string deviceId_ = "";
    public bool HasDeviceId { get { return hasDeviceId; } }
    public string DeviceId { get { return deviceId_; } }
    /// <summary>
    /// Model, DeviceModel and SoftwareModel are three separate strings. Setting one never fills the
    /// others, so a reader wanting a model name has to decide which of the three it uses.
    /// </summary>
    private bool hasModel; private string model_ = "";
    public bool HasModel { get { return hasModel; } }
    public string Model { get { return model_; } }
    private bool hasBundleId; private string bundleId_ = "";
    public bool HasBundleId { get { return hasBundleId; } }
    public string BundleId { get { return bundleId_; } }
    private bool hasDeviceModel; private string deviceModel_ = "";
    public bool HasDeviceModel { get { return hasDeviceModel; } }
    public string DeviceModel { get { return deviceModel_; } }
    private bool hasSoftwareModel; private string softwareModel_ = "";
    public bool HasSoftwareModel { get { return hasSoftwareModel; } }
    public string SoftwareModel { get { return softwareModel_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ClientInfor, Builder> {
      /// <summary>
      /// Stores the provider number unchecked. The same int that was passed in is what Provider
      /// returns after Build.
      /// </summary>
      public Builder SetProvider(int value) { PrepareBuilder(); result.hasProvider = true; result.provider_ = value; return this; }
      /// <summary>
      /// The null check runs before PrepareBuilder, so SetVersion(null) throws without marking
      /// HasVersion or changing the stored version.
      /// </summary>
      public Builder SetVersion(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasVersion = true; result.version_ = value; return this; }
      public Builder SetOs(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasOs = true; result.os_ = value; return this; }
      public Builder SetDeviceId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDeviceId = true; result.deviceId_ = value; return this; }
      public Builder SetModel(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasModel = true; result.model_ = value; return this; }
      public Builder SetBundleId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBundleId = true; result.bundleId_ = value; return this; }
      public Builder SetDeviceModel(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDeviceModel = true; result.deviceModel_ = value; return this; }
      public Builder SetSoftwareModel(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSoftwareModel = true; result.softwareModel_ = value; return this; }
    }
  }

  public sealed partial class Error : pb::GeneratedMessage<Error, Error.Builder> {
    /// <summary>
    /// Error gets its own accessor table entry in gsystem under the name Error.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Error, Builder> InternalFieldAccessors { get { return gsystem.internal__static_Error__FieldAccessorTable; } }
    /// <summary>
    /// The field and property carry a trailing underscore because C# does not allow a member to
    /// share the name of its enclosing type, here Error.
    /// </summary>
    private bool hasError_; private string error__ = "";
    public bool HasError_ { get { return hasError_; } }
    /// <summary>
    /// Returns "" while no error text has been set, so HasError_ is the only way to tell an empty
    /// message from a missing one.
    /// </summary>
    public string Error_ { get { return error__; } }
    public sealed partial class Builder : pb::GeneratedBuilder<Error, Builder> {
      /// <summary>
      /// Sets the single text field of Error and returns the builder. A second call replaces the
      /// earlier text.
      /// </summary>
      public Builder SetError_(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasError_ = true; result.error__ = value; return this; }
    }
  }

  public sealed partial class GiftcodeRequest : pb::GeneratedMessage<GiftcodeRequest, GiftcodeRequest.Builder> {
    /// <summary>
    /// GiftcodeRequest has one string field and uses its own accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GiftcodeRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_GiftcodeRequest__FieldAccessorTable; } }
    /// <summary>
    /// The code is stored as typed. No trimming or case folding happens here, so " abc" and "ABC"
    /// travel as different values.
    /// </summary>
    private bool hasGiftcode; private string giftcode_ = "";
    public bool HasGiftcode { get { return hasGiftcode; } }
    public string Giftcode { get { return giftcode_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<GiftcodeRequest, Builder> {
      /// <summary>
      /// Rejects null before touching the builder, so SetGiftcode(null) throws and leaves
      /// HasGiftcode as it was.
      /// </summary>
      public Builder SetGiftcode(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGiftcode = true; result.giftcode_ = value; return this; }
    }
  }

  public sealed partial class UpdateMoney : pb::GeneratedMessage<UpdateMoney, UpdateMoney.Builder> {
    /// <summary>
    /// UpdateMoney resolves reflection through its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<UpdateMoney, Builder> InternalFieldAccessors { get { return gsystem.internal__static_UpdateMoney__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// Money and UserMoney are 64-bit. A value such as 3,000,000,000 fits here but would not fit
    /// the int Money field of MailBoxContent, whose limit is 2,147,483,647.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    /// <summary>
    /// UserMoney is stored apart from Money, and nothing here computes one from the other. Given
    /// Money 500 and UserMoney 10,500, a receiver sees both exactly as sent.
    /// </summary>
    private bool hasUserMoney; private long userMoney_;
    public bool HasUserMoney { get { return hasUserMoney; } }
    public long UserMoney { get { return userMoney_; } }
    /// <summary>
    /// Content is optional text beside the amounts. It defaults to "" and is not tied to any money
    /// value.
    /// </summary>
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    /// <summary>
    /// IsShowMoney defaults to false, so an unset flag and an explicit SetIsShowMoney(false) read
    /// the same. HasIsShowMoney tells them apart.
    /// </summary>
    private bool hasIsShowMoney; private bool isShowMoney_;
    public bool HasIsShowMoney { get { return hasIsShowMoney; } }
    public bool IsShowMoney { get { return isShowMoney_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<UpdateMoney, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// A negative long is stored as readily as a positive one. No sign or range rule is applied
      /// to the amount here.
      /// </summary>
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetUserMoney(long value) { PrepareBuilder(); result.hasUserMoney = true; result.userMoney_ = value; return this; }
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
      /// <summary>
      /// Writes the bool and marks HasIsShowMoney true even when the value is false.
      /// </summary>
      public Builder SetIsShowMoney(bool value) { PrepareBuilder(); result.hasIsShowMoney = true; result.isShowMoney_ = value; return this; }
    }
  }

  public sealed partial class PushMessage : pb::GeneratedMessage<PushMessage, PushMessage.Builder> {
    /// <summary>
    /// PushMessage reads its accessor table from its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PushMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_PushMessage__FieldAccessorTable; } }
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    /// <summary>
    /// Link is stored as free text. Nothing here checks that it parses as an address or that it
    /// matches Type.
    /// </summary>
    private bool hasLink; private string link_ = "";
    public bool HasLink { get { return hasLink; } }
    public string Link { get { return link_; } }
    /// <summary>
    /// type_ starts at PushType.PUSH_WAP, so Type reports that member whenever SetType was never
    /// called. HasType is the only sign that the value was really sent.
    /// </summary>
    private bool hasType; private PushType type_ = PushType.PUSH_WAP;
    public bool HasType { get { return hasType; } }
    public PushType Type { get { return type_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PushMessage, Builder> {
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
      public Builder SetLink(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLink = true; result.link_ = value; return this; }
      /// <summary>
      /// Accepts any PushType value, including integers cast to the enum outside its declared
      /// members, without validation.
      /// </summary>
      public Builder SetType(PushType value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
    }
  }

  public sealed partial class DailyRewardRequest : pb::GeneratedMessage<DailyRewardRequest, DailyRewardRequest.Builder> {
    /// <summary>
    /// DailyRewardRequest resolves its accessor table through gsystem like the other messages.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<DailyRewardRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_DailyRewardRequest__FieldAccessorTable; } }
    /// <summary>
    /// ActiveIndex defaults to 0, so index 0 and "not set" read the same. A receiver must check
    /// HasActiveIndex to tell them apart.
    /// </summary>
    private bool hasActiveIndex; private int activeIndex_;
    public bool HasActiveIndex { get { return hasActiveIndex; } }
    public int ActiveIndex { get { return activeIndex_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<DailyRewardRequest, Builder> {
      /// <summary>
      /// Stores the index as given, with no lower or upper bound applied here.
      /// </summary>
      public Builder SetActiveIndex(int value) { PrepareBuilder(); result.hasActiveIndex = true; result.activeIndex_ = value; return this; }
    }
  }

  public sealed partial class DailyRewardResponse : pb::GeneratedMessage<DailyRewardResponse, DailyRewardResponse.Builder> {
    /// <summary>
    /// DailyRewardResponse is used both on its own and nested as
    /// FreeNcoinResponseMessage.DailyReward, and it uses its own accessor table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<DailyRewardResponse, Builder> InternalFieldAccessors { get { return gsystem.internal__static_DailyRewardResponse__FieldAccessorTable; } }
    /// <summary>
    /// Dailylogin is an int of its own, separate from the seven day fields, and it defaults to 0
    /// when unset.
    /// </summary>
    private bool hasDailylogin; private int dailylogin_;
    public bool HasDailylogin { get { return hasDailylogin; } }
    public int Dailylogin { get { return dailylogin_; } }
    /// <summary>
    /// Day1 to Day7 are seven separate fields rather than a list. Code that walks the week by
    /// number must map each index to its own property, for example day 3 to Day3, and each day has
    /// its own has flag.
    /// </summary>
    private bool hasDay1; private int day1_;
    public bool HasDay1 { get { return hasDay1; } }
    public int Day1 { get { return day1_; } }
    private bool hasDay2; private int day2_;
    public bool HasDay2 { get { return hasDay2; } }
    public int Day2 { get { return day2_; } }
    private bool hasDay3; private int day3_;
    public bool HasDay3 { get { return hasDay3; } }
    public int Day3 { get { return day3_; } }
    private bool hasDay4; private int day4_;
    public bool HasDay4 { get { return hasDay4; } }
    public int Day4 { get { return day4_; } }
    private bool hasDay5; private int day5_;
    public bool HasDay5 { get { return hasDay5; } }
    public int Day5 { get { return day5_; } }
    private bool hasDay6; private int day6_;
    public bool HasDay6 { get { return hasDay6; } }
    public int Day6 { get { return day6_; } }
    private bool hasDay7; private int day7_;
    public bool HasDay7 { get { return hasDay7; } }
    /// <summary>
    /// Day7 closes the fixed set of seven; there is no eighth day field to reach with an
    /// index-based loop.
    /// </summary>
    public int Day7 { get { return day7_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<DailyRewardResponse, Builder> {
      /// <summary>
      /// Every setter in this builder follows the same order: PrepareBuilder, then the has flag,
      /// then the value.
      /// </summary>
      public Builder SetDailylogin(int value) { PrepareBuilder(); result.hasDailylogin = true; result.dailylogin_ = value; return this; }
      public Builder SetDay1(int value) { PrepareBuilder(); result.hasDay1 = true; result.day1_ = value; return this; }
      public Builder SetDay2(int value) { PrepareBuilder(); result.hasDay2 = true; result.day2_ = value; return this; }
      public Builder SetDay3(int value) { PrepareBuilder(); result.hasDay3 = true; result.day3_ = value; return this; }
      public Builder SetDay4(int value) { PrepareBuilder(); result.hasDay4 = true; result.day4_ = value; return this; }
      public Builder SetDay5(int value) { PrepareBuilder(); result.hasDay5 = true; result.day5_ = value; return this; }
      public Builder SetDay6(int value) { PrepareBuilder(); result.hasDay6 = true; result.day6_ = value; return this; }
      /// <summary>
      /// Setting Day7 leaves Day1 to Day6 untouched; each day must be set with its own call.
      /// </summary>
      public Builder SetDay7(int value) { PrepareBuilder(); result.hasDay7 = true; result.day7_ = value; return this; }
    }
  }

  public sealed partial class LoginFaceBookRequest : pb::GeneratedMessage<LoginFaceBookRequest, LoginFaceBookRequest.Builder> {
    /// <summary>
    /// This message has no field properties in its class body; its only member is the accessor
    /// table lookup in gsystem.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LoginFaceBookRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_LoginFaceBookRequest__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LoginFaceBookRequest, Builder> {
    }
  }

  public sealed partial class RegisterRequest : pb::GeneratedMessage<RegisterRequest, RegisterRequest.Builder> {
    /// <summary>
    /// RegisterRequest likewise declares no field properties in its class body and keeps only its
    /// own accessor table lookup.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<RegisterRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_RegisterRequest__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<RegisterRequest, Builder> {
    }
  }

  public sealed partial class LoginGameIdRequest : pb::GeneratedMessage<LoginGameIdRequest, LoginGameIdRequest.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<LoginGameIdRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_LoginGameIdRequest__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LoginGameIdRequest, Builder> {
    }
  }

  public sealed partial class PushSMSMessage : pb::GeneratedMessage<PushSMSMessage, PushSMSMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<PushSMSMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_PushSMSMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PushSMSMessage, Builder> {
    }
  }

  public sealed partial class PushPostWallMessage : pb::GeneratedMessage<PushPostWallMessage, PushPostWallMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<PushPostWallMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_PushPostWallMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PushPostWallMessage, Builder> {
    }
  }

  public sealed partial class SendInviteFBMessage : pb::GeneratedMessage<SendInviteFBMessage, SendInviteFBMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<SendInviteFBMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_SendInviteFBMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SendInviteFBMessage, Builder> {
    }
  }

  public sealed partial class ListEventResponse : pb::GeneratedMessage<ListEventResponse, ListEventResponse.Builder> {
    /// <summary>
    /// ListEventResponse carries only a repeated list of nested ListEvent messages and gets its own
    /// accessor table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ListEventResponse, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ListEventResponse__FieldAccessorTable; } }
    /// <summary>
    /// Backing store for the repeated field. The builder appends to it, while readers reach it only
    /// through the read-only view, the count and the index getter.
    /// </summary>
    private pbc::PopsicleList<ListEventResponse.Types.ListEvent> listEvent_ = new pbc::PopsicleList<ListEventResponse.Types.ListEvent>();
    /// <summary>
    /// Wraps the list with Lists.AsReadOnly, so callers can enumerate and index but cannot add or
    /// remove items through this view.
    /// </summary>
    public scg::IList<ListEventResponse.Types.ListEvent> ListEventList { get { return pbc::Lists.AsReadOnly(listEvent_); } }
    /// <summary>
    /// Counts the items as stored: three AddListEvent calls give 3, duplicates included.
    /// </summary>
    public int ListEventCount { get { return listEvent_.Count; } }
    /// <summary>
    /// Reads straight from the backing list, so the index must lie between 0 and ListEventCount-1.
    /// With 3 events the valid indexes are 0, 1 and 2, and index 3 fails in the list indexer.
    /// </summary>
    public ListEventResponse.Types.ListEvent GetListEvent(int index) { return listEvent_[index]; }
    public static partial class Types {
      public sealed partial class ListEvent : pb::GeneratedMessage<ListEvent, ListEvent.Builder> {
        /// <summary>
        /// The nested type's table name joins the outer and inner message names, which keeps it
        /// apart from any top-level message with a similar name.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<ListEvent, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ListEventResponse_ListEvent__FieldAccessorTable; } }
        /// <summary>
        /// Every ListEvent text field defaults to "" and has its own flag. An event with only a
        /// Title still reads "" for Description, the three image fields, Url and ButtonText.
        /// </summary>
        private bool hasTitle; private string title_ = "";
        public bool HasTitle { get { return hasTitle; } }
        public string Title { get { return title_; } }
        private bool hasDescription; private string description_ = "";
        public bool HasDescription { get { return hasDescription; } }
        public string Description { get { return description_; } }
        /// <summary>
        /// ImageSmall, ImageLarge and ImageFull are independent strings. Setting one does not fill
        /// the others, so a reader that falls back between sizes must do that itself.
        /// </summary>
        private bool hasImageSmall; private string imageSmall_ = "";
        public bool HasImageSmall { get { return hasImageSmall; } }
        public string ImageSmall { get { return imageSmall_; } }
        private bool hasImageLarge; private string imageLarge_ = "";
        public bool HasImageLarge { get { return hasImageLarge; } }
        public string ImageLarge { get { return imageLarge_; } }
        private bool hasImageFull; private string imageFull_ = "";
        public bool HasImageFull { get { return hasImageFull; } }
        public string ImageFull { get { return imageFull_; } }
        private bool hasUrl; private string url_ = "";
        public bool HasUrl { get { return hasUrl; } }
        public string Url { get { return url_; } }
        /// <summary>
        /// actionType_ defaults to ActionType.LUCKY_NUMBER. The full global:: path is used because
        /// this class also has a property named ActionType.
        /// </summary>
        private bool hasActionType; private global::com.velretor.nplay.proto.ActionType actionType_ = global::com.velretor.nplay.proto.ActionType.LUCKY_NUMBER;
        public bool HasActionType { get { return hasActionType; } }
        public global::com.velretor.nplay.proto.ActionType ActionType { get { return actionType_; } }
        private bool hasButtonText; private string buttonText_ = "";
        public bool HasButtonText { get { return hasButtonText; } }
        public string ButtonText { get { return buttonText_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<ListEvent, Builder> {
          /// <summary>
          /// Null titles are rejected before PrepareBuilder, so a failed call does not leave the
          /// builder half-changed.
          /// </summary>
          public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
          public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
          public Builder SetImageSmall(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImageSmall = true; result.imageSmall_ = value; return this; }
          public Builder SetImageLarge(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImageLarge = true; result.imageLarge_ = value; return this; }
          public Builder SetImageFull(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImageFull = true; result.imageFull_ = value; return this; }
          public Builder SetUrl(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUrl = true; result.url_ = value; return this; }
          /// <summary>
          /// Accepts any ActionType value without range checking.
          /// </summary>
          public Builder SetActionType(global::com.velretor.nplay.proto.ActionType value) { PrepareBuilder(); result.hasActionType = true; result.actionType_ = value; return this; }
          public Builder SetButtonText(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasButtonText = true; result.buttonText_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ListEventResponse, Builder> {
      /// <summary>
      /// Appends, so the order of AddListEvent calls is the order that GetListEvent returns. Adding
      /// the same event twice stores it twice.
      /// </summary>
      public Builder AddListEvent(ListEventResponse.Types.ListEvent value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listEvent_.Add(value); return this; }
      /// <summary>
      /// Calls Build on the item builder immediately and appends the message it returns. There is
      /// no ThrowIfNull step, so a null builder fails at Build.
      /// </summary>
      public Builder AddListEvent(ListEventResponse.Types.ListEvent.Builder builderForValue) { PrepareBuilder(); result.listEvent_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Hands the whole sequence to PopsicleList.Add. This method makes no null check of its own
      /// on values or on its elements.
      /// </summary>
      public Builder AddRangeListEvent(scg::IEnumerable<ListEventResponse.Types.ListEvent> values) { PrepareBuilder(); result.listEvent_.Add(values); return this; }
    }
  }

  public sealed partial class ReconnectRequest : pb::GeneratedMessage<ReconnectRequest, ReconnectRequest.Builder> {
    /// <summary>
    /// ReconnectRequest has one int field and its own accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ReconnectRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ReconnectRequest__FieldAccessorTable; } }
    /// <summary>
    /// UserId defaults to 0, so a request built without SetUserId reads 0 and reports HasUserId
    /// false.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ReconnectRequest, Builder> {
      /// <summary>
      /// Stores the id and marks it present. Calling it again overwrites the earlier id.
      /// </summary>
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    }
  }

  public sealed partial class ListMailBoxResponse : pb::GeneratedMessage<ListMailBoxResponse, ListMailBoxResponse.Builder> {
    /// <summary>
    /// ListMailBoxResponse mixes two repeated lists with three singular fields and uses its own
    /// accessor table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ListMailBoxResponse, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ListMailBoxResponse__FieldAccessorTable; } }
    /// <summary>
    /// Holds the tab summaries separately from the mail items in mailBoxContent_. The two lists
    /// grow independently and need not have matching lengths.
    /// </summary>
    private pbc::PopsicleList<MailBoxTab> listMailTab_ = new pbc::PopsicleList<MailBoxTab>();
    public scg::IList<MailBoxTab> ListMailTabList { get { return pbc::Lists.AsReadOnly(listMailTab_); } }
    public int ListMailTabCount { get { return listMailTab_.Count; } }
    public MailBoxTab GetListMailTab(int index) { return listMailTab_[index]; }
    /// <summary>
    /// MailBoxType defaults to MAIL_GIFT. It is fully qualified because the class also has a
    /// property named MailBoxType.
    /// </summary>
    private bool hasMailBoxType; private global::com.velretor.nplay.proto.MailBoxType mailBoxType_ = global::com.velretor.nplay.proto.MailBoxType.MAIL_GIFT;
    public bool HasMailBoxType { get { return hasMailBoxType; } }
    public global::com.velretor.nplay.proto.MailBoxType MailBoxType { get { return mailBoxType_; } }
    /// <summary>
    /// PageIndex and PageSize are plain ints, and nothing ties them to MailBoxContentCount. A
    /// response with PageSize 10 may still carry any number of MailBoxContent items.
    /// </summary>
    private bool hasPageIndex; private int pageIndex_;
    public bool HasPageIndex { get { return hasPageIndex; } }
    public int PageIndex { get { return pageIndex_; } }
    private bool hasPageSize; private int pageSize_;
    public bool HasPageSize { get { return hasPageSize; } }
    public int PageSize { get { return pageSize_; } }
    /// <summary>
    /// Mail items are kept in send order; GetMailBoxContent(0) returns the first one added.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.MailBoxContent> mailBoxContent_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.MailBoxContent>();
    public scg::IList<global::com.velretor.nplay.proto.MailBoxContent> MailBoxContentList { get { return pbc::Lists.AsReadOnly(mailBoxContent_); } }
    public int MailBoxContentCount { get { return mailBoxContent_.Count; } }
    public global::com.velretor.nplay.proto.MailBoxContent GetMailBoxContent(int index) { return mailBoxContent_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<ListMailBoxResponse, Builder> {
      /// <summary>
      /// Appends a tab after the null check. Tabs with the same MailBoxType can be added more than
      /// once.
      /// </summary>
      public Builder AddListMailTab(MailBoxTab value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listMailTab_.Add(value); return this; }
      public Builder AddListMailTab(MailBoxTab.Builder builderForValue) { PrepareBuilder(); result.listMailTab_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Adds every tab in values through PopsicleList.Add, with no null check of its own in this
      /// method.
      /// </summary>
      public Builder AddRangeListMailTab(scg::IEnumerable<MailBoxTab> values) { PrepareBuilder(); result.listMailTab_.Add(values); return this; }
      /// <summary>
      /// Sets the mailbox type for the whole response, separately from the MailBoxType that each
      /// tab carries.
      /// </summary>
      public Builder SetMailBoxType(global::com.velretor.nplay.proto.MailBoxType value) { PrepareBuilder(); result.hasMailBoxType = true; result.mailBoxType_ = value; return this; }
      public Builder SetPageIndex(int value) { PrepareBuilder(); result.hasPageIndex = true; result.pageIndex_ = value; return this; }
      public Builder SetPageSize(int value) { PrepareBuilder(); result.hasPageSize = true; result.pageSize_ = value; return this; }
      /// <summary>
      /// Appends one mail item after rejecting null. The list keeps insertion order.
      /// </summary>
      public Builder AddMailBoxContent(global::com.velretor.nplay.proto.MailBoxContent value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.mailBoxContent_.Add(value); return this; }
      public Builder AddMailBoxContent(global::com.velretor.nplay.proto.MailBoxContent.Builder builderForValue) { PrepareBuilder(); result.mailBoxContent_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Bulk counterpart of AddMailBoxContent that leaves element checks to PopsicleList.Add.
      /// </summary>
      public Builder AddRangeMailBoxContent(scg::IEnumerable<global::com.velretor.nplay.proto.MailBoxContent> values) { PrepareBuilder(); result.mailBoxContent_.Add(values); return this; }
    }
  }

  public sealed partial class MailBoxTab : pb::GeneratedMessage<MailBoxTab, MailBoxTab.Builder> {
    /// <summary>
    /// MailBoxTab is the element type of ListMailBoxResponse.ListMailTab and resolves reflection
    /// through its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<MailBoxTab, Builder> InternalFieldAccessors { get { return gsystem.internal__static_MailBoxTab__FieldAccessorTable; } }
    /// <summary>
    /// Count is a field of the tab, different from list sizes such as ListMailTabCount. It is
    /// whatever the sender set, and 0 if unset.
    /// </summary>
    private bool hasCount; private int count_;
    public bool HasCount { get { return hasCount; } }
    public int Count { get { return count_; } }
    /// <summary>
    /// Each tab holds its own MailBoxType, defaulting to MAIL_GIFT, so several tabs in one list may
    /// name different types.
    /// </summary>
    private bool hasMailBoxType; private global::com.velretor.nplay.proto.MailBoxType mailBoxType_ = global::com.velretor.nplay.proto.MailBoxType.MAIL_GIFT;
    public bool HasMailBoxType { get { return hasMailBoxType; } }
    public global::com.velretor.nplay.proto.MailBoxType MailBoxType { get { return mailBoxType_; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<MailBoxTab, Builder> {
      /// <summary>
      /// Negative counts are accepted; no range rule applies to the value.
      /// </summary>
      public Builder SetCount(int value) { PrepareBuilder(); result.hasCount = true; result.count_ = value; return this; }
      public Builder SetMailBoxType(global::com.velretor.nplay.proto.MailBoxType value) { PrepareBuilder(); result.hasMailBoxType = true; result.mailBoxType_ = value; return this; }
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
    }
  }

  public sealed partial class MailBoxContent : pb::GeneratedMessage<MailBoxContent, MailBoxContent.Builder> {
    /// <summary>
    /// MailBoxContent is the element type of ListMailBoxResponse.MailBoxContent.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<MailBoxContent, Builder> InternalFieldAccessors { get { return gsystem.internal__static_MailBoxContent__FieldAccessorTable; } }
    /// <summary>
    /// Id defaults to 0, so a receiver uses HasId to tell a missing id from id 0.
    /// </summary>
    private bool hasId; private int id_;
    public bool HasId { get { return hasId; } }
    public int Id { get { return id_; } }
    private bool hasImage; private string image_ = "";
    public bool HasImage { get { return hasImage; } }
    public string Image { get { return image_; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    /// <summary>
    /// Date and ExpireDate are strings with no parsing or format check here, so ordering or
    /// comparing them is left entirely to the reader.
    /// </summary>
    private bool hasDate; private string date_ = "";
    public bool HasDate { get { return hasDate; } }
    public string Date { get { return date_; } }
    private bool hasShortDescription; private string shortDescription_ = "";
    public bool HasShortDescription { get { return hasShortDescription; } }
    public string ShortDescription { get { return shortDescription_; } }
    private bool hasExpireDate; private string expireDate_ = "";
    public bool HasExpireDate { get { return hasExpireDate; } }
    public string ExpireDate { get { return expireDate_; } }
    /// <summary>
    /// Money here is a 32-bit int, unlike the long amounts in UpdateMoney. Values above
    /// 2,147,483,647, such as 3,000,000,000, cannot be carried.
    /// </summary>
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    /// <summary>
    /// status_ defaults to MailBoxStatus.RECEIVE, and Status returns that member whenever HasStatus
    /// is false.
    /// </summary>
    private bool hasStatus; private MailBoxStatus status_ = MailBoxStatus.RECEIVE;
    public bool HasStatus { get { return hasStatus; } }
    public MailBoxStatus Status { get { return status_; } }
    /// <summary>
    /// Content is stored apart from ShortDescription and Title. Setting one never fills the others.
    /// </summary>
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<MailBoxContent, Builder> {
      public Builder SetId(int value) { PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
      public Builder SetImage(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImage = true; result.image_ = value; return this; }
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetDate(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDate = true; result.date_ = value; return this; }
      public Builder SetShortDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasShortDescription = true; result.shortDescription_ = value; return this; }
      public Builder SetExpireDate(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasExpireDate = true; result.expireDate_ = value; return this; }
      /// <summary>
      /// Takes an int. A long amount must be narrowed by the caller before it can be passed here.
      /// </summary>
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetStatus(MailBoxStatus value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
    }
  }

  public sealed partial class CountMailBoxResponse : pb::GeneratedMessage<CountMailBoxResponse, CountMailBoxResponse.Builder> {
    /// <summary>
    /// CountMailBoxResponse has no field properties in its class body; it keeps only its own
    /// accessor table lookup.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<CountMailBoxResponse, Builder> InternalFieldAccessors { get { return gsystem.internal__static_CountMailBoxResponse__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CountMailBoxResponse, Builder> {
    }
  }

  public sealed partial class ReadMailMessage : pb::GeneratedMessage<ReadMailMessage, ReadMailMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ReadMailMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ReadMailMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ReadMailMessage, Builder> {
    }
  }

  public sealed partial class DeleteMailMessage : pb::GeneratedMessage<DeleteMailMessage, DeleteMailMessage.Builder> {
    /// <summary>
    /// DeleteMailMessage resolves its accessor table under its own name.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<DeleteMailMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_DeleteMailMessage__FieldAccessorTable; } }
    /// <summary>
    /// Both a single MailId and the repeated ListMailId exist, and nothing here makes them
    /// exclusive. A message can carry MailId 7 together with the list {7, 8}.
    /// </summary>
    private bool hasMailId; private int mailId_;
    public bool HasMailId { get { return hasMailId; } }
    public int MailId { get { return mailId_; } }
    private bool hasMailBoxType; private global::com.velretor.nplay.proto.MailBoxType mailBoxType_ = global::com.velretor.nplay.proto.MailBoxType.MAIL_GIFT;
    public bool HasMailBoxType { get { return hasMailBoxType; } }
    public global::com.velretor.nplay.proto.MailBoxType MailBoxType { get { return mailBoxType_; } }
    /// <summary>
    /// IsSucces keeps its declared spelling. It defaults to false, so only HasIsSucces separates
    /// "not reported" from "failed".
    /// </summary>
    private bool hasIsSucces; private bool isSucces_;
    public bool HasIsSucces { get { return hasIsSucces; } }
    public bool IsSucces { get { return isSucces_; } }
    /// <summary>
    /// A repeated int field. Values are appended in call order and duplicates such as {3, 3} are
    /// kept.
    /// </summary>
    private pbc::PopsicleList<int> listMailId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListMailIdList { get { return pbc::Lists.AsReadOnly(listMailId_); } }
    public int ListMailIdCount { get { return listMailId_.Count; } }
    public int GetListMailId(int index) { return listMailId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<DeleteMailMessage, Builder> {
      public Builder SetMailId(int value) { PrepareBuilder(); result.hasMailId = true; result.mailId_ = value; return this; }
      public Builder SetMailBoxType(global::com.velretor.nplay.proto.MailBoxType value) { PrepareBuilder(); result.hasMailBoxType = true; result.mailBoxType_ = value; return this; }
      public Builder SetIsSucces(bool value) { PrepareBuilder(); result.hasIsSucces = true; result.isSucces_ = value; return this; }
      /// <summary>
      /// Appends one id. An int needs no null check, so only PrepareBuilder runs before the Add.
      /// </summary>
      public Builder AddListMailId(int value) { PrepareBuilder(); result.listMailId_.Add(value); return this; }
      /// <summary>
      /// Appends every id from values in enumeration order after any already added.
      /// </summary>
      public Builder AddRangeListMailId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listMailId_.Add(values); return this; }
    }
  }

  public sealed partial class MailReceiveNcoinMessage : pb::GeneratedMessage<MailReceiveNcoinMessage, MailReceiveNcoinMessage.Builder> {
    /// <summary>
    /// MailReceiveNcoinMessage has the same three singular fields as DeleteMailMessage but no id
    /// list, and uses its own accessor table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<MailReceiveNcoinMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_MailReceiveNcoinMessage__FieldAccessorTable; } }
    /// <summary>
    /// MailId defaults to 0 and stands alone here, with no repeated id field beside it.
    /// </summary>
    private bool hasMailId; private int mailId_;
    public bool HasMailId { get { return hasMailId; } }
    public int MailId { get { return mailId_; } }
    private bool hasMailBoxType; private global::com.velretor.nplay.proto.MailBoxType mailBoxType_ = global::com.velretor.nplay.proto.MailBoxType.MAIL_GIFT;
    public bool HasMailBoxType { get { return hasMailBoxType; } }
    public global::com.velretor.nplay.proto.MailBoxType MailBoxType { get { return mailBoxType_; } }
    /// <summary>
    /// IsSucces defaults to false, so HasIsSucces separates an explicit false from an unset flag.
    /// </summary>
    private bool hasIsSucces; private bool isSucces_;
    public bool HasIsSucces { get { return hasIsSucces; } }
    public bool IsSucces { get { return isSucces_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<MailReceiveNcoinMessage, Builder> {
      /// <summary>
      /// Overwrites any earlier mail id. The last call before Build wins.
      /// </summary>
      public Builder SetMailId(int value) { PrepareBuilder(); result.hasMailId = true; result.mailId_ = value; return this; }
      public Builder SetMailBoxType(global::com.velretor.nplay.proto.MailBoxType value) { PrepareBuilder(); result.hasMailBoxType = true; result.mailBoxType_ = value; return this; }
      public Builder SetIsSucces(bool value) { PrepareBuilder(); result.hasIsSucces = true; result.isSucces_ = value; return this; }
    }
  }

  public sealed partial class LoginGameCenterRequest : pb::GeneratedMessage<LoginGameCenterRequest, LoginGameCenterRequest.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<LoginGameCenterRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_LoginGameCenterRequest__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LoginGameCenterRequest, Builder> {
    }
  }

  public sealed partial class AppsFlyerMessage : pb::GeneratedMessage<AppsFlyerMessage, AppsFlyerMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<AppsFlyerMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_AppsFlyerMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<AppsFlyerMessage, Builder> {
    }
  }

  public sealed partial class UpdateIPMessage : pb::GeneratedMessage<UpdateIPMessage, UpdateIPMessage.Builder> {
    /// <summary>
    /// UpdateIPMessage reads its accessor table from its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<UpdateIPMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_UpdateIPMessage__FieldAccessorTable; } }
    /// <summary>
    /// IpAddress is stored as a string and not parsed here, so malformed text passes through
    /// unchanged.
    /// </summary>
    private bool hasIpAddress; private string ipAddress_ = "";
    public bool HasIpAddress { get { return hasIpAddress; } }
    public string IpAddress { get { return ipAddress_; } }
    /// <summary>
    /// Port is an int with no range rule. Values outside the TCP port range 0–65535, such as 70000
    /// or -1, are stored as given.
    /// </summary>
    private bool hasPort; private int port_;
    public bool HasPort { get { return hasPort; } }
    public int Port { get { return port_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<UpdateIPMessage, Builder> {
      /// <summary>
      /// Rejects a null address before PrepareBuilder.
      /// </summary>
      public Builder SetIpAddress(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasIpAddress = true; result.ipAddress_ = value; return this; }
      /// <summary>
      /// Accepts any int port and marks HasPort, including for 0.
      /// </summary>
      public Builder SetPort(int value) { PrepareBuilder(); result.hasPort = true; result.port_ = value; return this; }
    }
  }

  public sealed partial class VideoIncentMessage : pb::GeneratedMessage<VideoIncentMessage, VideoIncentMessage.Builder> {
    /// <summary>
    /// VideoIncentMessage holds two bools and two strings, each with its own flag.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<VideoIncentMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_VideoIncentMessage__FieldAccessorTable; } }
    /// <summary>
    /// IsCheckWatchStatus and IsView both default to false. Each needs its has flag to tell an
    /// explicit false from an absent value.
    /// </summary>
    private bool hasIsCheckWatchStatus; private bool isCheckWatchStatus_;
    public bool HasIsCheckWatchStatus { get { return hasIsCheckWatchStatus; } }
    public bool IsCheckWatchStatus { get { return isCheckWatchStatus_; } }
    private bool hasToken; private string token_ = "";
    public bool HasToken { get { return hasToken; } }
    public string Token { get { return token_; } }
    private bool hasIsView; private bool isView_;
    public bool HasIsView { get { return hasIsView; } }
    public bool IsView { get { return isView_; } }
    /// <summary>
    /// Msg is free text that defaults to "" and has no tie to the two flags.
    /// </summary>
    private bool hasMsg; private string msg_ = "";
    public bool HasMsg { get { return hasMsg; } }
    public string Msg { get { return msg_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<VideoIncentMessage, Builder> {
      /// <summary>
      /// Sets the flag even when the value passed is false.
      /// </summary>
      public Builder SetIsCheckWatchStatus(bool value) { PrepareBuilder(); result.hasIsCheckWatchStatus = true; result.isCheckWatchStatus_ = value; return this; }
      public Builder SetToken(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasToken = true; result.token_ = value; return this; }
      public Builder SetIsView(bool value) { PrepareBuilder(); result.hasIsView = true; result.isView_ = value; return this; }
      public Builder SetMsg(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsg = true; result.msg_ = value; return this; }
    }
  }

  public sealed partial class ListMailBoxRequest : pb::GeneratedMessage<ListMailBoxRequest, ListMailBoxRequest.Builder> {
    /// <summary>
    /// ListMailBoxRequest resolves its accessor table through its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ListMailBoxRequest, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ListMailBoxRequest__FieldAccessorTable; } }
    /// <summary>
    /// The mailbox type defaults to MAIL_GIFT, so a request that never calls SetMailBoxType reads
    /// that type with HasMailBoxType false.
    /// </summary>
    private bool hasMailBoxType; private global::com.velretor.nplay.proto.MailBoxType mailBoxType_ = global::com.velretor.nplay.proto.MailBoxType.MAIL_GIFT;
    public bool HasMailBoxType { get { return hasMailBoxType; } }
    public global::com.velretor.nplay.proto.MailBoxType MailBoxType { get { return mailBoxType_; } }
    /// <summary>
    /// PageIndex defaults to 0. Nothing here checks it against a page count, and negative values
    /// are stored as given.
    /// </summary>
    private bool hasPageIndex; private int pageIndex_;
    public bool HasPageIndex { get { return hasPageIndex; } }
    public int PageIndex { get { return pageIndex_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ListMailBoxRequest, Builder> {
      /// <summary>
      /// Stores any MailBoxType value, including casts outside the declared members.
      /// </summary>
      public Builder SetMailBoxType(global::com.velretor.nplay.proto.MailBoxType value) { PrepareBuilder(); result.hasMailBoxType = true; result.mailBoxType_ = value; return this; }
      public Builder SetPageIndex(int value) { PrepareBuilder(); result.hasPageIndex = true; result.pageIndex_ = value; return this; }
    }
  }

  public sealed partial class PushLocalMessage : pb::GeneratedMessage<PushLocalMessage, PushLocalMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<PushLocalMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_PushLocalMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PushLocalMessage, Builder> {
    }
  }

  public sealed partial class FeedbackUserMessage : pb::GeneratedMessage<FeedbackUserMessage, FeedbackUserMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<FeedbackUserMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_FeedbackUserMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FeedbackUserMessage, Builder> {
    }
  }

  public sealed partial class FreeNcoinResponseMessage : pb::GeneratedMessage<FreeNcoinResponseMessage, FreeNcoinResponseMessage.Builder> {
    /// <summary>
    /// FreeNcoinResponseMessage combines singular fields, a nested DailyRewardResponse and six
    /// repeated lists, and uses its own accessor table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<FreeNcoinResponseMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_FreeNcoinResponseMessage__FieldAccessorTable; } }
    /// <summary>
    /// requestType_ defaults to REQUEST_GET_LIST, which RequestType returns until SetRequestType is
    /// called.
    /// </summary>
    private bool hasRequestType; private FreeNcoinRequestType requestType_ = FreeNcoinRequestType.REQUEST_GET_LIST;
    public bool HasRequestType { get { return hasRequestType; } }
    public FreeNcoinRequestType RequestType { get { return requestType_; } }
    /// <summary>
    /// The field is called list_, so the property names double up as ListList, ListCount and
    /// GetList.
    /// </summary>
    private pbc::PopsicleList<FreeNcoinTabMessage> list_ = new pbc::PopsicleList<FreeNcoinTabMessage>();
    public scg::IList<FreeNcoinTabMessage> ListList { get { return pbc::Lists.AsReadOnly(list_); } }
    public int ListCount { get { return list_.Count; } }
    public FreeNcoinTabMessage GetList(int index) { return list_[index]; }
    /// <summary>
    /// freeNcoinType_ defaults to FREE_DAILY_REWARD. The global:: path separates the enum type from
    /// the property of the same name.
    /// </summary>
    private bool hasFreeNcoinType; private global::com.velretor.nplay.proto.FreeNcoinType freeNcoinType_ = global::com.velretor.nplay.proto.FreeNcoinType.FREE_DAILY_REWARD;
    public bool HasFreeNcoinType { get { return hasFreeNcoinType; } }
    public global::com.velretor.nplay.proto.FreeNcoinType FreeNcoinType { get { return freeNcoinType_; } }
    /// <summary>
    /// OrtherDesc keeps its declared spelling. It is free text that defaults to "".
    /// </summary>
    private bool hasOrtherDesc; private string ortherDesc_ = "";
    public bool HasOrtherDesc { get { return hasOrtherDesc; } }
    public string OrtherDesc { get { return ortherDesc_; } }
    /// <summary>
    /// benefit_, newUser_, dailyQuest_ and achivementEvent_ all hold FreeNcoinBenefitMessage. Only
    /// the field an item was added to tells which group it belongs to.
    /// </summary>
    private pbc::PopsicleList<FreeNcoinBenefitMessage> benefit_ = new pbc::PopsicleList<FreeNcoinBenefitMessage>();
    public scg::IList<FreeNcoinBenefitMessage> BenefitList { get { return pbc::Lists.AsReadOnly(benefit_); } }
    public int BenefitCount { get { return benefit_.Count; } }
    public FreeNcoinBenefitMessage GetBenefit(int index) { return benefit_[index]; }
    /// <summary>
    /// IsReceived here is a bool, while FreeNcoinTabMessage.IsReceived and
    /// FreeNcoinOnlineEventMessage.IsReceived are ReceiveStatusType enums. The same name has
    /// different types across these messages.
    /// </summary>
    private bool hasIsReceived; private bool isReceived_;
    public bool HasIsReceived { get { return hasIsReceived; } }
    public bool IsReceived { get { return isReceived_; } }
    private bool hasDailyReward; private DailyRewardResponse dailyReward_;
    public bool HasDailyReward { get { return hasDailyReward; } }
    /// <summary>
    /// Falls back to DailyRewardResponse.DefaultInstance, so DailyReward.Day1 reads 0 on a response
    /// without a daily reward, and HasDailyReward must be checked first.
    /// </summary>
    public DailyRewardResponse DailyReward { get { return dailyReward_ ?? DailyRewardResponse.DefaultInstance; } }
    /// <summary>
    /// Online events have their own message type, FreeNcoinOnlineEventMessage, unlike the four
    /// benefit lists.
    /// </summary>
    private pbc::PopsicleList<FreeNcoinOnlineEventMessage> onlineEvent_ = new pbc::PopsicleList<FreeNcoinOnlineEventMessage>();
    public scg::IList<FreeNcoinOnlineEventMessage> OnlineEventList { get { return pbc::Lists.AsReadOnly(onlineEvent_); } }
    public int OnlineEventCount { get { return onlineEvent_.Count; } }
    public FreeNcoinOnlineEventMessage GetOnlineEvent(int index) { return onlineEvent_[index]; }
    private pbc::PopsicleList<FreeNcoinBenefitMessage> newUser_ = new pbc::PopsicleList<FreeNcoinBenefitMessage>();
    public scg::IList<FreeNcoinBenefitMessage> NewUserList { get { return pbc::Lists.AsReadOnly(newUser_); } }
    public int NewUserCount { get { return newUser_.Count; } }
    public FreeNcoinBenefitMessage GetNewUser(int index) { return newUser_[index]; }
    private pbc::PopsicleList<FreeNcoinBenefitMessage> dailyQuest_ = new pbc::PopsicleList<FreeNcoinBenefitMessage>();
    public scg::IList<FreeNcoinBenefitMessage> DailyQuestList { get { return pbc::Lists.AsReadOnly(dailyQuest_); } }
    public int DailyQuestCount { get { return dailyQuest_.Count; } }
    public FreeNcoinBenefitMessage GetDailyQuest(int index) { return dailyQuest_[index]; }
    /// <summary>
    /// achivementEvent_ keeps its declared spelling, and the property names follow it as
    /// AchivementEventList and GetAchivementEvent.
    /// </summary>
    private pbc::PopsicleList<FreeNcoinBenefitMessage> achivementEvent_ = new pbc::PopsicleList<FreeNcoinBenefitMessage>();
    public scg::IList<FreeNcoinBenefitMessage> AchivementEventList { get { return pbc::Lists.AsReadOnly(achivementEvent_); } }
    public int AchivementEventCount { get { return achivementEvent_.Count; } }
    public FreeNcoinBenefitMessage GetAchivementEvent(int index) { return achivementEvent_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<FreeNcoinResponseMessage, Builder> {
      /// <summary>
      /// The request type can be set in any order with the list adds. Each call only touches its
      /// own field.
      /// </summary>
      public Builder SetRequestType(FreeNcoinRequestType value) { PrepareBuilder(); result.hasRequestType = true; result.requestType_ = value; return this; }
      /// <summary>
      /// Appends a tab after rejecting null. The tabs keep their insertion order.
      /// </summary>
      public Builder AddList(FreeNcoinTabMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.list_.Add(value); return this; }
      public Builder AddList(FreeNcoinTabMessage.Builder builderForValue) { PrepareBuilder(); result.list_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Passes the whole sequence to PopsicleList.Add without a null check in this method.
      /// </summary>
      public Builder AddRangeList(scg::IEnumerable<FreeNcoinTabMessage> values) { PrepareBuilder(); result.list_.Add(values); return this; }
      public Builder SetFreeNcoinType(global::com.velretor.nplay.proto.FreeNcoinType value) { PrepareBuilder(); result.hasFreeNcoinType = true; result.freeNcoinType_ = value; return this; }
      public Builder SetOrtherDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasOrtherDesc = true; result.ortherDesc_ = value; return this; }
      public Builder AddBenefit(FreeNcoinBenefitMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.benefit_.Add(value); return this; }
      public Builder AddBenefit(FreeNcoinBenefitMessage.Builder builderForValue) { PrepareBuilder(); result.benefit_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeBenefit(scg::IEnumerable<FreeNcoinBenefitMessage> values) { PrepareBuilder(); result.benefit_.Add(values); return this; }
      public Builder SetIsReceived(bool value) { PrepareBuilder(); result.hasIsReceived = true; result.isReceived_ = value; return this; }
      /// <summary>
      /// Stores the given DailyRewardResponse instance as the nested value. A second call replaces
      /// it.
      /// </summary>
      public Builder SetDailyReward(DailyRewardResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDailyReward = true; result.dailyReward_ = value; return this; }
      /// <summary>
      /// Calls Build on the nested builder now and stores the message it returns, without a
      /// ThrowIfNull step.
      /// </summary>
      public Builder SetDailyReward(DailyRewardResponse.Builder builderForValue) { PrepareBuilder(); result.hasDailyReward = true; result.dailyReward_ = builderForValue.Build(); return this; }
      public Builder AddOnlineEvent(FreeNcoinOnlineEventMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.onlineEvent_.Add(value); return this; }
      public Builder AddOnlineEvent(FreeNcoinOnlineEventMessage.Builder builderForValue) { PrepareBuilder(); result.onlineEvent_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeOnlineEvent(scg::IEnumerable<FreeNcoinOnlineEventMessage> values) { PrepareBuilder(); result.onlineEvent_.Add(values); return this; }
      /// <summary>
      /// Adds to the new-user group only. The same item added through AddBenefit would land in a
      /// different list.
      /// </summary>
      public Builder AddNewUser(FreeNcoinBenefitMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.newUser_.Add(value); return this; }
      public Builder AddNewUser(FreeNcoinBenefitMessage.Builder builderForValue) { PrepareBuilder(); result.newUser_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeNewUser(scg::IEnumerable<FreeNcoinBenefitMessage> values) { PrepareBuilder(); result.newUser_.Add(values); return this; }
      public Builder AddDailyQuest(FreeNcoinBenefitMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.dailyQuest_.Add(value); return this; }
      public Builder AddDailyQuest(FreeNcoinBenefitMessage.Builder builderForValue) { PrepareBuilder(); result.dailyQuest_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeDailyQuest(scg::IEnumerable<FreeNcoinBenefitMessage> values) { PrepareBuilder(); result.dailyQuest_.Add(values); return this; }
      /// <summary>
      /// Adds to the achivement group. Order and duplicates are kept as added.
      /// </summary>
      public Builder AddAchivementEvent(FreeNcoinBenefitMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.achivementEvent_.Add(value); return this; }
      public Builder AddAchivementEvent(FreeNcoinBenefitMessage.Builder builderForValue) { PrepareBuilder(); result.achivementEvent_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeAchivementEvent(scg::IEnumerable<FreeNcoinBenefitMessage> values) { PrepareBuilder(); result.achivementEvent_.Add(values); return this; }
    }
  }

  public sealed partial class FreeNcoinTabMessage : pb::GeneratedMessage<FreeNcoinTabMessage, FreeNcoinTabMessage.Builder> {
    /// <summary>
    /// FreeNcoinTabMessage is the element type of FreeNcoinResponseMessage.List.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<FreeNcoinTabMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_FreeNcoinTabMessage__FieldAccessorTable; } }
    private bool hasId; private int id_;
    public bool HasId { get { return hasId; } }
    public int Id { get { return id_; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    /// <summary>
    /// Type is written without the global:: path here, since no member in this class is named
    /// FreeNcoinType. It defaults to FREE_DAILY_REWARD.
    /// </summary>
    private bool hasType; private FreeNcoinType type_ = FreeNcoinType.FREE_DAILY_REWARD;
    public bool HasType { get { return hasType; } }
    public FreeNcoinType Type { get { return type_; } }
    /// <summary>
    /// Status is a bool that defaults to false, while IsReceived beside it is a ReceiveStatusType
    /// enum that defaults to NOT_RECEIVE.
    /// </summary>
    private bool hasStatus; private bool status_;
    public bool HasStatus { get { return hasStatus; } }
    public bool Status { get { return status_; } }
    private bool hasIsReceived; private ReceiveStatusType isReceived_ = ReceiveStatusType.NOT_RECEIVE;
    public bool HasIsReceived { get { return hasIsReceived; } }
    public ReceiveStatusType IsReceived { get { return isReceived_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FreeNcoinTabMessage, Builder> {
      /// <summary>
      /// Stores the id and flag. Ids are not checked for uniqueness across tabs.
      /// </summary>
      public Builder SetId(int value) { PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetType(FreeNcoinType value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
      public Builder SetStatus(bool value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetIsReceived(ReceiveStatusType value) { PrepareBuilder(); result.hasIsReceived = true; result.isReceived_ = value; return this; }
    }
  }

  public sealed partial class FreeNcoinBenefitMessage : pb::GeneratedMessage<FreeNcoinBenefitMessage, FreeNcoinBenefitMessage.Builder> {
    /// <summary>
    /// FreeNcoinBenefitMessage wraps exactly one DetailListResponse and has its own accessor table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<FreeNcoinBenefitMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_FreeNcoinBenefitMessage__FieldAccessorTable; } }
    private bool hasDetailList; private DetailListResponse detailList_;
    public bool HasDetailList { get { return hasDetailList; } }
    /// <summary>
    /// Returns DetailListResponse.DefaultInstance when no detail was set, so callers test
    /// HasDetailList rather than null.
    /// </summary>
    public DetailListResponse DetailList { get { return detailList_ ?? DetailListResponse.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FreeNcoinBenefitMessage, Builder> {
      /// <summary>
      /// Rejects null, then stores the given detail instance, replacing any earlier one.
      /// </summary>
      public Builder SetDetailList(DetailListResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDetailList = true; result.detailList_ = value; return this; }
      /// <summary>
      /// Calls Build on the nested builder immediately and keeps the message it returns.
      /// </summary>
      public Builder SetDetailList(DetailListResponse.Builder builderForValue) { PrepareBuilder(); result.hasDetailList = true; result.detailList_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class DetailListResponse : pb::GeneratedMessage<DetailListResponse, DetailListResponse.Builder> {
    /// <summary>
    /// DetailListResponse reads its accessor table from its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<DetailListResponse, Builder> InternalFieldAccessors { get { return gsystem.internal__static_DetailListResponse__FieldAccessorTable; } }
    private bool hasQuestId; private int questId_;
    public bool HasQuestId { get { return hasQuestId; } }
    public int QuestId { get { return questId_; } }
    private bool hasGamename; private string gamename_ = "";
    public bool HasGamename { get { return hasGamename; } }
    public string Gamename { get { return gamename_; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    private bool hasDescription; private string description_ = "";
    public bool HasDescription { get { return hasDescription; } }
    public string Description { get { return description_; } }
    /// <summary>
    /// NcoinValue is a 32-bit int, so the largest amount it carries is 2,147,483,647.
    /// </summary>
    private bool hasNcoinValue; private int ncoinValue_;
    public bool HasNcoinValue { get { return hasNcoinValue; } }
    public int NcoinValue { get { return ncoinValue_; } }
    /// <summary>
    /// ActionType here is a plain int, while ActionLink below is the ActionType enum. The two
    /// fields are independent, and the int is not checked against the enum.
    /// </summary>
    private bool hasActionType; private int actionType_;
    public bool HasActionType { get { return hasActionType; } }
    public int ActionType { get { return actionType_; } }
    /// <summary>
    /// CompleteQuest and TotalQuest are separate ints with no rule keeping completed at or below
    /// total. A caller dividing them as ints gets 3/5 = 0, and a total of 0 throws
    /// DivideByZeroException.
    /// </summary>
    private bool hasCompleteQuest; private int completeQuest_;
    public bool HasCompleteQuest { get { return hasCompleteQuest; } }
    public int CompleteQuest { get { return completeQuest_; } }
    private bool hasTotalQuest; private int totalQuest_;
    public bool HasTotalQuest { get { return hasTotalQuest; } }
    public int TotalQuest { get { return totalQuest_; } }
    /// <summary>
    /// CompleteMsg is text that defaults to "" and is not tied to the quest counts.
    /// </summary>
    private bool hasCompleteMsg; private string completeMsg_ = "";
    public bool HasCompleteMsg { get { return hasCompleteMsg; } }
    public string CompleteMsg { get { return completeMsg_; } }
    private bool hasStatus; private bool status_;
    public bool HasStatus { get { return hasStatus; } }
    public bool Status { get { return status_; } }
    /// <summary>
    /// The enum is written with global:: because the class also declares an int property named
    /// ActionType. ActionLink defaults to LUCKY_NUMBER.
    /// </summary>
    private bool hasActionLink; private global::com.velretor.nplay.proto.ActionType actionLink_ = global::com.velretor.nplay.proto.ActionType.LUCKY_NUMBER;
    public bool HasActionLink { get { return hasActionLink; } }
    public global::com.velretor.nplay.proto.ActionType ActionLink { get { return actionLink_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<DetailListResponse, Builder> {
      /// <summary>
      /// Int setters here skip ThrowIfNull, but each still runs PrepareBuilder before the write.
      /// </summary>
      public Builder SetQuestId(int value) { PrepareBuilder(); result.hasQuestId = true; result.questId_ = value; return this; }
      public Builder SetGamename(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGamename = true; result.gamename_ = value; return this; }
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
      public Builder SetNcoinValue(int value) { PrepareBuilder(); result.hasNcoinValue = true; result.ncoinValue_ = value; return this; }
      /// <summary>
      /// Takes an int rather than the enum, so the value passed is stored with no link to
      /// ActionType members.
      /// </summary>
      public Builder SetActionType(int value) { PrepareBuilder(); result.hasActionType = true; result.actionType_ = value; return this; }
      public Builder SetCompleteQuest(int value) { PrepareBuilder(); result.hasCompleteQuest = true; result.completeQuest_ = value; return this; }
      public Builder SetTotalQuest(int value) { PrepareBuilder(); result.hasTotalQuest = true; result.totalQuest_ = value; return this; }
      public Builder SetCompleteMsg(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCompleteMsg = true; result.completeMsg_ = value; return this; }
      public Builder SetStatus(bool value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      /// <summary>
      /// Accepts any enum value and sets HasActionLink.
      /// </summary>
      public Builder SetActionLink(global::com.velretor.nplay.proto.ActionType value) { PrepareBuilder(); result.hasActionLink = true; result.actionLink_ = value; return this; }
    }
  }

  public sealed partial class FreeNcoinOnlineEventMessage : pb::GeneratedMessage<FreeNcoinOnlineEventMessage, FreeNcoinOnlineEventMessage.Builder> {
    /// <summary>
    /// FreeNcoinOnlineEventMessage is the element type of FreeNcoinResponseMessage.OnlineEvent.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<FreeNcoinOnlineEventMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_FreeNcoinOnlineEventMessage__FieldAccessorTable; } }
    private bool hasQuestId; private int questId_;
    public bool HasQuestId { get { return hasQuestId; } }
    public int QuestId { get { return questId_; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    /// <summary>
    /// Time and TimePlaying are separate ints, and nothing here orders or links them; each is
    /// stored exactly as sent.
    /// </summary>
    private bool hasTime; private int time_;
    public bool HasTime { get { return hasTime; } }
    public int Time { get { return time_; } }
    private bool hasTimePlaying; private int timePlaying_;
    public bool HasTimePlaying { get { return hasTimePlaying; } }
    public int TimePlaying { get { return timePlaying_; } }
    private bool hasNcoinValue; private int ncoinValue_;
    public bool HasNcoinValue { get { return hasNcoinValue; } }
    public int NcoinValue { get { return ncoinValue_; } }
    /// <summary>
    /// IsReceived defaults to ReceiveStatusType.NOT_RECEIVE, and that member is returned while
    /// HasIsReceived is false.
    /// </summary>
    private bool hasIsReceived; private ReceiveStatusType isReceived_ = ReceiveStatusType.NOT_RECEIVE;
    public bool HasIsReceived { get { return hasIsReceived; } }
    public ReceiveStatusType IsReceived { get { return isReceived_; } }
    /// <summary>
    /// No member of this class is named ActionType, so the enum is written without the global::
    /// path. It defaults to LUCKY_NUMBER.
    /// </summary>
    private bool hasActionLink; private ActionType actionLink_ = ActionType.LUCKY_NUMBER;
    public bool HasActionLink { get { return hasActionLink; } }
    public ActionType ActionLink { get { return actionLink_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FreeNcoinOnlineEventMessage, Builder> {
      /// <summary>
      /// Overwrites any earlier quest id. The last value set before Build is kept.
      /// </summary>
      public Builder SetQuestId(int value) { PrepareBuilder(); result.hasQuestId = true; result.questId_ = value; return this; }
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetTime(int value) { PrepareBuilder(); result.hasTime = true; result.time_ = value; return this; }
      public Builder SetTimePlaying(int value) { PrepareBuilder(); result.hasTimePlaying = true; result.timePlaying_ = value; return this; }
      public Builder SetNcoinValue(int value) { PrepareBuilder(); result.hasNcoinValue = true; result.ncoinValue_ = value; return this; }
      public Builder SetIsReceived(ReceiveStatusType value) { PrepareBuilder(); result.hasIsReceived = true; result.isReceived_ = value; return this; }
      public Builder SetActionLink(ActionType value) { PrepareBuilder(); result.hasActionLink = true; result.actionLink_ = value; return this; }
    }
  }

  public sealed partial class FreeNcoinRequestMessage : pb::GeneratedMessage<FreeNcoinRequestMessage, FreeNcoinRequestMessage.Builder> {
    /// <summary>
    /// FreeNcoinRequestMessage carries two enum fields and an int id.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<FreeNcoinRequestMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_FreeNcoinRequestMessage__FieldAccessorTable; } }
    /// <summary>
    /// requestType_ defaults to REQUEST_GET_LIST, so a request built without SetRequestType reads
    /// that type with HasRequestType false.
    /// </summary>
    private bool hasRequestType; private FreeNcoinRequestType requestType_ = FreeNcoinRequestType.REQUEST_GET_LIST;
    public bool HasRequestType { get { return hasRequestType; } }
    public FreeNcoinRequestType RequestType { get { return requestType_; } }
    private bool hasFreeNcoinType; private global::com.velretor.nplay.proto.FreeNcoinType freeNcoinType_ = global::com.velretor.nplay.proto.FreeNcoinType.FREE_DAILY_REWARD;
    public bool HasFreeNcoinType { get { return hasFreeNcoinType; } }
    public global::com.velretor.nplay.proto.FreeNcoinType FreeNcoinType { get { return freeNcoinType_; } }
    /// <summary>
    /// RequestId defaults to 0. HasRequestId separates "no id" from id 0.
    /// </summary>
    private bool hasRequestId; private int requestId_;
    public bool HasRequestId { get { return hasRequestId; } }
    public int RequestId { get { return requestId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FreeNcoinRequestMessage, Builder> {
      /// <summary>
      /// Stores any FreeNcoinRequestType value, including casts outside the declared members.
      /// </summary>
      public Builder SetRequestType(FreeNcoinRequestType value) { PrepareBuilder(); result.hasRequestType = true; result.requestType_ = value; return this; }
      public Builder SetFreeNcoinType(global::com.velretor.nplay.proto.FreeNcoinType value) { PrepareBuilder(); result.hasFreeNcoinType = true; result.freeNcoinType_ = value; return this; }
      public Builder SetRequestId(int value) { PrepareBuilder(); result.hasRequestId = true; result.requestId_ = value; return this; }
    }
  }

  public sealed partial class FeedbackUserRequestMessage : pb::GeneratedMessage<FeedbackUserRequestMessage, FeedbackUserRequestMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<FeedbackUserRequestMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_FeedbackUserRequestMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FeedbackUserRequestMessage, Builder> {
    }
  }

  public sealed partial class SystemNotificationResponse : pb::GeneratedMessage<SystemNotificationResponse, SystemNotificationResponse.Builder> {
    /// <summary>
    /// SystemNotificationResponse holds two counters, each with its own has flag.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SystemNotificationResponse, Builder> InternalFieldAccessors { get { return gsystem.internal__static_SystemNotificationResponse__FieldAccessorTable; } }
    /// <summary>
    /// Both counters default to 0 and may be set independently. A response with only CountMailbox 4
    /// reads CountFreeNcoin 0 with HasCountFreeNcoin false.
    /// </summary>
    private bool hasCountMailbox; private int countMailbox_;
    public bool HasCountMailbox { get { return hasCountMailbox; } }
    public int CountMailbox { get { return countMailbox_; } }
    private bool hasCountFreeNcoin; private int countFreeNcoin_;
    public bool HasCountFreeNcoin { get { return hasCountFreeNcoin; } }
    public int CountFreeNcoin { get { return countFreeNcoin_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SystemNotificationResponse, Builder> {
      /// <summary>
      /// Negative counts are stored as given; no range rule applies.
      /// </summary>
      public Builder SetCountMailbox(int value) { PrepareBuilder(); result.hasCountMailbox = true; result.countMailbox_ = value; return this; }
      public Builder SetCountFreeNcoin(int value) { PrepareBuilder(); result.hasCountFreeNcoin = true; result.countFreeNcoin_ = value; return this; }
    }
  }

  public sealed partial class ClientActionInfoMessage : pb::GeneratedMessage<ClientActionInfoMessage, ClientActionInfoMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ClientActionInfoMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ClientActionInfoMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ClientActionInfoMessage, Builder> {
    }
  }

  public sealed partial class EventRequestMessage : pb::GeneratedMessage<EventRequestMessage, EventRequestMessage.Builder> {
    /// <summary>
    /// EventRequestMessage resolves reflection through its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventRequestMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventRequestMessage__FieldAccessorTable; } }
    /// <summary>
    /// The enum type keeps its declared spelling, EnumEvenRequestType. The field defaults to
    /// REQUEST_GET_LIST_EVENT.
    /// </summary>
    private bool hasRequestType; private EnumEvenRequestType requestType_ = EnumEvenRequestType.REQUEST_GET_LIST_EVENT;
    public bool HasRequestType { get { return hasRequestType; } }
    public EnumEvenRequestType RequestType { get { return requestType_; } }
    /// <summary>
    /// eventType_ defaults to EVENT_TICH_LUY, which EventType returns until SetEventType is called.
    /// </summary>
    private bool hasEventType; private EnumEventType eventType_ = EnumEventType.EVENT_TICH_LUY;
    public bool HasEventType { get { return hasEventType; } }
    public EnumEventType EventType { get { return eventType_; } }
    /// <summary>
    /// RequestId defaults to 0, and only the flag shows whether it was sent.
    /// </summary>
    private bool hasRequestId; private int requestId_;
    public bool HasRequestId { get { return hasRequestId; } }
    public int RequestId { get { return requestId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<EventRequestMessage, Builder> {
      /// <summary>
      /// Accepts any enum value; the request type and event type are set by separate calls.
      /// </summary>
      public Builder SetRequestType(EnumEvenRequestType value) { PrepareBuilder(); result.hasRequestType = true; result.requestType_ = value; return this; }
      public Builder SetEventType(EnumEventType value) { PrepareBuilder(); result.hasEventType = true; result.eventType_ = value; return this; }
      public Builder SetRequestId(int value) { PrepareBuilder(); result.hasRequestId = true; result.requestId_ = value; return this; }
    }
  }

  public sealed partial class ChangeNXuRequestMessage : pb::GeneratedMessage<ChangeNXuRequestMessage, ChangeNXuRequestMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ChangeNXuRequestMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ChangeNXuRequestMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ChangeNXuRequestMessage, Builder> {
    }
  }

  public sealed partial class ChangeGiftRequestMessage : pb::GeneratedMessage<ChangeGiftRequestMessage, ChangeGiftRequestMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ChangeGiftRequestMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_ChangeGiftRequestMessage__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ChangeGiftRequestMessage, Builder> {
    }
  }

  public sealed partial class EventResponseMessage : pb::GeneratedMessage<EventResponseMessage, EventResponseMessage.Builder> {
    /// <summary>
    /// EventResponseMessage can carry an event list, an event detail, or both, beside a response
    /// type.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventResponseMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventResponseMessage__FieldAccessorTable; } }
    /// <summary>
    /// ResponseType reuses the request enum EnumEvenRequestType, so its default is
    /// REQUEST_GET_LIST_EVENT.
    /// </summary>
    private bool hasResponseType; private EnumEvenRequestType responseType_ = EnumEvenRequestType.REQUEST_GET_LIST_EVENT;
    public bool HasResponseType { get { return hasResponseType; } }
    public EnumEvenRequestType ResponseType { get { return responseType_; } }
    private bool hasListEvent; private EventListMessage listEvent_;
    public bool HasListEvent { get { return hasListEvent; } }
    /// <summary>
    /// Falls back to EventListMessage.DefaultInstance, whose ListTabsCount reads 0, so an absent
    /// list looks like an empty one unless HasListEvent is checked.
    /// </summary>
    public EventListMessage ListEvent { get { return listEvent_ ?? EventListMessage.DefaultInstance; } }
    private bool hasDetailEvent; private EventDetailMessage detailEvent_;
    public bool HasDetailEvent { get { return hasDetailEvent; } }
    /// <summary>
    /// Falls back to EventDetailMessage.DefaultInstance when no detail was set. Nothing here
    /// prevents both ListEvent and DetailEvent from being set at once.
    /// </summary>
    public EventDetailMessage DetailEvent { get { return detailEvent_ ?? EventDetailMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<EventResponseMessage, Builder> {
      /// <summary>
      /// Sets only the type. It neither clears nor requires either of the two nested messages.
      /// </summary>
      public Builder SetResponseType(EnumEvenRequestType value) { PrepareBuilder(); result.hasResponseType = true; result.responseType_ = value; return this; }
      /// <summary>
      /// Rejects null, then stores the given list message, replacing any earlier one.
      /// </summary>
      public Builder SetListEvent(EventListMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasListEvent = true; result.listEvent_ = value; return this; }
      /// <summary>
      /// Calls Build on the nested builder immediately and keeps the message it returns.
      /// </summary>
      public Builder SetListEvent(EventListMessage.Builder builderForValue) { PrepareBuilder(); result.hasListEvent = true; result.listEvent_ = builderForValue.Build(); return this; }
      public Builder SetDetailEvent(EventDetailMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDetailEvent = true; result.detailEvent_ = value; return this; }
      /// <summary>
      /// Builds the detail from its builder now; there is no ThrowIfNull step for the builder
      /// itself.
      /// </summary>
      public Builder SetDetailEvent(EventDetailMessage.Builder builderForValue) { PrepareBuilder(); result.hasDetailEvent = true; result.detailEvent_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class EventListMessage : pb::GeneratedMessage<EventListMessage, EventListMessage.Builder> {
    /// <summary>
    /// EventListMessage wraps a single repeated list of EventTabMessage.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventListMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventListMessage__FieldAccessorTable; } }
    /// <summary>
    /// Tabs are stored in the order the builder appends them.
    /// </summary>
    private pbc::PopsicleList<EventTabMessage> listTabs_ = new pbc::PopsicleList<EventTabMessage>();
    public scg::IList<EventTabMessage> ListTabsList { get { return pbc::Lists.AsReadOnly(listTabs_); } }
    public int ListTabsCount { get { return listTabs_.Count; } }
    public EventTabMessage GetListTabs(int index) { return listTabs_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<EventListMessage, Builder> {
      /// <summary>
      /// Rejects a null tab, then appends it. Duplicate tabs are kept.
      /// </summary>
      public Builder AddListTabs(EventTabMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listTabs_.Add(value); return this; }
      public Builder AddListTabs(EventTabMessage.Builder builderForValue) { PrepareBuilder(); result.listTabs_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends the sequence through PopsicleList.Add with no null check in this method.
      /// </summary>
      public Builder AddRangeListTabs(scg::IEnumerable<EventTabMessage> values) { PrepareBuilder(); result.listTabs_.Add(values); return this; }
    }
  }

  public sealed partial class EventTabMessage : pb::GeneratedMessage<EventTabMessage, EventTabMessage.Builder> {
    /// <summary>
    /// EventTabMessage is the element type of EventListMessage.ListTabs.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventTabMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventTabMessage__FieldAccessorTable; } }
    /// <summary>
    /// EventId defaults to 0 and is not checked for uniqueness among tabs.
    /// </summary>
    private bool hasEventId; private int eventId_;
    public bool HasEventId { get { return hasEventId; } }
    public int EventId { get { return eventId_; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    /// <summary>
    /// The tab type defaults to EVENT_TICH_LUY and is written without global:: since no member here
    /// shares the enum's name.
    /// </summary>
    private bool hasType; private EnumEventType type_ = EnumEventType.EVENT_TICH_LUY;
    public bool HasType { get { return hasType; } }
    public EnumEventType Type { get { return type_; } }
    /// <summary>
    /// Status is a bool defaulting to false, so HasStatus separates an explicit false from an
    /// absent value.
    /// </summary>
    private bool hasStatus; private bool status_;
    public bool HasStatus { get { return hasStatus; } }
    public bool Status { get { return status_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<EventTabMessage, Builder> {
      public Builder SetEventId(int value) { PrepareBuilder(); result.hasEventId = true; result.eventId_ = value; return this; }
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetType(EnumEventType value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
      public Builder SetStatus(bool value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
    }
  }

  public sealed partial class EventDetailMessage : pb::GeneratedMessage<EventDetailMessage, EventDetailMessage.Builder> {
    /// <summary>
    /// EventDetailMessage holds an event type and one nested banner.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventDetailMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventDetailMessage__FieldAccessorTable; } }
    /// <summary>
    /// ResponseType here is EnumEventType, defaulting to EVENT_TICH_LUY. It shares its name with
    /// EventResponseMessage.ResponseType, which is the request enum.
    /// </summary>
    private bool hasResponseType; private EnumEventType responseType_ = EnumEventType.EVENT_TICH_LUY;
    public bool HasResponseType { get { return hasResponseType; } }
    public EnumEventType ResponseType { get { return responseType_; } }
    private bool hasDetailBanner; private EventBannerMessage detailBanner_;
    public bool HasDetailBanner { get { return hasDetailBanner; } }
    /// <summary>
    /// Falls back to EventBannerMessage.DefaultInstance, so DetailBanner.Title reads "" when no
    /// banner was set.
    /// </summary>
    public EventBannerMessage DetailBanner { get { return detailBanner_ ?? EventBannerMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<EventDetailMessage, Builder> {
      public Builder SetResponseType(EnumEventType value) { PrepareBuilder(); result.hasResponseType = true; result.responseType_ = value; return this; }
      /// <summary>
      /// Rejects null, then stores the banner instance, replacing any earlier one.
      /// </summary>
      public Builder SetDetailBanner(EventBannerMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDetailBanner = true; result.detailBanner_ = value; return this; }
      /// <summary>
      /// Calls Build on the banner builder at this point and stores its result.
      /// </summary>
      public Builder SetDetailBanner(EventBannerMessage.Builder builderForValue) { PrepareBuilder(); result.hasDetailBanner = true; result.detailBanner_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class EventBannerMessage : pb::GeneratedMessage<EventBannerMessage, EventBannerMessage.Builder> {
    /// <summary>
    /// EventBannerMessage resolves its accessor table through its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventBannerMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventBannerMessage__FieldAccessorTable; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    private bool hasImage; private string image_ = "";
    public bool HasImage { get { return hasImage; } }
    public string Image { get { return image_; } }
    /// <summary>
    /// action_ defaults to ActionType.LUCKY_NUMBER, and Action returns that member while HasAction
    /// is false.
    /// </summary>
    private bool hasAction; private ActionType action_ = ActionType.LUCKY_NUMBER;
    public bool HasAction { get { return hasAction; } }
    public ActionType Action { get { return action_; } }
    /// <summary>
    /// Url is stored as plain text, not parsed, and need not agree with Action.
    /// </summary>
    private bool hasUrl; private string url_ = "";
    public bool HasUrl { get { return hasUrl; } }
    public string Url { get { return url_; } }
    /// <summary>
    /// ButtonText defaults to "" and is independent of Title.
    /// </summary>
    private bool hasButtonText; private string buttonText_ = "";
    public bool HasButtonText { get { return hasButtonText; } }
    public string ButtonText { get { return buttonText_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<EventBannerMessage, Builder> {
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetImage(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImage = true; result.image_ = value; return this; }
      /// <summary>
      /// Stores any ActionType value without a range check.
      /// </summary>
      public Builder SetAction(ActionType value) { PrepareBuilder(); result.hasAction = true; result.action_ = value; return this; }
      public Builder SetUrl(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUrl = true; result.url_ = value; return this; }
      public Builder SetButtonText(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasButtonText = true; result.buttonText_ = value; return this; }
    }
  }

  public sealed partial class CodeMessage : pb::GeneratedMessage<CodeMessage, CodeMessage.Builder> {
    /// <summary>
    /// CodeMessage carries a request kind, a code string and an expiry number.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<CodeMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_CodeMessage__FieldAccessorTable; } }
    /// <summary>
    /// RequestType here is a plain int, not an enum, so any int value is stored.
    /// </summary>
    private bool hasRequestType; private int requestType_;
    public bool HasRequestType { get { return hasRequestType; } }
    public int RequestType { get { return requestType_; } }
    /// <summary>
    /// Code is kept as typed, with no trimming or case change.
    /// </summary>
    private bool hasCode; private string code_ = "";
    public bool HasCode { get { return hasCode; } }
    public string Code { get { return code_; } }
    /// <summary>
    /// Expire is an int defaulting to 0. No unit or range is applied here, and negative values are
    /// stored as given.
    /// </summary>
    private bool hasExpire; private int expire_;
    public bool HasExpire { get { return hasExpire; } }
    public int Expire { get { return expire_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CodeMessage, Builder> {
      public Builder SetRequestType(int value) { PrepareBuilder(); result.hasRequestType = true; result.requestType_ = value; return this; }
      /// <summary>
      /// Rejects a null code before PrepareBuilder, leaving the builder unchanged on failure.
      /// </summary>
      public Builder SetCode(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCode = true; result.code_ = value; return this; }
      public Builder SetExpire(int value) { PrepareBuilder(); result.hasExpire = true; result.expire_ = value; return this; }
    }
  }

  public sealed partial class NotiMessage : pb::GeneratedMessage<NotiMessage, NotiMessage.Builder> {
    /// <summary>
    /// NotiMessage keeps four separate lists of NotificationStatus.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<NotiMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_NotiMessage__FieldAccessorTable; } }
    /// <summary>
    /// Shop, Event, Mail and FreeNcoin all hold the same element type. Only the list an item was
    /// added to tells which group it belongs to.
    /// </summary>
    private pbc::PopsicleList<NotificationStatus> shop_ = new pbc::PopsicleList<NotificationStatus>();
    public scg::IList<NotificationStatus> ShopList { get { return pbc::Lists.AsReadOnly(shop_); } }
    public int ShopCount { get { return shop_.Count; } }
    public NotificationStatus GetShop(int index) { return shop_[index]; }
    /// <summary>
    /// event_ backs the Event list. The properties follow the field name as EventList, EventCount
    /// and GetEvent.
    /// </summary>
    private pbc::PopsicleList<NotificationStatus> event_ = new pbc::PopsicleList<NotificationStatus>();
    public scg::IList<NotificationStatus> EventList { get { return pbc::Lists.AsReadOnly(event_); } }
    public int EventCount { get { return event_.Count; } }
    public NotificationStatus GetEvent(int index) { return event_[index]; }
    private pbc::PopsicleList<NotificationStatus> mail_ = new pbc::PopsicleList<NotificationStatus>();
    public scg::IList<NotificationStatus> MailList { get { return pbc::Lists.AsReadOnly(mail_); } }
    public int MailCount { get { return mail_.Count; } }
    public NotificationStatus GetMail(int index) { return mail_[index]; }
    private pbc::PopsicleList<NotificationStatus> freeNcoin_ = new pbc::PopsicleList<NotificationStatus>();
    public scg::IList<NotificationStatus> FreeNcoinList { get { return pbc::Lists.AsReadOnly(freeNcoin_); } }
    public int FreeNcoinCount { get { return freeNcoin_.Count; } }
    public NotificationStatus GetFreeNcoin(int index) { return freeNcoin_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<NotiMessage, Builder> {
      /// <summary>
      /// Appends to the shop group only, after rejecting null.
      /// </summary>
      public Builder AddShop(NotificationStatus value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.shop_.Add(value); return this; }
      public Builder AddShop(NotificationStatus.Builder builderForValue) { PrepareBuilder(); result.shop_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeShop(scg::IEnumerable<NotificationStatus> values) { PrepareBuilder(); result.shop_.Add(values); return this; }
      /// <summary>
      /// Adds to the event group. The same status added through AddMail would land in the mail list
      /// instead.
      /// </summary>
      public Builder AddEvent(NotificationStatus value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.event_.Add(value); return this; }
      public Builder AddEvent(NotificationStatus.Builder builderForValue) { PrepareBuilder(); result.event_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeEvent(scg::IEnumerable<NotificationStatus> values) { PrepareBuilder(); result.event_.Add(values); return this; }
      public Builder AddMail(NotificationStatus value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.mail_.Add(value); return this; }
      public Builder AddMail(NotificationStatus.Builder builderForValue) { PrepareBuilder(); result.mail_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeMail(scg::IEnumerable<NotificationStatus> values) { PrepareBuilder(); result.mail_.Add(values); return this; }
      public Builder AddFreeNcoin(NotificationStatus value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.freeNcoin_.Add(value); return this; }
      public Builder AddFreeNcoin(NotificationStatus.Builder builderForValue) { PrepareBuilder(); result.freeNcoin_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends a sequence to the FreeNcoin group through PopsicleList.Add without a null check in
      /// this method.
      /// </summary>
      public Builder AddRangeFreeNcoin(scg::IEnumerable<NotificationStatus> values) { PrepareBuilder(); result.freeNcoin_.Add(values); return this; }
    }
  }

  public sealed partial class NotificationStatus : pb::GeneratedMessage<NotificationStatus, NotificationStatus.Builder> {
    /// <summary>
    /// NotificationStatus is the element type of all four NotiMessage lists.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<NotificationStatus, Builder> InternalFieldAccessors { get { return gsystem.internal__static_NotificationStatus__FieldAccessorTable; } }
    private bool hasId; private int id_;
    public bool HasId { get { return hasId; } }
    public int Id { get { return id_; } }
    /// <summary>
    /// status_ defaults to NotifyStatusType.OFF, so an unset status reads OFF with HasStatus false.
    /// </summary>
    private bool hasStatus; private NotifyStatusType status_ = NotifyStatusType.OFF;
    public bool HasStatus { get { return hasStatus; } }
    public NotifyStatusType Status { get { return status_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<NotificationStatus, Builder> {
      /// <summary>
      /// Ids are not checked for uniqueness within or across the NotiMessage lists.
      /// </summary>
      public Builder SetId(int value) { PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
      public Builder SetStatus(NotifyStatusType value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
    }
  }

  public sealed partial class SpecialDealsMessage : pb::GeneratedMessage<SpecialDealsMessage, SpecialDealsMessage.Builder> {
    /// <summary>
    /// SpecialDealsMessage keeps its amounts as strings and a countdown as an int.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SpecialDealsMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_SpecialDealsMessage__FieldAccessorTable; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    /// <summary>
    /// Percent, NewValue and OldValue are strings, so arithmetic needs parsing by the reader. For
    /// example, "20" and "5" compare with "20" first under ordinal comparison.
    /// </summary>
    private bool hasPercent; private string percent_ = "";
    public bool HasPercent { get { return hasPercent; } }
    public string Percent { get { return percent_; } }
    private bool hasNewValue; private string newValue_ = "";
    public bool HasNewValue { get { return hasNewValue; } }
    public string NewValue { get { return newValue_; } }
    private bool hasOldValue; private string oldValue_ = "";
    public bool HasOldValue { get { return hasOldValue; } }
    public string OldValue { get { return oldValue_; } }
    /// <summary>
    /// SpecialMoneyType is free text, not an enum, so any string is stored as given.
    /// </summary>
    private bool hasSpecialMoneyType; private string specialMoneyType_ = "";
    public bool HasSpecialMoneyType { get { return hasSpecialMoneyType; } }
    public string SpecialMoneyType { get { return specialMoneyType_; } }
    /// <summary>
    /// CountDown is an int defaulting to 0. HasCountDown separates an expired or zero count from an
    /// absent one.
    /// </summary>
    private bool hasCountDown; private int countDown_;
    public bool HasCountDown { get { return hasCountDown; } }
    public int CountDown { get { return countDown_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SpecialDealsMessage, Builder> {
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      /// <summary>
      /// No numeric check runs here; "abc" is accepted as a Percent just as "20" is.
      /// </summary>
      public Builder SetPercent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPercent = true; result.percent_ = value; return this; }
      public Builder SetNewValue(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNewValue = true; result.newValue_ = value; return this; }
      public Builder SetOldValue(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasOldValue = true; result.oldValue_ = value; return this; }
      public Builder SetSpecialMoneyType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSpecialMoneyType = true; result.specialMoneyType_ = value; return this; }
      public Builder SetCountDown(int value) { PrepareBuilder(); result.hasCountDown = true; result.countDown_ = value; return this; }
    }
  }

  public sealed partial class MiniGameGetInfo : pb::GeneratedMessage<MiniGameGetInfo, MiniGameGetInfo.Builder> {
    /// <summary>
    /// MiniGameGetInfo holds two repeated int lists.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<MiniGameGetInfo, Builder> InternalFieldAccessors { get { return gsystem.internal__static_MiniGameGetInfo__FieldAccessorTable; } }
    /// <summary>
    /// gameid_ and remainTime_ are filled by separate Add calls, and nothing ties their lengths
    /// together. A reader pairing them by index must check that GameidCount equals RemainTimeCount.
    /// </summary>
    private pbc::PopsicleList<int> gameid_ = new pbc::PopsicleList<int>();
    public scg::IList<int> GameidList { get { return pbc::Lists.AsReadOnly(gameid_); } }
    public int GameidCount { get { return gameid_.Count; } }
    public int GetGameid(int index) { return gameid_[index]; }
    private pbc::PopsicleList<int> remainTime_ = new pbc::PopsicleList<int>();
    public scg::IList<int> RemainTimeList { get { return pbc::Lists.AsReadOnly(remainTime_); } }
    public int RemainTimeCount { get { return remainTime_.Count; } }
    public int GetRemainTime(int index) { return remainTime_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<MiniGameGetInfo, Builder> {
      /// <summary>
      /// Appends one id. Ints need no null check, so only PrepareBuilder runs first.
      /// </summary>
      public Builder AddGameid(int value) { PrepareBuilder(); result.gameid_.Add(value); return this; }
      public Builder AddRangeGameid(scg::IEnumerable<int> values) { PrepareBuilder(); result.gameid_.Add(values); return this; }
      /// <summary>
      /// Appends to the remaining-time list only. Pairing it with a game id depends on callers
      /// adding to both lists in the same order.
      /// </summary>
      public Builder AddRemainTime(int value) { PrepareBuilder(); result.remainTime_.Add(value); return this; }
      public Builder AddRangeRemainTime(scg::IEnumerable<int> values) { PrepareBuilder(); result.remainTime_.Add(values); return this; }
    }
  }

  public sealed partial class JackpotGetHistory : pb::GeneratedMessage<JackpotGetHistory, JackpotGetHistory.Builder> {
    /// <summary>
    /// JackpotGetHistory holds one game id and a list of JackpotInfo entries.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JackpotGetHistory, Builder> InternalFieldAccessors { get { return gsystem.internal__static_JackpotGetHistory__FieldAccessorTable; } }
    /// <summary>
    /// Gameid defaults to 0, and HasGameid shows whether it was set.
    /// </summary>
    private bool hasGameid; private int gameid_;
    public bool HasGameid { get { return hasGameid; } }
    public int Gameid { get { return gameid_; } }
    /// <summary>
    /// History entries keep insertion order; GetHistory(0) returns the first one added.
    /// </summary>
    private pbc::PopsicleList<JackpotInfo> history_ = new pbc::PopsicleList<JackpotInfo>();
    public scg::IList<JackpotInfo> HistoryList { get { return pbc::Lists.AsReadOnly(history_); } }
    public int HistoryCount { get { return history_.Count; } }
    public JackpotInfo GetHistory(int index) { return history_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<JackpotGetHistory, Builder> {
      public Builder SetGameid(int value) { PrepareBuilder(); result.hasGameid = true; result.gameid_ = value; return this; }
      /// <summary>
      /// Rejects a null entry, then appends it. Duplicates are kept.
      /// </summary>
      public Builder AddHistory(JackpotInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.history_.Add(value); return this; }
      public Builder AddHistory(JackpotInfo.Builder builderForValue) { PrepareBuilder(); result.history_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeHistory(scg::IEnumerable<JackpotInfo> values) { PrepareBuilder(); result.history_.Add(values); return this; }
    }
  }

  public sealed partial class JackpotInfo : pb::GeneratedMessage<JackpotInfo, JackpotInfo.Builder> {
    /// <summary>
    /// JackpotInfo is the element type of JackpotGetHistory.History.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JackpotInfo, Builder> InternalFieldAccessors { get { return gsystem.internal__static_JackpotInfo__FieldAccessorTable; } }
    private bool hasDisplayName; private string displayName_ = "";
    public bool HasDisplayName { get { return hasDisplayName; } }
    public string DisplayName { get { return displayName_; } }
    /// <summary>
    /// Time is a string here, stored without parsing.
    /// </summary>
    private bool hasTime; private string time_ = "";
    public bool HasTime { get { return hasTime; } }
    public string Time { get { return time_; } }
    /// <summary>
    /// Jackpot here is a string, while JackpotGetDetail.Jackpot is a long. Moving a value between
    /// the two needs a conversion by the caller.
    /// </summary>
    private bool hasJackpot; private string jackpot_ = "";
    public bool HasJackpot { get { return hasJackpot; } }
    public string Jackpot { get { return jackpot_; } }
    /// <summary>
    /// WinGold is a long but BetGold below is an int, so a bet above 2,147,483,647 cannot be
    /// carried even though a win of that size can.
    /// </summary>
    private bool hasWinGold; private long winGold_;
    public bool HasWinGold { get { return hasWinGold; } }
    public long WinGold { get { return winGold_; } }
    private bool hasBetGold; private int betGold_;
    public bool HasBetGold { get { return hasBetGold; } }
    public int BetGold { get { return betGold_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<JackpotInfo, Builder> {
      public Builder SetDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDisplayName = true; result.displayName_ = value; return this; }
      public Builder SetTime(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTime = true; result.time_ = value; return this; }
      public Builder SetJackpot(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasJackpot = true; result.jackpot_ = value; return this; }
      /// <summary>
      /// Stores any long, negative values included.
      /// </summary>
      public Builder SetWinGold(long value) { PrepareBuilder(); result.hasWinGold = true; result.winGold_ = value; return this; }
      public Builder SetBetGold(int value) { PrepareBuilder(); result.hasBetGold = true; result.betGold_ = value; return this; }
    }
  }

  public sealed partial class JackpotGetDetail : pb::GeneratedMessage<JackpotGetDetail, JackpotGetDetail.Builder> {
    /// <summary>
    /// JackpotGetDetail reads its accessor table from its own gsystem entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JackpotGetDetail, Builder> InternalFieldAccessors { get { return gsystem.internal__static_JackpotGetDetail__FieldAccessorTable; } }
    private bool hasGameid; private int gameid_;
    public bool HasGameid { get { return hasGameid; } }
    public int Gameid { get { return gameid_; } }
    /// <summary>
    /// Jackpot is a 64-bit amount here, unlike the string Jackpot of JackpotInfo.
    /// </summary>
    private bool hasJackpot; private long jackpot_;
    public bool HasJackpot { get { return hasJackpot; } }
    public long Jackpot { get { return jackpot_; } }
    /// <summary>
    /// RemainTime defaults to 0, so HasRemainTime separates an elapsed timer from an absent one.
    /// </summary>
    private bool hasRemainTime; private int remainTime_;
    public bool HasRemainTime { get { return hasRemainTime; } }
    public int RemainTime { get { return remainTime_; } }
    /// <summary>
    /// ImageDes and Description are independent strings that both default to "".
    /// </summary>
    private bool hasImageDes; private string imageDes_ = "";
    public bool HasImageDes { get { return hasImageDes; } }
    public string ImageDes { get { return imageDes_; } }
    private bool hasDescription; private string description_ = "";
    public bool HasDescription { get { return hasDescription; } }
    public string Description { get { return description_; } }
    /// <summary>
    /// betGold_ holds ints and winGold_ holds longs. The two lists are filled separately, so their
    /// counts can differ.
    /// </summary>
    private pbc::PopsicleList<int> betGold_ = new pbc::PopsicleList<int>();
    public scg::IList<int> BetGoldList { get { return pbc::Lists.AsReadOnly(betGold_); } }
    public int BetGoldCount { get { return betGold_.Count; } }
    public int GetBetGold(int index) { return betGold_[index]; }
    private pbc::PopsicleList<long> winGold_ = new pbc::PopsicleList<long>();
    public scg::IList<long> WinGoldList { get { return pbc::Lists.AsReadOnly(winGold_); } }
    public int WinGoldCount { get { return winGold_.Count; } }
    public long GetWinGold(int index) { return winGold_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<JackpotGetDetail, Builder> {
      public Builder SetGameid(int value) { PrepareBuilder(); result.hasGameid = true; result.gameid_ = value; return this; }
      public Builder SetJackpot(long value) { PrepareBuilder(); result.hasJackpot = true; result.jackpot_ = value; return this; }
      public Builder SetRemainTime(int value) { PrepareBuilder(); result.hasRemainTime = true; result.remainTime_ = value; return this; }
      public Builder SetImageDes(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImageDes = true; result.imageDes_ = value; return this; }
      public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
      /// <summary>
      /// Appends one bet value. Ints skip the null check.
      /// </summary>
      public Builder AddBetGold(int value) { PrepareBuilder(); result.betGold_.Add(value); return this; }
      public Builder AddRangeBetGold(scg::IEnumerable<int> values) { PrepareBuilder(); result.betGold_.Add(values); return this; }
      /// <summary>
      /// Appends one win value to its own list, independently of AddBetGold.
      /// </summary>
      public Builder AddWinGold(long value) { PrepareBuilder(); result.winGold_.Add(value); return this; }
      public Builder AddRangeWinGold(scg::IEnumerable<long> values) { PrepareBuilder(); result.winGold_.Add(values); return this; }
    }
  }

  public sealed partial class TaiXiuChatBox : pb::GeneratedMessage<TaiXiuChatBox, TaiXiuChatBox.Builder> {
    /// <summary>
    /// TaiXiuChatBox combines game settings, a single message text and a repeated list of
    /// TaiXiuChatBoxInfo.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuChatBox, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuChatBox__FieldAccessorTable; } }
    private bool hasGameId; private int gameId_;
    public bool HasGameId { get { return hasGameId; } }
    public int GameId { get { return gameId_; } }
    /// <summary>
    /// GuessResultType is a plain int, so any value is stored without a range check.
    /// </summary>
    private bool hasGuessResultType; private int guessResultType_;
    public bool HasGuessResultType { get { return hasGuessResultType; } }
    public int GuessResultType { get { return guessResultType_; } }
    /// <summary>
    /// TotalGuessMax and TotalGuessMin are separate ints, and nothing here keeps Min at or below
    /// Max.
    /// </summary>
    private bool hasTotalGuessMax; private int totalGuessMax_;
    public bool HasTotalGuessMax { get { return hasTotalGuessMax; } }
    public int TotalGuessMax { get { return totalGuessMax_; } }
    private bool hasTotalGuessMin; private int totalGuessMin_;
    public bool HasTotalGuessMin { get { return hasTotalGuessMin; } }
    public int TotalGuessMin { get { return totalGuessMin_; } }
    /// <summary>
    /// Messages is a single string beside the repeated ChatBoxInfo list, and the two are
    /// independent.
    /// </summary>
    private bool hasMessages; private string messages_ = "";
    public bool HasMessages { get { return hasMessages; } }
    public string Messages { get { return messages_; } }
    /// <summary>
    /// Chat entries keep insertion order and may repeat.
    /// </summary>
    private pbc::PopsicleList<TaiXiuChatBoxInfo> chatBoxInfo_ = new pbc::PopsicleList<TaiXiuChatBoxInfo>();
    public scg::IList<TaiXiuChatBoxInfo> ChatBoxInfoList { get { return pbc::Lists.AsReadOnly(chatBoxInfo_); } }
    public int ChatBoxInfoCount { get { return chatBoxInfo_.Count; } }
    public TaiXiuChatBoxInfo GetChatBoxInfo(int index) { return chatBoxInfo_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuChatBox, Builder> {
      public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
      public Builder SetGuessResultType(int value) { PrepareBuilder(); result.hasGuessResultType = true; result.guessResultType_ = value; return this; }
      public Builder SetTotalGuessMax(int value) { PrepareBuilder(); result.hasTotalGuessMax = true; result.totalGuessMax_ = value; return this; }
      public Builder SetTotalGuessMin(int value) { PrepareBuilder(); result.hasTotalGuessMin = true; result.totalGuessMin_ = value; return this; }
      public Builder SetMessages(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMessages = true; result.messages_ = value; return this; }
      /// <summary>
      /// Rejects null, then appends one chat entry.
      /// </summary>
      public Builder AddChatBoxInfo(TaiXiuChatBoxInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.chatBoxInfo_.Add(value); return this; }
      public Builder AddChatBoxInfo(TaiXiuChatBoxInfo.Builder builderForValue) { PrepareBuilder(); result.chatBoxInfo_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Adds a sequence through PopsicleList.Add without a null check in this method.
      /// </summary>
      public Builder AddRangeChatBoxInfo(scg::IEnumerable<TaiXiuChatBoxInfo> values) { PrepareBuilder(); result.chatBoxInfo_.Add(values); return this; }
    }
  }

  public sealed partial class TaiXiuChatBoxInfo : pb::GeneratedMessage<TaiXiuChatBoxInfo, TaiXiuChatBoxInfo.Builder> {
    /// <summary>
    /// TaiXiuChatBoxInfo is the element type of TaiXiuChatBox.ChatBoxInfo.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuChatBoxInfo, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuChatBoxInfo__FieldAccessorTable; } }
    /// <summary>
    /// UserId is a 32-bit int and defaults to 0.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasUserName; private string userName_ = "";
    public bool HasUserName { get { return hasUserName; } }
    public string UserName { get { return userName_; } }
    /// <summary>
    /// Messages here is the text of one entry, separate from the Messages string of the enclosing
    /// chat box.
    /// </summary>
    private bool hasMessages; private string messages_ = "";
    public bool HasMessages { get { return hasMessages; } }
    public string Messages { get { return messages_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuChatBoxInfo, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
      public Builder SetMessages(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMessages = true; result.messages_ = value; return this; }
    }
  }

  public sealed partial class TaiXiuGetHistoryV2 : pb::GeneratedMessage<TaiXiuGetHistoryV2, TaiXiuGetHistoryV2.Builder> {
    /// <summary>
    /// TaiXiuGetHistoryV2 holds a game id and a list of TaiXiuHistory rows.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuGetHistoryV2, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuGetHistoryV2__FieldAccessorTable; } }
    private bool hasGameId; private int gameId_;
    public bool HasGameId { get { return hasGameId; } }
    public int GameId { get { return gameId_; } }
    /// <summary>
    /// Rows keep the order in which they were added.
    /// </summary>
    private pbc::PopsicleList<TaiXiuHistory> history_ = new pbc::PopsicleList<TaiXiuHistory>();
    public scg::IList<TaiXiuHistory> HistoryList { get { return pbc::Lists.AsReadOnly(history_); } }
    public int HistoryCount { get { return history_.Count; } }
    public TaiXiuHistory GetHistory(int index) { return history_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuGetHistoryV2, Builder> {
      public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
      /// <summary>
      /// Rejects null, then appends one row.
      /// </summary>
      public Builder AddHistory(TaiXiuHistory value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.history_.Add(value); return this; }
      public Builder AddHistory(TaiXiuHistory.Builder builderForValue) { PrepareBuilder(); result.history_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeHistory(scg::IEnumerable<TaiXiuHistory> values) { PrepareBuilder(); result.history_.Add(values); return this; }
    }
  }

  public sealed partial class TaiXiuHistory : pb::GeneratedMessage<TaiXiuHistory, TaiXiuHistory.Builder> {
    /// <summary>
    /// TaiXiuHistory is the element type of TaiXiuGetHistoryV2.History.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuHistory, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuHistory__FieldAccessorTable; } }
    /// <summary>
    /// Session is a 64-bit number that defaults to 0.
    /// </summary>
    private bool hasSession; private long session_;
    public bool HasSession { get { return hasSession; } }
    public long Session { get { return session_; } }
    /// <summary>
    /// BetType is a bool, so it can hold only two values, and false also stands for "unset" unless
    /// HasBetType is checked.
    /// </summary>
    private bool hasBetType; private bool betType_;
    public bool HasBetType { get { return hasBetType; } }
    public bool BetType { get { return betType_; } }
    private bool hasBetNCoin; private long betNCoin_;
    public bool HasBetNCoin { get { return hasBetNCoin; } }
    public long BetNCoin { get { return betNCoin_; } }
    /// <summary>
    /// Status is a plain int, not an enum, so any value is stored.
    /// </summary>
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    public int Status { get { return status_; } }
    /// <summary>
    /// WinNCoin and RefundNCoin are separate 64-bit amounts, and nothing here derives one from the
    /// other or from BetNCoin.
    /// </summary>
    private bool hasWinNCoin; private long winNCoin_;
    public bool HasWinNCoin { get { return hasWinNCoin; } }
    public long WinNCoin { get { return winNCoin_; } }
    private bool hasRefundNCoin; private long refundNCoin_;
    public bool HasRefundNCoin { get { return hasRefundNCoin; } }
    public long RefundNCoin { get { return refundNCoin_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuHistory, Builder> {
      /// <summary>
      /// Stores the session number unchecked.
      /// </summary>
      public Builder SetSession(long value) { PrepareBuilder(); result.hasSession = true; result.session_ = value; return this; }
      public Builder SetBetType(bool value) { PrepareBuilder(); result.hasBetType = true; result.betType_ = value; return this; }
      public Builder SetBetNCoin(long value) { PrepareBuilder(); result.hasBetNCoin = true; result.betNCoin_ = value; return this; }
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetWinNCoin(long value) { PrepareBuilder(); result.hasWinNCoin = true; result.winNCoin_ = value; return this; }
      public Builder SetRefundNCoin(long value) { PrepareBuilder(); result.hasRefundNCoin = true; result.refundNCoin_ = value; return this; }
    }
  }

  public sealed partial class TaiXiuGetResultV2 : pb::GeneratedMessage<TaiXiuGetResultV2, TaiXiuGetResultV2.Builder> {
    /// <summary>
    /// TaiXiuGetResultV2 holds a status, three amounts and a list of points.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuGetResultV2, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuGetResultV2__FieldAccessorTable; } }
    /// <summary>
    /// Status defaults to 0, and HasStatus separates a sent 0 from an absent one.
    /// </summary>
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    public int Status { get { return status_; } }
    private bool hasWinNCoin; private long winNCoin_;
    public bool HasWinNCoin { get { return hasWinNCoin; } }
    public long WinNCoin { get { return winNCoin_; } }
    private bool hasRefundNCoin; private long refundNCoin_;
    public bool HasRefundNCoin { get { return hasRefundNCoin; } }
    public long RefundNCoin { get { return refundNCoin_; } }
    /// <summary>
    /// UserMoney is 64-bit and is stored apart from WinNCoin and RefundNCoin.
    /// </summary>
    private bool hasUserMoney; private long userMoney_;
    public bool HasUserMoney { get { return hasUserMoney; } }
    public long UserMoney { get { return userMoney_; } }
    /// <summary>
    /// Points keep their insertion order. Nothing here fixes how many there are or bounds their
    /// values.
    /// </summary>
    private pbc::PopsicleList<int> points_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PointsList { get { return pbc::Lists.AsReadOnly(points_); } }
    public int PointsCount { get { return points_.Count; } }
    public int GetPoints(int index) { return points_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuGetResultV2, Builder> {
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetWinNCoin(long value) { PrepareBuilder(); result.hasWinNCoin = true; result.winNCoin_ = value; return this; }
      public Builder SetRefundNCoin(long value) { PrepareBuilder(); result.hasRefundNCoin = true; result.refundNCoin_ = value; return this; }
      public Builder SetUserMoney(long value) { PrepareBuilder(); result.hasUserMoney = true; result.userMoney_ = value; return this; }
      /// <summary>
      /// Appends one point. Ints need no null check.
      /// </summary>
      public Builder AddPoints(int value) { PrepareBuilder(); result.points_.Add(value); return this; }
      public Builder AddRangePoints(scg::IEnumerable<int> values) { PrepareBuilder(); result.points_.Add(values); return this; }
    }
  }

  public sealed partial class TaiXiuRulesV2 : pb::GeneratedMessage<TaiXiuRulesV2, TaiXiuRulesV2.Builder> {
    /// <summary>
    /// TaiXiuRulesV2 carries a single rule text.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuRulesV2, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuRulesV2__FieldAccessorTable; } }
    /// <summary>
    /// Rule defaults to "", and HasRule tells an empty rule text from a missing one.
    /// </summary>
    private bool hasRule; private string rule_ = "";
    public bool HasRule { get { return hasRule; } }
    public string Rule { get { return rule_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuRulesV2, Builder> {
      public Builder SetRule(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasRule = true; result.rule_ = value; return this; }
    }
  }

  public sealed partial class TaiXiuBetV2 : pb::GeneratedMessage<TaiXiuBetV2, TaiXiuBetV2.Builder> {
    /// <summary>
    /// TaiXiuBetV2 holds a user, a bool bet type, an amount and a session.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuBetV2, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuBetV2__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// BetType is a bool with false as the default, so a bet that never set it and one set to false
    /// read the same.
    /// </summary>
    private bool hasBetType; private bool betType_;
    public bool HasBetType { get { return hasBetType; } }
    public bool BetType { get { return betType_; } }
    /// <summary>
    /// BetNCoin is 64-bit, and no sign or range check applies here, so a negative amount is stored
    /// as given.
    /// </summary>
    private bool hasBetNCoin; private long betNCoin_;
    public bool HasBetNCoin { get { return hasBetNCoin; } }
    public long BetNCoin { get { return betNCoin_; } }
    private bool hasSession; private long session_;
    public bool HasSession { get { return hasSession; } }
    public long Session { get { return session_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuBetV2, Builder> {
      /// <summary>
      /// Stores the user id and marks it present.
      /// </summary>
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetBetType(bool value) { PrepareBuilder(); result.hasBetType = true; result.betType_ = value; return this; }
      public Builder SetBetNCoin(long value) { PrepareBuilder(); result.hasBetNCoin = true; result.betNCoin_ = value; return this; }
      public Builder SetSession(long value) { PrepareBuilder(); result.hasSession = true; result.session_ = value; return this; }
    }
  }

  public sealed partial class TaiXiuGetDetailV2 : pb::GeneratedMessage<TaiXiuGetDetailV2, TaiXiuGetDetailV2.Builder> {
    /// <summary>
    /// TaiXiuGetDetailV2 mixes long totals, int totals and four repeated lists.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TaiXiuGetDetailV2, Builder> InternalFieldAccessors { get { return gsystem.internal__static_TaiXiuGetDetailV2__FieldAccessorTable; } }
    private bool hasSession; private long session_;
    public bool HasSession { get { return hasSession; } }
    public long Session { get { return session_; } }
    /// <summary>
    /// TotalNCoinMax and TotalNcoinMin differ in the capitalisation of the coin name, and each must
    /// be used with its spelling as declared.
    /// </summary>
    private bool hasTotalNCoinMax; private long totalNCoinMax_;
    public bool HasTotalNCoinMax { get { return hasTotalNCoinMax; } }
    public long TotalNCoinMax { get { return totalNCoinMax_; } }
    private bool hasTotalNcoinMin; private long totalNcoinMin_;
    public bool HasTotalNcoinMin { get { return hasTotalNcoinMin; } }
    public long TotalNcoinMin { get { return totalNcoinMin_; } }
    /// <summary>
    /// pointHistory_, points_ and time_ are separate int lists, and nothing ties their lengths to
    /// one another.
    /// </summary>
    private pbc::PopsicleList<int> pointHistory_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PointHistoryList { get { return pbc::Lists.AsReadOnly(pointHistory_); } }
    public int PointHistoryCount { get { return pointHistory_.Count; } }
    public int GetPointHistory(int index) { return pointHistory_[index]; }
    /// <summary>
    /// The field is named betNCoinList_, so the accessors become BetNCoinListList,
    /// BetNCoinListCount and GetBetNCoinList.
    /// </summary>
    private pbc::PopsicleList<long> betNCoinList_ = new pbc::PopsicleList<long>();
    public scg::IList<long> BetNCoinListList { get { return pbc::Lists.AsReadOnly(betNCoinList_); } }
    public int BetNCoinListCount { get { return betNCoinList_.Count; } }
    public long GetBetNCoinList(int index) { return betNCoinList_[index]; }
    /// <summary>
    /// BetNCoin is a single amount, separate from the repeated betNCoinList_.
    /// </summary>
    private bool hasBetNCoin; private long betNCoin_;
    public bool HasBetNCoin { get { return hasBetNCoin; } }
    public long BetNCoin { get { return betNCoin_; } }
    private bool hasBetType; private bool betType_;
    public bool HasBetType { get { return hasBetType; } }
    public bool BetType { get { return betType_; } }
    private pbc::PopsicleList<int> points_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PointsList { get { return pbc::Lists.AsReadOnly(points_); } }
    public int PointsCount { get { return points_.Count; } }
    public int GetPoints(int index) { return points_[index]; }
    private pbc::PopsicleList<int> time_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TimeList { get { return pbc::Lists.AsReadOnly(time_); } }
    public int TimeCount { get { return time_.Count; } }
    public int GetTime(int index) { return time_[index]; }
    private bool hasRefundNCoin; private long refundNCoin_;
    public bool HasRefundNCoin { get { return hasRefundNCoin; } }
    public long RefundNCoin { get { return refundNCoin_; } }
    /// <summary>
    /// TotalUserBetMax and TotalUserBetMin are ints, unlike the long coin totals above, and nothing
    /// orders them.
    /// </summary>
    private bool hasTotalUserBetMax; private int totalUserBetMax_;
    public bool HasTotalUserBetMax { get { return hasTotalUserBetMax; } }
    public int TotalUserBetMax { get { return totalUserBetMax_; } }
    private bool hasTotalUserBetMin; private int totalUserBetMin_;
    public bool HasTotalUserBetMin { get { return hasTotalUserBetMin; } }
    public int TotalUserBetMin { get { return totalUserBetMin_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TaiXiuGetDetailV2, Builder> {
      /// <summary>
      /// Stores the session and marks HasSession even for 0.
      /// </summary>
      public Builder SetSession(long value) { PrepareBuilder(); result.hasSession = true; result.session_ = value; return this; }
      public Builder SetTotalNCoinMax(long value) { PrepareBuilder(); result.hasTotalNCoinMax = true; result.totalNCoinMax_ = value; return this; }
      public Builder SetTotalNcoinMin(long value) { PrepareBuilder(); result.hasTotalNcoinMin = true; result.totalNcoinMin_ = value; return this; }
      /// <summary>
      /// Appends to the point history only; the points list below is filled separately.
      /// </summary>
      public Builder AddPointHistory(int value) { PrepareBuilder(); result.pointHistory_.Add(value); return this; }
      public Builder AddRangePointHistory(scg::IEnumerable<int> values) { PrepareBuilder(); result.pointHistory_.Add(values); return this; }
      /// <summary>
      /// Appends one amount to the bet list without touching the singular BetNCoin.
      /// </summary>
      public Builder AddBetNCoinList(long value) { PrepareBuilder(); result.betNCoinList_.Add(value); return this; }
      public Builder AddRangeBetNCoinList(scg::IEnumerable<long> values) { PrepareBuilder(); result.betNCoinList_.Add(values); return this; }
      public Builder SetBetNCoin(long value) { PrepareBuilder(); result.hasBetNCoin = true; result.betNCoin_ = value; return this; }
      public Builder SetBetType(bool value) { PrepareBuilder(); result.hasBetType = true; result.betType_ = value; return this; }
      public Builder AddPoints(int value) { PrepareBuilder(); result.points_.Add(value); return this; }
      public Builder AddRangePoints(scg::IEnumerable<int> values) { PrepareBuilder(); result.points_.Add(values); return this; }
      /// <summary>
      /// Appends to the time list, in call order.
      /// </summary>
      public Builder AddTime(int value) { PrepareBuilder(); result.time_.Add(value); return this; }
      public Builder AddRangeTime(scg::IEnumerable<int> values) { PrepareBuilder(); result.time_.Add(values); return this; }
      public Builder SetRefundNCoin(long value) { PrepareBuilder(); result.hasRefundNCoin = true; result.refundNCoin_ = value; return this; }
      public Builder SetTotalUserBetMax(int value) { PrepareBuilder(); result.hasTotalUserBetMax = true; result.totalUserBetMax_ = value; return this; }
      public Builder SetTotalUserBetMin(int value) { PrepareBuilder(); result.hasTotalUserBetMin = true; result.totalUserBetMin_ = value; return this; }
    }
  }

  public sealed partial class WebBannerLink : pb::GeneratedMessage<WebBannerLink, WebBannerLink.Builder> {
    /// <summary>
    /// WebBannerLink holds a float interval and a list of image link strings.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<WebBannerLink, Builder> InternalFieldAccessors { get { return gsystem.internal__static_WebBannerLink__FieldAccessorTable; } }
    /// <summary>
    /// AutoChangeTime is a float defaulting to 0. No unit or lower bound is applied here.
    /// </summary>
    private bool hasAutoChangeTime; private float autoChangeTime_;
    public bool HasAutoChangeTime { get { return hasAutoChangeTime; } }
    public float AutoChangeTime { get { return autoChangeTime_; } }
    /// <summary>
    /// Image links keep their insertion order, and duplicates are kept.
    /// </summary>
    private pbc::PopsicleList<string> imageLink_ = new pbc::PopsicleList<string>();
    public scg::IList<string> ImageLinkList { get { return pbc::Lists.AsReadOnly(imageLink_); } }
    public int ImageLinkCount { get { return imageLink_.Count; } }
    public string GetImageLink(int index) { return imageLink_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<WebBannerLink, Builder> {
      public Builder SetAutoChangeTime(float value) { PrepareBuilder(); result.hasAutoChangeTime = true; result.autoChangeTime_ = value; return this; }
      /// <summary>
      /// Rejects a null link before appending. The range variant below makes no such check itself.
      /// </summary>
      public Builder AddImageLink(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.imageLink_.Add(value); return this; }
      /// <summary>
      /// Passes values to PopsicleList.Add with no null check in this method.
      /// </summary>
      public Builder AddRangeImageLink(scg::IEnumerable<string> values) { PrepareBuilder(); result.imageLink_.Add(values); return this; }
    }
  }

  public sealed partial class EventOperationMessage : pb::GeneratedMessage<EventOperationMessage, EventOperationMessage.Builder> {
    /// <summary>
    /// EventOperationMessage carries a command, board data as a list of EventCellMessage, and one
    /// separate EventCellMessage.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventOperationMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventOperationMessage__FieldAccessorTable; } }
    /// <summary>
    /// Command is a plain int, so any value is stored without checking.
    /// </summary>
    private bool hasCommand; private int command_;
    public bool HasCommand { get { return hasCommand; } }
    public int Command { get { return command_; } }
    private bool hasQuestId; private int questId_;
    public bool HasQuestId { get { return hasQuestId; } }
    public int QuestId { get { return questId_; } }
    private bool hasCellId; private int cellId_;
    public bool HasCellId { get { return hasCellId; } }
    public int CellId { get { return cellId_; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    private bool hasEventRuleDesc; private string eventRuleDesc_ = "";
    public bool HasEventRuleDesc { get { return hasEventRuleDesc; } }
    public string EventRuleDesc { get { return eventRuleDesc_; } }
    /// <summary>
    /// EventTime, TimeRegenRoll and NumRoll are separate ints with no relation enforced here.
    /// </summary>
    private bool hasEventTime; private int eventTime_;
    public bool HasEventTime { get { return hasEventTime; } }
    public int EventTime { get { return eventTime_; } }
    private bool hasTimeRegenRoll; private int timeRegenRoll_;
    public bool HasTimeRegenRoll { get { return hasTimeRegenRoll; } }
    public int TimeRegenRoll { get { return timeRegenRoll_; } }
    private bool hasNumRoll; private int numRoll_;
    public bool HasNumRoll { get { return hasNumRoll; } }
    public int NumRoll { get { return numRoll_; } }
    /// <summary>
    /// Cells keep the order in which they were added; GetListCell(i) returns the i-th added cell.
    /// </summary>
    private pbc::PopsicleList<EventCellMessage> listCell_ = new pbc::PopsicleList<EventCellMessage>();
    public scg::IList<EventCellMessage> ListCellList { get { return pbc::Lists.AsReadOnly(listCell_); } }
    public int ListCellCount { get { return listCell_.Count; } }
    public EventCellMessage GetListCell(int index) { return listCell_[index]; }
    /// <summary>
    /// CurrentUserIndex is not checked against ListCellCount. With 10 cells an index of 12 is
    /// stored as is, and GetListCell(12) then fails.
    /// </summary>
    private bool hasCurrentUserIndex; private int currentUserIndex_;
    public bool HasCurrentUserIndex { get { return hasCurrentUserIndex; } }
    public int CurrentUserIndex { get { return currentUserIndex_; } }
    private bool hasBackgroundUrl; private string backgroundUrl_ = "";
    public bool HasBackgroundUrl { get { return hasBackgroundUrl; } }
    public string BackgroundUrl { get { return backgroundUrl_; } }
    /// <summary>
    /// DiceNum is a plain int with no range rule in this code.
    /// </summary>
    private bool hasDiceNum; private int diceNum_;
    public bool HasDiceNum { get { return hasDiceNum; } }
    public int DiceNum { get { return diceNum_; } }
    private bool hasCellInfo; private EventCellMessage cellInfo_;
    public bool HasCellInfo { get { return hasCellInfo; } }
    /// <summary>
    /// Falls back to EventCellMessage.DefaultInstance, so CellInfo.CellId reads 0 when no cell info
    /// was set.
    /// </summary>
    public EventCellMessage CellInfo { get { return cellInfo_ ?? EventCellMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<EventOperationMessage, Builder> {
      /// <summary>
      /// Sets the command only and leaves every other field untouched.
      /// </summary>
      public Builder SetCommand(int value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      public Builder SetQuestId(int value) { PrepareBuilder(); result.hasQuestId = true; result.questId_ = value; return this; }
      public Builder SetCellId(int value) { PrepareBuilder(); result.hasCellId = true; result.cellId_ = value; return this; }
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetEventRuleDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEventRuleDesc = true; result.eventRuleDesc_ = value; return this; }
      public Builder SetEventTime(int value) { PrepareBuilder(); result.hasEventTime = true; result.eventTime_ = value; return this; }
      public Builder SetTimeRegenRoll(int value) { PrepareBuilder(); result.hasTimeRegenRoll = true; result.timeRegenRoll_ = value; return this; }
      public Builder SetNumRoll(int value) { PrepareBuilder(); result.hasNumRoll = true; result.numRoll_ = value; return this; }
      /// <summary>
      /// Rejects null, then appends one cell.
      /// </summary>
      public Builder AddListCell(EventCellMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listCell_.Add(value); return this; }
      public Builder AddListCell(EventCellMessage.Builder builderForValue) { PrepareBuilder(); result.listCell_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListCell(scg::IEnumerable<EventCellMessage> values) { PrepareBuilder(); result.listCell_.Add(values); return this; }
      public Builder SetCurrentUserIndex(int value) { PrepareBuilder(); result.hasCurrentUserIndex = true; result.currentUserIndex_ = value; return this; }
      public Builder SetBackgroundUrl(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBackgroundUrl = true; result.backgroundUrl_ = value; return this; }
      public Builder SetDiceNum(int value) { PrepareBuilder(); result.hasDiceNum = true; result.diceNum_ = value; return this; }
      /// <summary>
      /// Stores the single cell info instance, separate from the ListCell list.
      /// </summary>
      public Builder SetCellInfo(EventCellMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCellInfo = true; result.cellInfo_ = value; return this; }
      /// <summary>
      /// Calls Build on the cell builder now and stores the message it returns.
      /// </summary>
      public Builder SetCellInfo(EventCellMessage.Builder builderForValue) { PrepareBuilder(); result.hasCellInfo = true; result.cellInfo_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class EventCellMessage : pb::GeneratedMessage<EventCellMessage, EventCellMessage.Builder> {
    /// <summary>
    /// EventCellMessage is used both as the ListCell element and as the single CellInfo of
    /// EventOperationMessage.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<EventCellMessage, Builder> InternalFieldAccessors { get { return gsystem.internal__static_EventCellMessage__FieldAccessorTable; } }
    /// <summary>
    /// CellIndex and CellId are separate ints, and nothing here keeps them equal or derives one
    /// from the other.
    /// </summary>
    private bool hasCellIndex; private int cellIndex_;
    public bool HasCellIndex { get { return hasCellIndex; } }
    public int CellIndex { get { return cellIndex_; } }
    private bool hasCellId; private int cellId_;
    public bool HasCellId { get { return hasCellId; } }
    public int CellId { get { return cellId_; } }
    /// <summary>
    /// GiftType is a plain int, not an enum.
    /// </summary>
    private bool hasGiftType; private int giftType_;
    public bool HasGiftType { get { return hasGiftType; } }
    public int GiftType { get { return giftType_; } }
    private bool hasEventId; private int eventId_;
    public bool HasEventId { get { return hasEventId; } }
    public int EventId { get { return eventId_; } }
    private bool hasEventDesc; private string eventDesc_ = "";
    public bool HasEventDesc { get { return hasEventDesc; } }
    public string EventDesc { get { return eventDesc_; } }
    /// <summary>
    /// QuestNumCompleted and QuestNumTotal are independent ints. A caller computing progress as
    /// ints gets 2/4 = 0, and a total of 0 throws DivideByZeroException unless guarded.
    /// </summary>
    private bool hasQuestNumCompleted; private int questNumCompleted_;
    public bool HasQuestNumCompleted { get { return hasQuestNumCompleted; } }
    public int QuestNumCompleted { get { return questNumCompleted_; } }
    private bool hasQuestNumTotal; private int questNumTotal_;
    public bool HasQuestNumTotal { get { return hasQuestNumTotal; } }
    public int QuestNumTotal { get { return questNumTotal_; } }
    private bool hasQuestDescription; private string questDescription_ = "";
    public bool HasQuestDescription { get { return hasQuestDescription; } }
    public string QuestDescription { get { return questDescription_; } }
    /// <summary>
    /// QuestCurrentStatus is an int with no enum behind it here.
    /// </summary>
    private bool hasQuestCurrentStatus; private int questCurrentStatus_;
    public bool HasQuestCurrentStatus { get { return hasQuestCurrentStatus; } }
    public int QuestCurrentStatus { get { return questCurrentStatus_; } }
    /// <summary>
    /// QuestValue is 64-bit, unlike the quest counts above.
    /// </summary>
    private bool hasQuestValue; private long questValue_;
    public bool HasQuestValue { get { return hasQuestValue; } }
    public long QuestValue { get { return questValue_; } }
    private bool hasEventMoreDesc; private string eventMoreDesc_ = "";
    public bool HasEventMoreDesc { get { return hasEventMoreDesc; } }
    public string EventMoreDesc { get { return eventMoreDesc_; } }
    /// <summary>
    /// ActionType here is an int, and this class uses no enum of that name.
    /// </summary>
    private bool hasActionType; private int actionType_;
    public bool HasActionType { get { return hasActionType; } }
    public int ActionType { get { return actionType_; } }
    /// <summary>
    /// ImagePath and ImagePathFull are independent strings, and neither is built from the other.
    /// </summary>
    private bool hasImagePath; private string imagePath_ = "";
    public bool HasImagePath { get { return hasImagePath; } }
    public string ImagePath { get { return imagePath_; } }
    private bool hasImagePathFull; private string imagePathFull_ = "";
    public bool HasImagePathFull { get { return hasImagePathFull; } }
    public string ImagePathFull { get { return imagePathFull_; } }
    private bool hasImageTextDesc; private string imageTextDesc_ = "";
    public bool HasImageTextDesc { get { return hasImageTextDesc; } }
    public string ImageTextDesc { get { return imageTextDesc_; } }
    /// <summary>
    /// SkipPay is a 64-bit amount defaulting to 0.
    /// </summary>
    private bool hasSkipPay; private long skipPay_;
    public bool HasSkipPay { get { return hasSkipPay; } }
    public long SkipPay { get { return skipPay_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<EventCellMessage, Builder> {
      /// <summary>
      /// Stores the index without checking it against any list length.
      /// </summary>
      public Builder SetCellIndex(int value) { PrepareBuilder(); result.hasCellIndex = true; result.cellIndex_ = value; return this; }
      public Builder SetCellId(int value) { PrepareBuilder(); result.hasCellId = true; result.cellId_ = value; return this; }
      public Builder SetGiftType(int value) { PrepareBuilder(); result.hasGiftType = true; result.giftType_ = value; return this; }
      public Builder SetEventId(int value) { PrepareBuilder(); result.hasEventId = true; result.eventId_ = value; return this; }
      public Builder SetEventDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEventDesc = true; result.eventDesc_ = value; return this; }
      public Builder SetQuestNumCompleted(int value) { PrepareBuilder(); result.hasQuestNumCompleted = true; result.questNumCompleted_ = value; return this; }
      public Builder SetQuestNumTotal(int value) { PrepareBuilder(); result.hasQuestNumTotal = true; result.questNumTotal_ = value; return this; }
      public Builder SetQuestDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasQuestDescription = true; result.questDescription_ = value; return this; }
      public Builder SetQuestCurrentStatus(int value) { PrepareBuilder(); result.hasQuestCurrentStatus = true; result.questCurrentStatus_ = value; return this; }
      /// <summary>
      /// Stores any long value, negative values included.
      /// </summary>
      public Builder SetQuestValue(long value) { PrepareBuilder(); result.hasQuestValue = true; result.questValue_ = value; return this; }
      public Builder SetEventMoreDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasEventMoreDesc = true; result.eventMoreDesc_ = value; return this; }
      public Builder SetActionType(int value) { PrepareBuilder(); result.hasActionType = true; result.actionType_ = value; return this; }
      public Builder SetImagePath(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImagePath = true; result.imagePath_ = value; return this; }
      public Builder SetImagePathFull(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImagePathFull = true; result.imagePathFull_ = value; return this; }
      public Builder SetImageTextDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasImageTextDesc = true; result.imageTextDesc_ = value; return this; }
      /// <summary>
      /// Marks HasSkipPay even when the amount is 0.
      /// </summary>
      public Builder SetSkipPay(long value) { PrepareBuilder(); result.hasSkipPay = true; result.skipPay_ = value; return this; }
    }
  }
}

#endregion Designer generated code
