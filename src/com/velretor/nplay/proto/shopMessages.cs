#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class ShopMessage : pb::GeneratedMessage<ShopMessage, ShopMessage.Builder> {
    /// <summary>
    /// Hands the library's field-access machinery the static accessor table that shop keeps for
    /// ShopMessage. Every message type here returns its own entry on shop, and nested types use
    /// Outer_Inner names such as ShopInapItemDetail_ShopInapItem. Renaming or moving a type
    /// therefore means changing this reference with it, or reflection-style access will be pointed
    /// at another type's table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ShopMessage, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopMessage__FieldAccessorTable; } }
    /// <summary>
    /// Command carries its own has-flag because its default, BUY_ITEM, is also a value a sender can
    /// pick. A message built without SetCommand still reads Command as BUY_ITEM, so only HasCommand
    /// being false shows that no command was set; code that switches on Command alone treats both
    /// cases the same.
    /// </summary>
    private bool hasCommand; private ShopCommand command_ = ShopCommand.BUY_ITEM;
    public bool HasCommand { get { return hasCommand; } }
    public ShopCommand Command { get { return command_; } }
    /// <summary>
    /// The payload fields from here down are independent optionals. Nothing in this type ties a
    /// ShopCommand to one payload, so a message may carry none, one or several of them at once. A
    /// reader has to test each Has flag rather than infer the payload from Command, and a sender
    /// may set payloads in any order.
    /// </summary>
    private bool hasMsgCardPay; private CardPay msgCardPay_;
    public bool HasMsgCardPay { get { return hasMsgCardPay; } }
    /// <summary>
    /// The null-coalescing fallback means this getter never returns null: before SetMsgCardPay the
    /// backing field is null and callers get CardPay.DefaultInstance instead. Code that skips
    /// HasMsgCardPay therefore reads default field values rather than failing, which hides the
    /// difference between a missing payload and an empty one.
    /// </summary>
    public CardPay MsgCardPay { get { return msgCardPay_ ?? CardPay.DefaultInstance; } }
    private bool hasMsgInAppPurchaseRequest; private InAppPurchaseRequest msgInAppPurchaseRequest_;
    public bool HasMsgInAppPurchaseRequest { get { return hasMsgInAppPurchaseRequest; } }
    public InAppPurchaseRequest MsgInAppPurchaseRequest { get { return msgInAppPurchaseRequest_ ?? InAppPurchaseRequest.DefaultInstance; } }
    private bool hasMsgInAppPurchaseResponse; private InAppPurchaseResponse msgInAppPurchaseResponse_;
    public bool HasMsgInAppPurchaseResponse { get { return hasMsgInAppPurchaseResponse; } }
    public InAppPurchaseResponse MsgInAppPurchaseResponse { get { return msgInAppPurchaseResponse_ ?? InAppPurchaseResponse.DefaultInstance; } }
    private bool hasMsgListPackageResponse; private ListPackageResponse msgListPackageResponse_;
    public bool HasMsgListPackageResponse { get { return hasMsgListPackageResponse; } }
    public ListPackageResponse MsgListPackageResponse { get { return msgListPackageResponse_ ?? ListPackageResponse.DefaultInstance; } }
    private bool hasMsgSpecialDealUserInfoResponse; private SpecialDealUserInfoResponse msgSpecialDealUserInfoResponse_;
    public bool HasMsgSpecialDealUserInfoResponse { get { return hasMsgSpecialDealUserInfoResponse; } }
    public SpecialDealUserInfoResponse MsgSpecialDealUserInfoResponse { get { return msgSpecialDealUserInfoResponse_ ?? SpecialDealUserInfoResponse.DefaultInstance; } }
    /// <summary>
    /// GetListPackageResp holds a GetPackageInfoResponse, a different type from the
    /// ListPackageResponse in MsgListPackageResponse. The two carry different lists with different
    /// element types, so code reading package data must check which of the two flags the sender set
    /// before choosing a getter.
    /// </summary>
    private bool hasGetListPackageResp; private GetPackageInfoResponse getListPackageResp_;
    public bool HasGetListPackageResp { get { return hasGetListPackageResp; } }
    public GetPackageInfoResponse GetListPackageResp { get { return getListPackageResp_ ?? GetPackageInfoResponse.DefaultInstance; } }
    /// <summary>
    /// Request and response for purchase verification share this one envelope type, so the same
    /// ShopMessage class is used in both directions. HasVerifyPurchaseReq and HasVerifyPurchaseResp
    /// show which side a given message holds, and both can be true together since they are separate
    /// fields.
    /// </summary>
    private bool hasVerifyPurchaseReq; private VerifyPurchaseRequest verifyPurchaseReq_;
    public bool HasVerifyPurchaseReq { get { return hasVerifyPurchaseReq; } }
    public VerifyPurchaseRequest VerifyPurchaseReq { get { return verifyPurchaseReq_ ?? VerifyPurchaseRequest.DefaultInstance; } }
    private bool hasVerifyPurchaseResp; private VerifyPurchaseResponse verifyPurchaseResp_;
    public bool HasVerifyPurchaseResp { get { return hasVerifyPurchaseResp; } }
    public VerifyPurchaseResponse VerifyPurchaseResp { get { return verifyPurchaseResp_ ?? VerifyPurchaseResponse.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ShopMessage, Builder> {
      /// <summary>
      /// Every setter in this builder follows the same order: an optional null check, then
      /// PrepareBuilder, then the has-flag and the value written into result, then return this so
      /// calls chain. SetCommand has no null check because an enum value cannot be null, and any
      /// integer cast to ShopCommand is stored as given.
      /// </summary>
      public Builder SetCommand(ShopCommand value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder, so a null argument raises ArgumentNullException
      /// and leaves both HasMsgCardPay and the stored CardPay exactly as they were before the call.
      /// </summary>
      public Builder SetMsgCardPay(CardPay value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgCardPay = true; result.msgCardPay_ = value; return this; }
      /// <summary>
      /// This overload stores what builderForValue.Build() returns, not the builder object itself,
      /// and has no ThrowIfNull of its own; a null builder fails at the Build call instead.
      /// </summary>
      public Builder SetMsgCardPay(CardPay.Builder builderForValue) { PrepareBuilder(); result.hasMsgCardPay = true; result.msgCardPay_ = builderForValue.Build(); return this; }
      /// <summary>
      /// The in-app request payload is set the same two ways as the card payload: directly with a
      /// null check, or from a builder whose Build result is stored.
      /// </summary>
      public Builder SetMsgInAppPurchaseRequest(InAppPurchaseRequest value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgInAppPurchaseRequest = true; result.msgInAppPurchaseRequest_ = value; return this; }
      public Builder SetMsgInAppPurchaseRequest(InAppPurchaseRequest.Builder builderForValue) { PrepareBuilder(); result.hasMsgInAppPurchaseRequest = true; result.msgInAppPurchaseRequest_ = builderForValue.Build(); return this; }
      public Builder SetMsgInAppPurchaseResponse(InAppPurchaseResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgInAppPurchaseResponse = true; result.msgInAppPurchaseResponse_ = value; return this; }
      public Builder SetMsgInAppPurchaseResponse(InAppPurchaseResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgInAppPurchaseResponse = true; result.msgInAppPurchaseResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Calling a sub-message setter again replaces the stored message outright; old and new
      /// values are not merged. For example, a first call with a list of three packages followed by
      /// a second call with one package leaves MsgListPackageResponse holding only the one.
      /// </summary>
      public Builder SetMsgListPackageResponse(ListPackageResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgListPackageResponse = true; result.msgListPackageResponse_ = value; return this; }
      public Builder SetMsgListPackageResponse(ListPackageResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgListPackageResponse = true; result.msgListPackageResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// The special-deal payload is one whole SpecialDealUserInfoResponse; to change a single
      /// field of it, the caller builds a new response and sets it again here.
      /// </summary>
      public Builder SetMsgSpecialDealUserInfoResponse(SpecialDealUserInfoResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgSpecialDealUserInfoResponse = true; result.msgSpecialDealUserInfoResponse_ = value; return this; }
      public Builder SetMsgSpecialDealUserInfoResponse(SpecialDealUserInfoResponse.Builder builderForValue) { PrepareBuilder(); result.hasMsgSpecialDealUserInfoResponse = true; result.msgSpecialDealUserInfoResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// The setter name keeps the GetListPackageResp field name, so it reads
      /// SetGetListPackageResp; it stores a GetPackageInfoResponse, not a ListPackageResponse.
      /// </summary>
      public Builder SetGetListPackageResp(GetPackageInfoResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGetListPackageResp = true; result.getListPackageResp_ = value; return this; }
      public Builder SetGetListPackageResp(GetPackageInfoResponse.Builder builderForValue) { PrepareBuilder(); result.hasGetListPackageResp = true; result.getListPackageResp_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Both verification setters write to separate fields, so setting the request never clears a
      /// response already set on the same builder, or the other way round.
      /// </summary>
      public Builder SetVerifyPurchaseReq(VerifyPurchaseRequest value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasVerifyPurchaseReq = true; result.verifyPurchaseReq_ = value; return this; }
      public Builder SetVerifyPurchaseReq(VerifyPurchaseRequest.Builder builderForValue) { PrepareBuilder(); result.hasVerifyPurchaseReq = true; result.verifyPurchaseReq_ = builderForValue.Build(); return this; }
      public Builder SetVerifyPurchaseResp(VerifyPurchaseResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasVerifyPurchaseResp = true; result.verifyPurchaseResp_ = value; return this; }
      public Builder SetVerifyPurchaseResp(VerifyPurchaseResponse.Builder builderForValue) { PrepareBuilder(); result.hasVerifyPurchaseResp = true; result.verifyPurchaseResp_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class CardPay : pb::GeneratedMessage<CardPay, CardPay.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CardPay, Builder> InternalFieldAccessors { get { return shop.internal__static_CardPay__FieldAccessorTable; } }
    /// <summary>
    /// All three CardPay strings start as empty strings with their flags false. A setter called
    /// with an empty string still sets the flag, so HasCardCode, HasSerialNum and HasTelco, not the
    /// string lengths, show which fields the sender filled in.
    /// </summary>
    private bool hasCardCode; private string cardCode_ = "";
    public bool HasCardCode { get { return hasCardCode; } }
    public string CardCode { get { return cardCode_; } }
    private bool hasSerialNum; private string serialNum_ = "";
    public bool HasSerialNum { get { return hasSerialNum; } }
    public string SerialNum { get { return serialNum_; } }
    private bool hasTelco; private string telco_ = "";
    public bool HasTelco { get { return hasTelco; } }
    public string Telco { get { return telco_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CardPay, Builder> {
      /// <summary>
      /// String setters reject null before PrepareBuilder, so a string field can be left unset only
      /// by never calling its setter; any non-null string, including one with only spaces, is
      /// stored exactly as given.
      /// </summary>
      public Builder SetCardCode(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCardCode = true; result.cardCode_ = value; return this; }
      public Builder SetSerialNum(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSerialNum = true; result.serialNum_ = value; return this; }
      public Builder SetTelco(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTelco = true; result.telco_ = value; return this; }
    }
  }

  public sealed partial class InAppPurchaseRequest : pb::GeneratedMessage<InAppPurchaseRequest, InAppPurchaseRequest.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<InAppPurchaseRequest, Builder> InternalFieldAccessors { get { return shop.internal__static_InAppPurchaseRequest__FieldAccessorTable; } }
    /// <summary>
    /// The receipt text and transaction id are held as the strings the builder was given, each with
    /// its own has-flag, so either may be present without the other.
    /// </summary>
    private bool hasReceiptData; private string receiptData_ = "";
    public bool HasReceiptData { get { return hasReceiptData; } }
    public string ReceiptData { get { return receiptData_; } }
    private bool hasTransactionId; private string transactionId_ = "";
    public bool HasTransactionId { get { return hasTransactionId; } }
    public string TransactionId { get { return transactionId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<InAppPurchaseRequest, Builder> {
      /// <summary>
      /// ReceiptData and TransactionId can be set in any order and either can be left unset; a
      /// later call to the same setter replaces the earlier string.
      /// </summary>
      public Builder SetReceiptData(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasReceiptData = true; result.receiptData_ = value; return this; }
      public Builder SetTransactionId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTransactionId = true; result.transactionId_ = value; return this; }
    }
  }

  public sealed partial class InAppPurchaseResponse : pb::GeneratedMessage<InAppPurchaseResponse, InAppPurchaseResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<InAppPurchaseResponse, Builder> InternalFieldAccessors { get { return shop.internal__static_InAppPurchaseResponse__FieldAccessorTable; } }
    /// <summary>
    /// Status defaults to false, so a response where SetStatus was never called and one built with
    /// SetStatus(false) read the same through Status; only HasStatus separates the two cases.
    /// </summary>
    private bool hasStatus; private bool status_;
    public bool HasStatus { get { return hasStatus; } }
    public bool Status { get { return status_; } }
    /// <summary>
    /// This TransactionId is a field of its own, separate from the one in InAppPurchaseRequest; no
    /// code in these types copies one into the other, so a responder that wants to echo the id must
    /// set it here itself.
    /// </summary>
    private bool hasTransactionId; private string transactionId_ = "";
    public bool HasTransactionId { get { return hasTransactionId; } }
    public string TransactionId { get { return transactionId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<InAppPurchaseResponse, Builder> {
      /// <summary>
      /// SetStatus takes a value type, so it skips the null check that SetTransactionId below
      /// performs; both still call PrepareBuilder before writing.
      /// </summary>
      public Builder SetStatus(bool value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetTransactionId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTransactionId = true; result.transactionId_ = value; return this; }
    }
  }

  public sealed partial class ShopGeneralItemDetail : pb::GeneratedMessage<ShopGeneralItemDetail, ShopGeneralItemDetail.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ShopGeneralItemDetail, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopGeneralItemDetail__FieldAccessorTable; } }
    /// <summary>
    /// ImagePackType reads smallStack until set, so a detail where SetImagePackType was never
    /// called and one where smallStack was set explicitly look alike except through
    /// HasImagePackType.
    /// </summary>
    private bool hasImagePackType; private ImagePackageType imagePackType_ = ImagePackageType.smallStack;
    public bool HasImagePackType { get { return hasImagePackType; } }
    public ImagePackageType ImagePackType { get { return imagePackType_; } }
    /// <summary>
    /// NcoinSale and NcoinDefault are independent ints with no relation enforced between them. For
    /// example, SetNcoinSale(120) with SetNcoinDefault(100) builds exactly as given, and zero or
    /// negative values pass through unchanged too.
    /// </summary>
    private bool hasNcoinSale; private int ncoinSale_;
    public bool HasNcoinSale { get { return hasNcoinSale; } }
    public int NcoinSale { get { return ncoinSale_; } }
    private bool hasNcoinDefault; private int ncoinDefault_;
    public bool HasNcoinDefault { get { return hasNcoinDefault; } }
    public int NcoinDefault { get { return ncoinDefault_; } }
    /// <summary>
    /// IsSpecial, IsSpecialDealForLeaveBoard and IsPromotion are separate bools with separate
    /// flags. The builder lets any mix of them be true together, and each one left unset reads as
    /// false with its flag false.
    /// </summary>
    private bool hasIsSpecial; private bool isSpecial_;
    public bool HasIsSpecial { get { return hasIsSpecial; } }
    public bool IsSpecial { get { return isSpecial_; } }
    private bool hasIsSpecialDealForLeaveBoard; private bool isSpecialDealForLeaveBoard_;
    public bool HasIsSpecialDealForLeaveBoard { get { return hasIsSpecialDealForLeaveBoard; } }
    public bool IsSpecialDealForLeaveBoard { get { return isSpecialDealForLeaveBoard_; } }
    private bool hasIsPromotion; private bool isPromotion_;
    public bool HasIsPromotion { get { return hasIsPromotion; } }
    public bool IsPromotion { get { return isPromotion_; } }
    /// <summary>
    /// Promotion is an int kept apart from the IsPromotion bool; setting either leaves the other
    /// and its flag untouched. For example, SetPromotion(20) alone gives Promotion 20,
    /// HasIsPromotion false and IsPromotion false.
    /// </summary>
    private bool hasPromotion; private int promotion_;
    public bool HasPromotion { get { return hasPromotion; } }
    public int Promotion { get { return promotion_; } }
    /// <summary>
    /// TagType, Description and OrtherInfo are free strings returned as stored; each defaults to
    /// empty with its flag false until its setter runs.
    /// </summary>
    private bool hasTagType; private string tagType_ = "";
    public bool HasTagType { get { return hasTagType; } }
    public string TagType { get { return tagType_; } }
    private bool hasDescription; private string description_ = "";
    public bool HasDescription { get { return hasDescription; } }
    public string Description { get { return description_; } }
    private bool hasOrtherInfo; private string ortherInfo_ = "";
    public bool HasOrtherInfo { get { return hasOrtherInfo; } }
    public string OrtherInfo { get { return ortherInfo_; } }
    /// <summary>
    /// TimeRemain is a long with no unit fixed by this type, so sender and reader have to agree on
    /// one; zero reads the same whether sent or unset unless HasTimeRemain is checked.
    /// </summary>
    private bool hasTimeRemain; private long timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    public long TimeRemain { get { return timeRemain_; } }
    /// <summary>
    /// Money is a string here, while SpecialDealItem.Money is a double and PackageInfo.Price is a
    /// string, so moving an amount between these types needs an explicit parse or format step.
    /// </summary>
    private bool hasMoney; private string money_ = "";
    public bool HasMoney { get { return hasMoney; } }
    public string Money { get { return money_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ShopGeneralItemDetail, Builder> {
      /// <summary>
      /// Only the string setters in this builder call ThrowIfNull; the enum, int, bool and long
      /// setters accept any value of their type, including zero and negatives.
      /// </summary>
      public Builder SetImagePackType(ImagePackageType value) { PrepareBuilder(); result.hasImagePackType = true; result.imagePackType_ = value; return this; }
      public Builder SetNcoinSale(int value) { PrepareBuilder(); result.hasNcoinSale = true; result.ncoinSale_ = value; return this; }
      public Builder SetNcoinDefault(int value) { PrepareBuilder(); result.hasNcoinDefault = true; result.ncoinDefault_ = value; return this; }
      public Builder SetIsSpecial(bool value) { PrepareBuilder(); result.hasIsSpecial = true; result.isSpecial_ = value; return this; }
      public Builder SetIsSpecialDealForLeaveBoard(bool value) { PrepareBuilder(); result.hasIsSpecialDealForLeaveBoard = true; result.isSpecialDealForLeaveBoard_ = value; return this; }
      public Builder SetIsPromotion(bool value) { PrepareBuilder(); result.hasIsPromotion = true; result.isPromotion_ = value; return this; }
      public Builder SetPromotion(int value) { PrepareBuilder(); result.hasPromotion = true; result.promotion_ = value; return this; }
      public Builder SetTagType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTagType = true; result.tagType_ = value; return this; }
      public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
      public Builder SetOrtherInfo(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasOrtherInfo = true; result.ortherInfo_ = value; return this; }
      public Builder SetTimeRemain(long value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetMoney(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    }
  }

  public sealed partial class ShopInapItemDetail : pb::GeneratedMessage<ShopInapItemDetail, ShopInapItemDetail.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ShopInapItemDetail, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopInapItemDetail__FieldAccessorTable; } }
    /// <summary>
    /// The repeated field starts as an empty PopsicleList, never null, so on a fresh message
    /// DetailPackgeCount is 0 and DetailPackgeList is an empty list rather than null.
    /// </summary>
    private pbc::PopsicleList<ShopInapItemDetail.Types.ShopInapItem> detailPackge_ = new pbc::PopsicleList<ShopInapItemDetail.Types.ShopInapItem>();
    /// <summary>
    /// Returns the list through Lists.AsReadOnly, so callers cannot add through it; entries go in
    /// only through the builder's AddDetailPackge and AddRangeDetailPackge methods.
    /// </summary>
    public scg::IList<ShopInapItemDetail.Types.ShopInapItem> DetailPackgeList { get { return pbc::Lists.AsReadOnly(detailPackge_); } }
    public int DetailPackgeCount { get { return detailPackge_.Count; } }
    /// <summary>
    /// Indexes the list directly with no check of its own; valid indexes run from 0 to
    /// DetailPackgeCount - 1, so with two items index 2 fails in the list's indexer.
    /// </summary>
    public ShopInapItemDetail.Types.ShopInapItem GetDetailPackge(int index) { return detailPackge_[index]; }
    public static partial class Types {
      public sealed partial class ShopInapItem : pb::GeneratedMessage<ShopInapItem, ShopInapItem.Builder> {
        /// <summary>
        /// Nested types look up their table under the Outer_Inner name, here
        /// ShopInapItemDetail_ShopInapItem, matching their place inside ShopInapItemDetail.Types.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<ShopInapItem, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopInapItemDetail_ShopInapItem__FieldAccessorTable; } }
        private bool hasPackageId; private string packageId_ = "";
        public bool HasPackageId { get { return hasPackageId; } }
        public string PackageId { get { return packageId_; } }
        /// <summary>
        /// Each in-app item pairs a PackageId string with a ShopGeneralItemDetail. When no detail
        /// was set the getter returns ShopGeneralItemDetail.DefaultInstance, so
        /// HasGeneralItemDetail decides whether the prices and flags read from it were actually
        /// sent.
        /// </summary>
        private bool hasGeneralItemDetail; private ShopGeneralItemDetail generalItemDetail_;
        public bool HasGeneralItemDetail { get { return hasGeneralItemDetail; } }
        public ShopGeneralItemDetail GeneralItemDetail { get { return generalItemDetail_ ?? ShopGeneralItemDetail.DefaultInstance; } }
        public sealed partial class Builder : pb::GeneratedBuilder<ShopInapItem, Builder> {
          public Builder SetPackageId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPackageId = true; result.packageId_ = value; return this; }
          /// <summary>
          /// Like the other message-typed setters, this one has a direct overload that null-checks
          /// and a builder overload that stores the result of Build.
          /// </summary>
          public Builder SetGeneralItemDetail(ShopGeneralItemDetail value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGeneralItemDetail = true; result.generalItemDetail_ = value; return this; }
          public Builder SetGeneralItemDetail(ShopGeneralItemDetail.Builder builderForValue) { PrepareBuilder(); result.hasGeneralItemDetail = true; result.generalItemDetail_ = builderForValue.Build(); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ShopInapItemDetail, Builder> {
      /// <summary>
      /// Appends at the end in call order and keeps duplicates: adding the same item twice makes
      /// DetailPackgeCount grow by two and both indexes return that item.
      /// </summary>
      public Builder AddDetailPackge(ShopInapItemDetail.Types.ShopInapItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.detailPackge_.Add(value); return this; }
      public Builder AddDetailPackge(ShopInapItemDetail.Types.ShopInapItem.Builder builderForValue) { PrepareBuilder(); result.detailPackge_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// The range form hands the whole sequence to the list's Add overload with no ThrowIfNull on
      /// the sequence here; its items land after any already present.
      /// </summary>
      public Builder AddRangeDetailPackge(scg::IEnumerable<ShopInapItemDetail.Types.ShopInapItem> values) { PrepareBuilder(); result.detailPackge_.Add(values); return this; }
    }
  }

  public sealed partial class ShopCardItemDetail : pb::GeneratedMessage<ShopCardItemDetail, ShopCardItemDetail.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ShopCardItemDetail, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopCardItemDetail__FieldAccessorTable; } }
    /// <summary>
    /// Holds card packages as a list of ShopCardItem, each with its own title, telco, flags and a
    /// nested list of ShopGeneralItemDetail entries, so one card package can offer several priced
    /// items.
    /// </summary>
    private pbc::PopsicleList<ShopCardItemDetail.Types.ShopCardItem> detailPackage_ = new pbc::PopsicleList<ShopCardItemDetail.Types.ShopCardItem>();
    public scg::IList<ShopCardItemDetail.Types.ShopCardItem> DetailPackageList { get { return pbc::Lists.AsReadOnly(detailPackage_); } }
    public int DetailPackageCount { get { return detailPackage_.Count; } }
    public ShopCardItemDetail.Types.ShopCardItem GetDetailPackage(int index) { return detailPackage_[index]; }
    public static partial class Types {
      public sealed partial class ShopCardItem : pb::GeneratedMessage<ShopCardItem, ShopCardItem.Builder> {
        /// <summary>
        /// Table name ShopCardItemDetail_ShopCardItem follows the same Outer_Inner pattern as the
        /// in-app item above.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<ShopCardItem, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopCardItemDetail_ShopCardItem__FieldAccessorTable; } }
        private bool hasTitle; private string title_ = "";
        public bool HasTitle { get { return hasTitle; } }
        public string Title { get { return title_; } }
        private bool hasIsPromotion; private bool isPromotion_;
        public bool HasIsPromotion { get { return hasIsPromotion; } }
        public bool IsPromotion { get { return isPromotion_; } }
        private bool hasTagType; private string tagType_ = "";
        public bool HasTagType { get { return hasTagType; } }
        public string TagType { get { return tagType_; } }
        /// <summary>
        /// Telco sits on the whole card item, not on each ShopGeneralItemDetail in ListItem, so
        /// every entry in one ShopCardItem shares a single telco value.
        /// </summary>
        private bool hasTelco; private string telco_ = "";
        public bool HasTelco { get { return hasTelco; } }
        public string Telco { get { return telco_; } }
        private bool hasDescription; private string description_ = "";
        public bool HasDescription { get { return hasDescription; } }
        public string Description { get { return description_; } }
        /// <summary>
        /// ListItem reuses ShopGeneralItemDetail, the same detail type the in-app and SMS items
        /// wrap, so a field added to or changed in that type reaches all three purchase paths at
        /// once.
        /// </summary>
        private pbc::PopsicleList<ShopGeneralItemDetail> listItem_ = new pbc::PopsicleList<ShopGeneralItemDetail>();
        public scg::IList<ShopGeneralItemDetail> ListItemList { get { return pbc::Lists.AsReadOnly(listItem_); } }
        public int ListItemCount { get { return listItem_.Count; } }
        public ShopGeneralItemDetail GetListItem(int index) { return listItem_[index]; }
        public sealed partial class Builder : pb::GeneratedBuilder<ShopCardItem, Builder> {
          public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
          public Builder SetIsPromotion(bool value) { PrepareBuilder(); result.hasIsPromotion = true; result.isPromotion_ = value; return this; }
          public Builder SetTagType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTagType = true; result.tagType_ = value; return this; }
          public Builder SetTelco(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTelco = true; result.telco_ = value; return this; }
          public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
          /// <summary>
          /// Appends one detail; ListItem order is the order of the AddListItem and
          /// AddRangeListItem calls, mixed freely between the two.
          /// </summary>
          public Builder AddListItem(ShopGeneralItemDetail value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listItem_.Add(value); return this; }
          public Builder AddListItem(ShopGeneralItemDetail.Builder builderForValue) { PrepareBuilder(); result.listItem_.Add(builderForValue.Build()); return this; }
          public Builder AddRangeListItem(scg::IEnumerable<ShopGeneralItemDetail> values) { PrepareBuilder(); result.listItem_.Add(values); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ShopCardItemDetail, Builder> {
      /// <summary>
      /// Null-checks the item before PrepareBuilder, so a null argument leaves DetailPackageCount
      /// unchanged.
      /// </summary>
      public Builder AddDetailPackage(ShopCardItemDetail.Types.ShopCardItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.detailPackage_.Add(value); return this; }
      public Builder AddDetailPackage(ShopCardItemDetail.Types.ShopCardItem.Builder builderForValue) { PrepareBuilder(); result.detailPackage_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeDetailPackage(scg::IEnumerable<ShopCardItemDetail.Types.ShopCardItem> values) { PrepareBuilder(); result.detailPackage_.Add(values); return this; }
    }
  }

  public sealed partial class ShopSmsItemDetail : pb::GeneratedMessage<ShopSmsItemDetail, ShopSmsItemDetail.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ShopSmsItemDetail, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopSmsItemDetail__FieldAccessorTable; } }
    /// <summary>
    /// SMS packages nest one level deeper than card packages: ShopSmsItem holds a list of
    /// ListSmsItem, and each ListSmsItem wraps one ShopGeneralItemDetail together with its own
    /// telco and message text.
    /// </summary>
    private pbc::PopsicleList<ShopSmsItemDetail.Types.ShopSmsItem> detailPackage_ = new pbc::PopsicleList<ShopSmsItemDetail.Types.ShopSmsItem>();
    public scg::IList<ShopSmsItemDetail.Types.ShopSmsItem> DetailPackageList { get { return pbc::Lists.AsReadOnly(detailPackage_); } }
    public int DetailPackageCount { get { return detailPackage_.Count; } }
    public ShopSmsItemDetail.Types.ShopSmsItem GetDetailPackage(int index) { return detailPackage_[index]; }
    public static partial class Types {
      public sealed partial class ShopSmsItem : pb::GeneratedMessage<ShopSmsItem, ShopSmsItem.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<ShopSmsItem, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopSmsItemDetail_ShopSmsItem__FieldAccessorTable; } }
        private bool hasTitle; private string title_ = "";
        public bool HasTitle { get { return hasTitle; } }
        public string Title { get { return title_; } }
        private bool hasIsPromotion; private bool isPromotion_;
        public bool HasIsPromotion { get { return hasIsPromotion; } }
        public bool IsPromotion { get { return isPromotion_; } }
        private bool hasTagType; private string tagType_ = "";
        public bool HasTagType { get { return hasTagType; } }
        public string TagType { get { return tagType_; } }
        private bool hasDescription; private string description_ = "";
        public bool HasDescription { get { return hasDescription; } }
        public string Description { get { return description_; } }
        /// <summary>
        /// Unlike ShopCardItem, whose ListItem holds ShopGeneralItemDetail directly, this ListItem
        /// holds ListSmsItem, so telco is set per entry rather than once for the whole item.
        /// </summary>
        private pbc::PopsicleList<ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem> listItem_ = new pbc::PopsicleList<ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem>();
        public scg::IList<ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem> ListItemList { get { return pbc::Lists.AsReadOnly(listItem_); } }
        public int ListItemCount { get { return listItem_.Count; } }
        public ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem GetListItem(int index) { return listItem_[index]; }
        public static partial class Types {
          public sealed partial class ListSmsItem : pb::GeneratedMessage<ListSmsItem, ListSmsItem.Builder> {
            /// <summary>
            /// The three-part table name ShopSmsItemDetail_ShopSmsItem_ListSmsItem mirrors how
            /// deeply this type is nested.
            /// </summary>
            protected override pb::FieldAccess.FieldAccessorTable<ListSmsItem, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopSmsItemDetail_ShopSmsItem_ListSmsItem__FieldAccessorTable; } }
            private bool hasTelco; private string telco_ = "";
            public bool HasTelco { get { return hasTelco; } }
            public string Telco { get { return telco_; } }
            /// <summary>
            /// Smsmessage is a plain string stored as given, with its own flag; it and Telco can be
            /// set independently of each other.
            /// </summary>
            private bool hasSmsmessage; private string smsmessage_ = "";
            public bool HasSmsmessage { get { return hasSmsmessage; } }
            public string Smsmessage { get { return smsmessage_; } }
            /// <summary>
            /// Falls back to ShopGeneralItemDetail.DefaultInstance when unset, the same pattern as
            /// ShopInapItem.GeneralItemDetail, so the getter never returns null.
            /// </summary>
            private bool hasGeneralItemDetail; private ShopGeneralItemDetail generalItemDetail_;
            public bool HasGeneralItemDetail { get { return hasGeneralItemDetail; } }
            public ShopGeneralItemDetail GeneralItemDetail { get { return generalItemDetail_ ?? ShopGeneralItemDetail.DefaultInstance; } }
            public sealed partial class Builder : pb::GeneratedBuilder<ListSmsItem, Builder> {
              public Builder SetTelco(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTelco = true; result.telco_ = value; return this; }
              public Builder SetSmsmessage(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSmsmessage = true; result.smsmessage_ = value; return this; }
              /// <summary>
              /// Setting a new detail replaces the previous one; no merge with earlier values takes
              /// place.
              /// </summary>
              public Builder SetGeneralItemDetail(ShopGeneralItemDetail value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGeneralItemDetail = true; result.generalItemDetail_ = value; return this; }
              public Builder SetGeneralItemDetail(ShopGeneralItemDetail.Builder builderForValue) { PrepareBuilder(); result.hasGeneralItemDetail = true; result.generalItemDetail_ = builderForValue.Build(); return this; }
            }
          }
        }
        public sealed partial class Builder : pb::GeneratedBuilder<ShopSmsItem, Builder> {
          public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
          public Builder SetIsPromotion(bool value) { PrepareBuilder(); result.hasIsPromotion = true; result.isPromotion_ = value; return this; }
          public Builder SetTagType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTagType = true; result.tagType_ = value; return this; }
          public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
          /// <summary>
          /// Appends one ListSmsItem; the builder overload below stores what Build returns at the
          /// time of the call.
          /// </summary>
          public Builder AddListItem(ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listItem_.Add(value); return this; }
          public Builder AddListItem(ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem.Builder builderForValue) { PrepareBuilder(); result.listItem_.Add(builderForValue.Build()); return this; }
          public Builder AddRangeListItem(scg::IEnumerable<ShopSmsItemDetail.Types.ShopSmsItem.Types.ListSmsItem> values) { PrepareBuilder(); result.listItem_.Add(values); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ShopSmsItemDetail, Builder> {
      /// <summary>
      /// Adds a whole SMS item to the outer list; entries for that item go in first through
      /// AddListItem on the ShopSmsItem builder, before it is built and passed here.
      /// </summary>
      public Builder AddDetailPackage(ShopSmsItemDetail.Types.ShopSmsItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.detailPackage_.Add(value); return this; }
      public Builder AddDetailPackage(ShopSmsItemDetail.Types.ShopSmsItem.Builder builderForValue) { PrepareBuilder(); result.detailPackage_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeDetailPackage(scg::IEnumerable<ShopSmsItemDetail.Types.ShopSmsItem> values) { PrepareBuilder(); result.detailPackage_.Add(values); return this; }
    }
  }

  public sealed partial class ListPackageResponse : pb::GeneratedMessage<ListPackageResponse, ListPackageResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ListPackageResponse, Builder> InternalFieldAccessors { get { return shop.internal__static_ListPackageResponse__FieldAccessorTable; } }
    /// <summary>
    /// The package list holds PackageItem entries, each of which may point at in-app, card or SMS
    /// detail.
    /// </summary>
    private pbc::PopsicleList<ListPackageResponse.Types.PackageItem> packageList_ = new pbc::PopsicleList<ListPackageResponse.Types.PackageItem>();
    /// <summary>
    /// The property name repeats List because the field itself is packageList and each repeated
    /// field's getter adds List to the field name, as in DetailPackageList and ListItemList.
    /// </summary>
    public scg::IList<ListPackageResponse.Types.PackageItem> PackageListList { get { return pbc::Lists.AsReadOnly(packageList_); } }
    public int PackageListCount { get { return packageList_.Count; } }
    public ListPackageResponse.Types.PackageItem GetPackageList(int index) { return packageList_[index]; }
    public static partial class Types {
      public sealed partial class PackageItem : pb::GeneratedMessage<PackageItem, PackageItem.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<PackageItem, Builder> InternalFieldAccessors { get { return shop.internal__static_ListPackageResponse_PackageItem__FieldAccessorTable; } }
        private bool hasIsPromotion; private bool isPromotion_;
        public bool HasIsPromotion { get { return hasIsPromotion; } }
        public bool IsPromotion { get { return isPromotion_; } }
        /// <summary>
        /// PackType is a WifeType enum that reads wife1 until set; HasPackType shows whether it was
        /// sent.
        /// </summary>
        private bool hasPackType; private WifeType packType_ = WifeType.wife1;
        public bool HasPackType { get { return hasPackType; } }
        public WifeType PackType { get { return packType_; } }
        private bool hasTagType; private string tagType_ = "";
        public bool HasTagType { get { return hasTagType; } }
        public string TagType { get { return tagType_; } }
        private bool hasTitle; private string title_ = "";
        public bool HasTitle { get { return hasTitle; } }
        public string Title { get { return title_; } }
        private bool hasDescription; private string description_ = "";
        public bool HasDescription { get { return hasDescription; } }
        public string Description { get { return description_; } }
        /// <summary>
        /// ShopInApp, ShopCard and ShopSMS are three separate optional sub-messages. Nothing stops
        /// more than one being set on one item, and each unset one reads as its DefaultInstance, so
        /// the three Has flags decide which detail applies.
        /// </summary>
        private bool hasShopInApp; private ShopInapItemDetail shopInApp_;
        public bool HasShopInApp { get { return hasShopInApp; } }
        public ShopInapItemDetail ShopInApp { get { return shopInApp_ ?? ShopInapItemDetail.DefaultInstance; } }
        private bool hasShopCard; private ShopCardItemDetail shopCard_;
        public bool HasShopCard { get { return hasShopCard; } }
        public ShopCardItemDetail ShopCard { get { return shopCard_ ?? ShopCardItemDetail.DefaultInstance; } }
        private bool hasShopSMS; private ShopSmsItemDetail shopSMS_;
        public bool HasShopSMS { get { return hasShopSMS; } }
        public ShopSmsItemDetail ShopSMS { get { return shopSMS_ ?? ShopSmsItemDetail.DefaultInstance; } }
        public sealed partial class Builder : pb::GeneratedBuilder<PackageItem, Builder> {
          public Builder SetIsPromotion(bool value) { PrepareBuilder(); result.hasIsPromotion = true; result.isPromotion_ = value; return this; }
          /// <summary>
          /// SetPackType has no null check since WifeType is an enum; any value, including an int
          /// cast to WifeType outside its named members, is stored as given.
          /// </summary>
          public Builder SetPackType(WifeType value) { PrepareBuilder(); result.hasPackType = true; result.packType_ = value; return this; }
          public Builder SetTagType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTagType = true; result.tagType_ = value; return this; }
          public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
          public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
          /// <summary>
          /// Each of the three detail setters fills only its own field and flag; setting ShopCard
          /// does not clear ShopInApp or ShopSMS.
          /// </summary>
          public Builder SetShopInApp(ShopInapItemDetail value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasShopInApp = true; result.shopInApp_ = value; return this; }
          public Builder SetShopInApp(ShopInapItemDetail.Builder builderForValue) { PrepareBuilder(); result.hasShopInApp = true; result.shopInApp_ = builderForValue.Build(); return this; }
          public Builder SetShopCard(ShopCardItemDetail value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasShopCard = true; result.shopCard_ = value; return this; }
          public Builder SetShopCard(ShopCardItemDetail.Builder builderForValue) { PrepareBuilder(); result.hasShopCard = true; result.shopCard_ = builderForValue.Build(); return this; }
          public Builder SetShopSMS(ShopSmsItemDetail value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasShopSMS = true; result.shopSMS_ = value; return this; }
          public Builder SetShopSMS(ShopSmsItemDetail.Builder builderForValue) { PrepareBuilder(); result.hasShopSMS = true; result.shopSMS_ = builderForValue.Build(); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ListPackageResponse, Builder> {
      /// <summary>
      /// Appends a package item; the list keeps the order in which items were added, and duplicates
      /// stay as separate entries.
      /// </summary>
      public Builder AddPackageList(ListPackageResponse.Types.PackageItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.packageList_.Add(value); return this; }
      public Builder AddPackageList(ListPackageResponse.Types.PackageItem.Builder builderForValue) { PrepareBuilder(); result.packageList_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePackageList(scg::IEnumerable<ListPackageResponse.Types.PackageItem> values) { PrepareBuilder(); result.packageList_.Add(values); return this; }
    }
  }

  public sealed partial class ShopConfig : pb::GeneratedMessage<ShopConfig, ShopConfig.Builder> {
    /// <summary>
    /// ShopConfig is a small title, message and phone record reused as the entry type of both
    /// NetworkList and SmMessage in the special-deal messages.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ShopConfig, Builder> InternalFieldAccessors { get { return shop.internal__static_ShopConfig__FieldAccessorTable; } }
    private bool hasTitle; private string title_ = "";
    public bool HasTitle { get { return hasTitle; } }
    public string Title { get { return title_; } }
    private bool hasMessage; private string message_ = "";
    public bool HasMessage { get { return hasMessage; } }
    public string Message { get { return message_; } }
    private bool hasPhone; private string phone_ = "";
    public bool HasPhone { get { return hasPhone; } }
    public string Phone { get { return phone_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ShopConfig, Builder> {
      /// <summary>
      /// All three setters reject null; any field left unset reads as empty with its flag false.
      /// </summary>
      public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
      public Builder SetMessage(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMessage = true; result.message_ = value; return this; }
      public Builder SetPhone(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhone = true; result.phone_ = value; return this; }
    }
  }

  public sealed partial class SpecialDealUserInfoResponse : pb::GeneratedMessage<SpecialDealUserInfoResponse, SpecialDealUserInfoResponse.Builder> {
    /// <summary>
    /// Special-deal state for a user: a tab name, dialog settings, an optional SpecialDealData with
    /// two item lists, and a repeated list of ShopConfig entries.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SpecialDealUserInfoResponse, Builder> InternalFieldAccessors { get { return shop.internal__static_SpecialDealUserInfoResponse__FieldAccessorTable; } }
    private bool hasTabName; private string tabName_ = "";
    public bool HasTabName { get { return hasTabName; } }
    public string TabName { get { return tabName_; } }
    /// <summary>
    /// IsShowDialog and NumShowDialog are independent; NumShowDialog is an int with no range check,
    /// so 0, negatives or any count the sender sets pass through unchanged.
    /// </summary>
    private bool hasIsShowDialog; private bool isShowDialog_;
    public bool HasIsShowDialog { get { return hasIsShowDialog; } }
    public bool IsShowDialog { get { return isShowDialog_; } }
    private bool hasNumShowDialog; private int numShowDialog_;
    public bool HasNumShowDialog { get { return hasNumShowDialog; } }
    public int NumShowDialog { get { return numShowDialog_; } }
    /// <summary>
    /// IsSpecialDeal is a separate bool from HasSpecialData; a message can carry true here with no
    /// SpecialData set, in which case SpecialData returns the shared default instance.
    /// </summary>
    private bool hasIsSpecialDeal; private bool isSpecialDeal_;
    public bool HasIsSpecialDeal { get { return hasIsSpecialDeal; } }
    public bool IsSpecialDeal { get { return isSpecialDeal_; } }
    private bool hasSpecialData; private SpecialDealUserInfoResponse.Types.SpecialDealData specialData_;
    public bool HasSpecialData { get { return hasSpecialData; } }
    public SpecialDealUserInfoResponse.Types.SpecialDealData SpecialData { get { return specialData_ ?? SpecialDealUserInfoResponse.Types.SpecialDealData.DefaultInstance; } }
    /// <summary>
    /// NetworkList starts empty and grows only through the builder's Add methods; it is a field of
    /// this response, not of SpecialDealData.
    /// </summary>
    private pbc::PopsicleList<ShopConfig> networkList_ = new pbc::PopsicleList<ShopConfig>();
    public scg::IList<ShopConfig> NetworkListList { get { return pbc::Lists.AsReadOnly(networkList_); } }
    public int NetworkListCount { get { return networkList_.Count; } }
    public ShopConfig GetNetworkList(int index) { return networkList_[index]; }
    public static partial class Types {
      public sealed partial class SpecialDealData : pb::GeneratedMessage<SpecialDealData, SpecialDealData.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<SpecialDealData, Builder> InternalFieldAccessors { get { return shop.internal__static_SpecialDealUserInfoResponse_SpecialDealData__FieldAccessorTable; } }
        /// <summary>
        /// PackageListForOnlyUser and PackageListForAll hold the same SpecialDealItem type in
        /// separate lists. An item added to one is not in the other, and adding one item to both
        /// keeps two entries, one in each.
        /// </summary>
        private pbc::PopsicleList<SpecialDealUserInfoResponse.Types.SpecialDealItem> packageListForOnlyUser_ = new pbc::PopsicleList<SpecialDealUserInfoResponse.Types.SpecialDealItem>();
        public scg::IList<SpecialDealUserInfoResponse.Types.SpecialDealItem> PackageListForOnlyUserList { get { return pbc::Lists.AsReadOnly(packageListForOnlyUser_); } }
        public int PackageListForOnlyUserCount { get { return packageListForOnlyUser_.Count; } }
        public SpecialDealUserInfoResponse.Types.SpecialDealItem GetPackageListForOnlyUser(int index) { return packageListForOnlyUser_[index]; }
        private pbc::PopsicleList<SpecialDealUserInfoResponse.Types.SpecialDealItem> packageListForAll_ = new pbc::PopsicleList<SpecialDealUserInfoResponse.Types.SpecialDealItem>();
        public scg::IList<SpecialDealUserInfoResponse.Types.SpecialDealItem> PackageListForAllList { get { return pbc::Lists.AsReadOnly(packageListForAll_); } }
        public int PackageListForAllCount { get { return packageListForAll_.Count; } }
        public SpecialDealUserInfoResponse.Types.SpecialDealItem GetPackageListForAll(int index) { return packageListForAll_[index]; }
        public sealed partial class Builder : pb::GeneratedBuilder<SpecialDealData, Builder> {
          /// <summary>
          /// Each list has its own single, builder and range add methods; which list an item ends
          /// up in depends only on the method called.
          /// </summary>
          public Builder AddPackageListForOnlyUser(SpecialDealUserInfoResponse.Types.SpecialDealItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.packageListForOnlyUser_.Add(value); return this; }
          public Builder AddPackageListForOnlyUser(SpecialDealUserInfoResponse.Types.SpecialDealItem.Builder builderForValue) { PrepareBuilder(); result.packageListForOnlyUser_.Add(builderForValue.Build()); return this; }
          public Builder AddRangePackageListForOnlyUser(scg::IEnumerable<SpecialDealUserInfoResponse.Types.SpecialDealItem> values) { PrepareBuilder(); result.packageListForOnlyUser_.Add(values); return this; }
          public Builder AddPackageListForAll(SpecialDealUserInfoResponse.Types.SpecialDealItem value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.packageListForAll_.Add(value); return this; }
          public Builder AddPackageListForAll(SpecialDealUserInfoResponse.Types.SpecialDealItem.Builder builderForValue) { PrepareBuilder(); result.packageListForAll_.Add(builderForValue.Build()); return this; }
          public Builder AddRangePackageListForAll(scg::IEnumerable<SpecialDealUserInfoResponse.Types.SpecialDealItem> values) { PrepareBuilder(); result.packageListForAll_.Add(values); return this; }
        }
      }
      public sealed partial class SpecialDealItem : pb::GeneratedMessage<SpecialDealItem, SpecialDealItem.Builder> {
        /// <summary>
        /// A SpecialDealItem combines display text, numeric type codes, amounts, timing fields,
        /// store ids and a list of ShopConfig messages.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<SpecialDealItem, Builder> InternalFieldAccessors { get { return shop.internal__static_SpecialDealUserInfoResponse_SpecialDealItem__FieldAccessorTable; } }
        private bool hasId; private int id_;
        public bool HasId { get { return hasId; } }
        public int Id { get { return id_; } }
        private bool hasTitle; private string title_ = "";
        public bool HasTitle { get { return hasTitle; } }
        public string Title { get { return title_; } }
        private bool hasIconPackageUrl; private string iconPackageUrl_ = "";
        public bool HasIconPackageUrl { get { return hasIconPackageUrl; } }
        public string IconPackageUrl { get { return iconPackageUrl_; } }
        private bool hasDescription; private string description_ = "";
        public bool HasDescription { get { return hasDescription; } }
        public string Description { get { return description_; } }
        /// <summary>
        /// SpecialType and PaymentType are plain ints, not enums, so this type accepts any int for
        /// them and gives no meaning to particular values.
        /// </summary>
        private bool hasSpecialType; private int specialType_;
        public bool HasSpecialType { get { return hasSpecialType; } }
        public int SpecialType { get { return specialType_; } }
        private bool hasPaymentType; private int paymentType_;
        public bool HasPaymentType { get { return hasPaymentType; } }
        public int PaymentType { get { return paymentType_; } }
        /// <summary>
        /// Money and CoinReceive are doubles that default to 0; a reader cannot tell 0 sent from 0
        /// unset without HasMoney and HasCoinReceive.
        /// </summary>
        private bool hasMoney; private double money_;
        public bool HasMoney { get { return hasMoney; } }
        public double Money { get { return money_; } }
        private bool hasCoinReceive; private double coinReceive_;
        public bool HasCoinReceive { get { return hasCoinReceive; } }
        public double CoinReceive { get { return coinReceive_; } }
        /// <summary>
        /// BonusPecent is a string, not a number, so it is stored and returned exactly as the
        /// sender formatted it.
        /// </summary>
        private bool hasBonusPecent; private string bonusPecent_ = "";
        public bool HasBonusPecent { get { return hasBonusPecent; } }
        public string BonusPecent { get { return bonusPecent_; } }
        /// <summary>
        /// UsingTimeOut, StartTime and TimeRemain are independent fields; setting UsingTimeOut true
        /// neither requires nor fills in either time.
        /// </summary>
        private bool hasUsingTimeOut; private bool usingTimeOut_;
        public bool HasUsingTimeOut { get { return hasUsingTimeOut; } }
        public bool UsingTimeOut { get { return usingTimeOut_; } }
        private bool hasStartTime; private long startTime_;
        public bool HasStartTime { get { return hasStartTime; } }
        public long StartTime { get { return startTime_; } }
        private bool hasTimeRemain; private long timeRemain_;
        public bool HasTimeRemain { get { return hasTimeRemain; } }
        public long TimeRemain { get { return timeRemain_; } }
        private bool hasStatus; private bool status_;
        public bool HasStatus { get { return hasStatus; } }
        public bool Status { get { return status_; } }
        /// <summary>
        /// InAppProductID and Price are strings beside the double Money field, so one item can
        /// carry a numeric amount and a text price that differ; this type does not compare them.
        /// </summary>
        private bool hasInAppProductID; private string inAppProductID_ = "";
        public bool HasInAppProductID { get { return hasInAppProductID; } }
        public string InAppProductID { get { return inAppProductID_; } }
        private bool hasPrice; private string price_ = "";
        public bool HasPrice { get { return hasPrice; } }
        public string Price { get { return price_; } }
        /// <summary>
        /// SmMessage is a repeated ShopConfig, the same record type as the outer NetworkList, and
        /// starts empty.
        /// </summary>
        private pbc::PopsicleList<ShopConfig> smMessage_ = new pbc::PopsicleList<ShopConfig>();
        public scg::IList<ShopConfig> SmMessageList { get { return pbc::Lists.AsReadOnly(smMessage_); } }
        public int SmMessageCount { get { return smMessage_.Count; } }
        public ShopConfig GetSmMessage(int index) { return smMessage_[index]; }
        public sealed partial class Builder : pb::GeneratedBuilder<SpecialDealItem, Builder> {
          /// <summary>
          /// Scalar setters write directly; each string setter null-checks first, matching the
          /// pattern used by every other builder here.
          /// </summary>
          public Builder SetId(int value) { PrepareBuilder(); result.hasId = true; result.id_ = value; return this; }
          public Builder SetTitle(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTitle = true; result.title_ = value; return this; }
          public Builder SetIconPackageUrl(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasIconPackageUrl = true; result.iconPackageUrl_ = value; return this; }
          public Builder SetDescription(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDescription = true; result.description_ = value; return this; }
          public Builder SetSpecialType(int value) { PrepareBuilder(); result.hasSpecialType = true; result.specialType_ = value; return this; }
          public Builder SetPaymentType(int value) { PrepareBuilder(); result.hasPaymentType = true; result.paymentType_ = value; return this; }
          public Builder SetMoney(double value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
          public Builder SetCoinReceive(double value) { PrepareBuilder(); result.hasCoinReceive = true; result.coinReceive_ = value; return this; }
          public Builder SetBonusPecent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBonusPecent = true; result.bonusPecent_ = value; return this; }
          public Builder SetUsingTimeOut(bool value) { PrepareBuilder(); result.hasUsingTimeOut = true; result.usingTimeOut_ = value; return this; }
          public Builder SetStartTime(long value) { PrepareBuilder(); result.hasStartTime = true; result.startTime_ = value; return this; }
          public Builder SetTimeRemain(long value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
          public Builder SetStatus(bool value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
          public Builder SetInAppProductID(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasInAppProductID = true; result.inAppProductID_ = value; return this; }
          public Builder SetPrice(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPrice = true; result.price_ = value; return this; }
          /// <summary>
          /// Appends one ShopConfig to SmMessage in call order; duplicates are kept.
          /// </summary>
          public Builder AddSmMessage(ShopConfig value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.smMessage_.Add(value); return this; }
          public Builder AddSmMessage(ShopConfig.Builder builderForValue) { PrepareBuilder(); result.smMessage_.Add(builderForValue.Build()); return this; }
          public Builder AddRangeSmMessage(scg::IEnumerable<ShopConfig> values) { PrepareBuilder(); result.smMessage_.Add(values); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<SpecialDealUserInfoResponse, Builder> {
      /// <summary>
      /// SetTabName rejects null; the remaining scalar setters here take value types and skip the
      /// check.
      /// </summary>
      public Builder SetTabName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTabName = true; result.tabName_ = value; return this; }
      public Builder SetIsShowDialog(bool value) { PrepareBuilder(); result.hasIsShowDialog = true; result.isShowDialog_ = value; return this; }
      public Builder SetNumShowDialog(int value) { PrepareBuilder(); result.hasNumShowDialog = true; result.numShowDialog_ = value; return this; }
      public Builder SetIsSpecialDeal(bool value) { PrepareBuilder(); result.hasIsSpecialDeal = true; result.isSpecialDeal_ = value; return this; }
      /// <summary>
      /// Replaces any earlier SpecialData outright, including both of its item lists, so the full
      /// SpecialDealData is built before this is called.
      /// </summary>
      public Builder SetSpecialData(SpecialDealUserInfoResponse.Types.SpecialDealData value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSpecialData = true; result.specialData_ = value; return this; }
      public Builder SetSpecialData(SpecialDealUserInfoResponse.Types.SpecialDealData.Builder builderForValue) { PrepareBuilder(); result.hasSpecialData = true; result.specialData_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Appends one ShopConfig to NetworkList; the builder overload stores what Build returns at
      /// the moment of the call.
      /// </summary>
      public Builder AddNetworkList(ShopConfig value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.networkList_.Add(value); return this; }
      public Builder AddNetworkList(ShopConfig.Builder builderForValue) { PrepareBuilder(); result.networkList_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeNetworkList(scg::IEnumerable<ShopConfig> values) { PrepareBuilder(); result.networkList_.Add(values); return this; }
    }
  }

  public sealed partial class BestFriend : pb::GeneratedMessage<BestFriend, BestFriend.Builder> {
    /// <summary>
    /// A small record of three strings used as the element type of the BestFriend2 and BestFriend3
    /// lists and as the optional BestFriend field of VerifyPurchaseRequest.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<BestFriend, Builder> InternalFieldAccessors { get { return shop.internal__static_BestFriend__FieldAccessorTable; } }
    private bool hasCode; private string code_ = "";
    public bool HasCode { get { return hasCode; } }
    public string Code { get { return code_; } }
    private bool hasDisplayName; private string displayName_ = "";
    public bool HasDisplayName { get { return hasDisplayName; } }
    public string DisplayName { get { return displayName_; } }
    private bool hasPrefix; private string prefix_ = "";
    public bool HasPrefix { get { return hasPrefix; } }
    public string Prefix { get { return prefix_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<BestFriend, Builder> {
      /// <summary>
      /// All three setters null-check first; an unset field reads as empty with its flag false.
      /// </summary>
      public Builder SetCode(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCode = true; result.code_ = value; return this; }
      public Builder SetDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDisplayName = true; result.displayName_ = value; return this; }
      public Builder SetPrefix(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPrefix = true; result.prefix_ = value; return this; }
    }
  }

  public sealed partial class PackageInfo : pb::GeneratedMessage<PackageInfo, PackageInfo.Builder> {
    /// <summary>
    /// PackageInfo describes one package with text fields, a promotion amount and type, and an
    /// image pack type; it is the element type of the three PackageInfo lists in
    /// GetPackageInfoResponse.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PackageInfo, Builder> InternalFieldAccessors { get { return shop.internal__static_PackageInfo__FieldAccessorTable; } }
    private bool hasPackageID; private string packageID_ = "";
    public bool HasPackageID { get { return hasPackageID; } }
    public string PackageID { get { return packageID_; } }
    private bool hasPackageName; private string packageName_ = "";
    public bool HasPackageName { get { return hasPackageName; } }
    public string PackageName { get { return packageName_; } }
    private bool hasPrice; private string price_ = "";
    public bool HasPrice { get { return hasPrice; } }
    public string Price { get { return price_; } }
    /// <summary>
    /// NcoinDefault and NcoinSale are strings here but ints in ShopGeneralItemDetail; moving values
    /// between the two types needs an explicit parse or format step, and a non-numeric string is
    /// stored here without complaint.
    /// </summary>
    private bool hasNcoinDefault; private string ncoinDefault_ = "";
    public bool HasNcoinDefault { get { return hasNcoinDefault; } }
    public string NcoinDefault { get { return ncoinDefault_; } }
    private bool hasNcoinSale; private string ncoinSale_ = "";
    public bool HasNcoinSale { get { return hasNcoinSale; } }
    public string NcoinSale { get { return ncoinSale_; } }
    private bool hasTagType; private string tagType_ = "";
    public bool HasTagType { get { return hasTagType; } }
    public string TagType { get { return tagType_; } }
    /// <summary>
    /// Promotion is an int kept apart from PromotionType; setting one leaves the other at its
    /// default, PT_NORMAL for the enum and 0 for the int, with its flag false.
    /// </summary>
    private bool hasPromotion; private int promotion_;
    public bool HasPromotion { get { return hasPromotion; } }
    public int Promotion { get { return promotion_; } }
    /// <summary>
    /// The enum type is written with its global:: name so the type reference cannot be read as the
    /// PromotionType property declared in this same class.
    /// </summary>
    private bool hasPromotionType; private global::com.velretor.nplay.proto.PromotionType promotionType_ = global::com.velretor.nplay.proto.PromotionType.PT_NORMAL;
    public bool HasPromotionType { get { return hasPromotionType; } }
    public global::com.velretor.nplay.proto.PromotionType PromotionType { get { return promotionType_; } }
    /// <summary>
    /// ImagePackType reads smallStack until set, as in ShopGeneralItemDetail.
    /// </summary>
    private bool hasImagePackType; private ImagePackageType imagePackType_ = ImagePackageType.smallStack;
    public bool HasImagePackType { get { return hasImagePackType; } }
    public ImagePackageType ImagePackType { get { return imagePackType_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PackageInfo, Builder> {
      public Builder SetPackageID(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPackageID = true; result.packageID_ = value; return this; }
      public Builder SetPackageName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPackageName = true; result.packageName_ = value; return this; }
      public Builder SetPrice(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPrice = true; result.price_ = value; return this; }
      public Builder SetNcoinDefault(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNcoinDefault = true; result.ncoinDefault_ = value; return this; }
      public Builder SetNcoinSale(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNcoinSale = true; result.ncoinSale_ = value; return this; }
      public Builder SetTagType(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTagType = true; result.tagType_ = value; return this; }
      public Builder SetPromotion(int value) { PrepareBuilder(); result.hasPromotion = true; result.promotion_ = value; return this; }
      /// <summary>
      /// Enum setters take the value as given and skip the null check; the global:: name again
      /// keeps the type apart from the property.
      /// </summary>
      public Builder SetPromotionType(global::com.velretor.nplay.proto.PromotionType value) { PrepareBuilder(); result.hasPromotionType = true; result.promotionType_ = value; return this; }
      public Builder SetImagePackType(ImagePackageType value) { PrepareBuilder(); result.hasImagePackType = true; result.imagePackType_ = value; return this; }
    }
  }

  public sealed partial class GetPackageInfoResponse : pb::GeneratedMessage<GetPackageInfoResponse, GetPackageInfoResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<GetPackageInfoResponse, Builder> InternalFieldAccessors { get { return shop.internal__static_GetPackageInfoResponse__FieldAccessorTable; } }
    /// <summary>
    /// packageInfo1, packageInfo2 and packageInfo3 are separate lists of the same PackageInfo type,
    /// told apart only by number; which list an entry lands in depends on which Add method the
    /// sender calls.
    /// </summary>
    private pbc::PopsicleList<PackageInfo> packageInfo1_ = new pbc::PopsicleList<PackageInfo>();
    /// <summary>
    /// Each list getter returns a read-only list, while the count and indexed getters read the
    /// backing list directly.
    /// </summary>
    public scg::IList<PackageInfo> PackageInfo1List { get { return pbc::Lists.AsReadOnly(packageInfo1_); } }
    public int PackageInfo1Count { get { return packageInfo1_.Count; } }
    public PackageInfo GetPackageInfo1(int index) { return packageInfo1_[index]; }
    private pbc::PopsicleList<PackageInfo> packageInfo2_ = new pbc::PopsicleList<PackageInfo>();
    public scg::IList<PackageInfo> PackageInfo2List { get { return pbc::Lists.AsReadOnly(packageInfo2_); } }
    public int PackageInfo2Count { get { return packageInfo2_.Count; } }
    public PackageInfo GetPackageInfo2(int index) { return packageInfo2_[index]; }
    private pbc::PopsicleList<PackageInfo> packageInfo3_ = new pbc::PopsicleList<PackageInfo>();
    public scg::IList<PackageInfo> PackageInfo3List { get { return pbc::Lists.AsReadOnly(packageInfo3_); } }
    public int PackageInfo3Count { get { return packageInfo3_.Count; } }
    public PackageInfo GetPackageInfo3(int index) { return packageInfo3_[index]; }
    /// <summary>
    /// bestFriend2 and bestFriend3 follow the same pattern with BestFriend entries; both start
    /// empty.
    /// </summary>
    private pbc::PopsicleList<BestFriend> bestFriend2_ = new pbc::PopsicleList<BestFriend>();
    public scg::IList<BestFriend> BestFriend2List { get { return pbc::Lists.AsReadOnly(bestFriend2_); } }
    public int BestFriend2Count { get { return bestFriend2_.Count; } }
    public BestFriend GetBestFriend2(int index) { return bestFriend2_[index]; }
    private pbc::PopsicleList<BestFriend> bestFriend3_ = new pbc::PopsicleList<BestFriend>();
    public scg::IList<BestFriend> BestFriend3List { get { return pbc::Lists.AsReadOnly(bestFriend3_); } }
    public int BestFriend3Count { get { return bestFriend3_.Count; } }
    public BestFriend GetBestFriend3(int index) { return bestFriend3_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<GetPackageInfoResponse, Builder> {
      /// <summary>
      /// Adds to list 1; the 2 and 3 variants below differ only in the list they append to.
      /// </summary>
      public Builder AddPackageInfo1(PackageInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.packageInfo1_.Add(value); return this; }
      public Builder AddPackageInfo1(PackageInfo.Builder builderForValue) { PrepareBuilder(); result.packageInfo1_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePackageInfo1(scg::IEnumerable<PackageInfo> values) { PrepareBuilder(); result.packageInfo1_.Add(values); return this; }
      public Builder AddPackageInfo2(PackageInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.packageInfo2_.Add(value); return this; }
      public Builder AddPackageInfo2(PackageInfo.Builder builderForValue) { PrepareBuilder(); result.packageInfo2_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePackageInfo2(scg::IEnumerable<PackageInfo> values) { PrepareBuilder(); result.packageInfo2_.Add(values); return this; }
      public Builder AddPackageInfo3(PackageInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.packageInfo3_.Add(value); return this; }
      public Builder AddPackageInfo3(PackageInfo.Builder builderForValue) { PrepareBuilder(); result.packageInfo3_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePackageInfo3(scg::IEnumerable<PackageInfo> values) { PrepareBuilder(); result.packageInfo3_.Add(values); return this; }
      /// <summary>
      /// BestFriend adds mirror the PackageInfo ones: single, builder and range forms, each
      /// appending in call order.
      /// </summary>
      public Builder AddBestFriend2(BestFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.bestFriend2_.Add(value); return this; }
      public Builder AddBestFriend2(BestFriend.Builder builderForValue) { PrepareBuilder(); result.bestFriend2_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeBestFriend2(scg::IEnumerable<BestFriend> values) { PrepareBuilder(); result.bestFriend2_.Add(values); return this; }
      public Builder AddBestFriend3(BestFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.bestFriend3_.Add(value); return this; }
      public Builder AddBestFriend3(BestFriend.Builder builderForValue) { PrepareBuilder(); result.bestFriend3_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeBestFriend3(scg::IEnumerable<BestFriend> values) { PrepareBuilder(); result.bestFriend3_.Add(values); return this; }
    }
  }

  public sealed partial class VerifyPurchaseRequest : pb::GeneratedMessage<VerifyPurchaseRequest, VerifyPurchaseRequest.Builder> {
    /// <summary>
    /// Carries what a purchase verification needs: a WifeType, username, package id, code and
    /// serial strings, and an optional BestFriend record.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<VerifyPurchaseRequest, Builder> InternalFieldAccessors { get { return shop.internal__static_VerifyPurchaseRequest__FieldAccessorTable; } }
    /// <summary>
    /// Type reads wife1 until set, so HasType is checked before Type is taken as sent.
    /// </summary>
    private bool hasType; private WifeType type_ = WifeType.wife1;
    public bool HasType { get { return hasType; } }
    public WifeType Type { get { return type_; } }
    private bool hasUsername; private string username_ = "";
    public bool HasUsername { get { return hasUsername; } }
    public string Username { get { return username_; } }
    private bool hasPackageID; private string packageID_ = "";
    public bool HasPackageID { get { return hasPackageID; } }
    public string PackageID { get { return packageID_; } }
    /// <summary>
    /// Code and Serial are independent strings with their own flags; either can be set without the
    /// other.
    /// </summary>
    private bool hasCode; private string code_ = "";
    public bool HasCode { get { return hasCode; } }
    public string Code { get { return code_; } }
    private bool hasSerial; private string serial_ = "";
    public bool HasSerial { get { return hasSerial; } }
    public string Serial { get { return serial_; } }
    /// <summary>
    /// The BestFriend type is written with its global:: name because the property below shares that
    /// name; an unset BestFriend reads as the type's DefaultInstance.
    /// </summary>
    private bool hasBestFriend; private global::com.velretor.nplay.proto.BestFriend bestFriend_;
    public bool HasBestFriend { get { return hasBestFriend; } }
    public global::com.velretor.nplay.proto.BestFriend BestFriend { get { return bestFriend_ ?? global::com.velretor.nplay.proto.BestFriend.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<VerifyPurchaseRequest, Builder> {
      public Builder SetType(WifeType value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
      public Builder SetUsername(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUsername = true; result.username_ = value; return this; }
      public Builder SetPackageID(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPackageID = true; result.packageID_ = value; return this; }
      public Builder SetCode(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCode = true; result.code_ = value; return this; }
      public Builder SetSerial(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasSerial = true; result.serial_ = value; return this; }
      /// <summary>
      /// The direct overload null-checks; the builder overload stores the BestFriend that Build
      /// returns.
      /// </summary>
      public Builder SetBestFriend(global::com.velretor.nplay.proto.BestFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBestFriend = true; result.bestFriend_ = value; return this; }
      public Builder SetBestFriend(global::com.velretor.nplay.proto.BestFriend.Builder builderForValue) { PrepareBuilder(); result.hasBestFriend = true; result.bestFriend_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class VerifyPurchaseResponse : pb::GeneratedMessage<VerifyPurchaseResponse, VerifyPurchaseResponse.Builder> {
    /// <summary>
    /// Reports a verification outcome as a success flag, a long gold total and an error message
    /// string.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<VerifyPurchaseResponse, Builder> InternalFieldAccessors { get { return shop.internal__static_VerifyPurchaseResponse__FieldAccessorTable; } }
    /// <summary>
    /// IsSuccess defaults to false, so an unset flag and SetIsSuccess(false) read alike through
    /// IsSuccess; HasIsSuccess separates them.
    /// </summary>
    private bool hasIsSuccess; private bool isSuccess_;
    public bool HasIsSuccess { get { return hasIsSuccess; } }
    public bool IsSuccess { get { return isSuccess_; } }
    /// <summary>
    /// NewGold is a long, wider than the int coin fields elsewhere in these messages, and defaults
    /// to 0 when unset.
    /// </summary>
    private bool hasNewGold; private long newGold_;
    public bool HasNewGold { get { return hasNewGold; } }
    public long NewGold { get { return newGold_; } }
    /// <summary>
    /// ErrorMessage is independent of IsSuccess; a response can carry both a true flag and a
    /// message, or neither.
    /// </summary>
    private bool hasErrorMessage; private string errorMessage_ = "";
    public bool HasErrorMessage { get { return hasErrorMessage; } }
    public string ErrorMessage { get { return errorMessage_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<VerifyPurchaseResponse, Builder> {
      /// <summary>
      /// Bool and long setters take any value; only SetErrorMessage null-checks.
      /// </summary>
      public Builder SetIsSuccess(bool value) { PrepareBuilder(); result.hasIsSuccess = true; result.isSuccess_ = value; return this; }
      public Builder SetNewGold(long value) { PrepareBuilder(); result.hasNewGold = true; result.newGold_ = value; return this; }
      public Builder SetErrorMessage(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasErrorMessage = true; result.errorMessage_ = value; return this; }
    }
  }
}

#endregion Designer generated code
