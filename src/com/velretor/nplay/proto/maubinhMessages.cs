/*
 * Declares protocol buffer message classes, each pairing read-only getters with a nested Builder
 * whose setters call PrepareBuilder and then write into the builder's result instance. Optional
 * scalar fields keep a private has-flag beside the value, so callers can tell an explicit value
 * from the field's starting value. Repeated fields are PopsicleList instances exposed through
 * read-only views, counts and indexers. MauBinhMessage holds at most one each of six sub-messages,
 * and GamePlayingMessage, ResultMessage and CheckMoneyMessage hold lists of smaller messages, so a
 * payload is built from the inside out: build the inner messages, then add or set them on the
 * outer builder. Each class takes its field accessor table from static members of maubinh.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class StartGameMessage : pb::GeneratedMessage<StartGameMessage, StartGameMessage.Builder> {
    /// <summary>
    /// Gives the base message class the accessor table held statically on maubinh for this type,
    /// which the base class uses for its generic field access. Every StartGameMessage instance
    /// shares that one table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<StartGameMessage, Builder> InternalFieldAccessors { get { return maubinh.internal__static_StartGameMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each optional scalar is stored as a pair: the has-flag records whether a value was set, and
    /// the value field holds it. The flag is what marks presence, because a set value can equal the
    /// default: SetLimitTime(0) leaves LimitTime at 0 but turns HasLimitTime true.
    /// </summary>
    private bool hasLimitTime; private int limitTime_;
    public bool HasLimitTime { get { return hasLimitTime; } }
    /// <summary>
    /// Returns the stored value whether or not it was set, so an unset limit reads as 0. Check
    /// HasLimitTime first when 0 must be told apart from absence.
    /// </summary>
    public int LimitTime { get { return limitTime_; } }
    /// <summary>
    /// Repeated fields have no has-flag. The list starts empty rather than null, and a count of
    /// zero is how absence shows. Values keep the order in which the builder appended them.
    /// </summary>
    private pbc::PopsicleList<int> cardIdHead_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Hands out a read-only wrapper over the backing list, so callers can enumerate and index it
    /// but cannot add or remove ids through this property. Changes go through the Builder.
    /// </summary>
    public scg::IList<int> CardIdHeadList { get { return pbc::Lists.AsReadOnly(cardIdHead_); } }
    public int CardIdHeadCount { get { return cardIdHead_.Count; } }
    /// <summary>
    /// Indexes the backing list directly, with no range check of its own. An index outside 0 to
    /// CardIdHeadCount - 1 fails in the list's indexer.
    /// </summary>
    public int GetCardIdHead(int index) { return cardIdHead_[index]; }
    /// <summary>
    /// The head, body and footer groups each pair a card-id list with an int type code. The code
    /// accepts any int, and nothing here ties it to the cards in its group.
    /// </summary>
    private bool hasHeadType; private int headType_;
    public bool HasHeadType { get { return hasHeadType; } }
    public int HeadType { get { return headType_; } }
    private pbc::PopsicleList<int> cardIdBody_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdBodyList { get { return pbc::Lists.AsReadOnly(cardIdBody_); } }
    public int CardIdBodyCount { get { return cardIdBody_.Count; } }
    public int GetCardIdBody(int index) { return cardIdBody_[index]; }
    private bool hasBodyType; private int bodyType_;
    public bool HasBodyType { get { return hasBodyType; } }
    public int BodyType { get { return bodyType_; } }
    private pbc::PopsicleList<int> cardIdFooter_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdFooterList { get { return pbc::Lists.AsReadOnly(cardIdFooter_); } }
    public int CardIdFooterCount { get { return cardIdFooter_.Count; } }
    public int GetCardIdFooter(int index) { return cardIdFooter_[index]; }
    private bool hasFooterType; private int footerType_;
    public bool HasFooterType { get { return hasFooterType; } }
    public int FooterType { get { return footerType_; } }
    /// <summary>
    /// When unset, this reads as 0. CheckCardMessage's field of the same name starts at -1 instead,
    /// so code that treats both alike should rely on HasMaubinhType rather than on the value.
    /// </summary>
    private bool hasMaubinhType; private int maubinhType_;
    public bool HasMaubinhType { get { return hasMaubinhType; } }
    public int MaubinhType { get { return maubinhType_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<StartGameMessage, Builder> {
      /// <summary>
      /// Every builder setter follows the same order: PrepareBuilder runs first so the result
      /// instance is ready for writing, then the has-flag and the value are written together, then
      /// the builder returns itself so calls can be chained, as in SetLimitTime(30).SetHeadType(2).
      /// Keep that order in any setter written alongside these.
      /// </summary>
      public Builder SetLimitTime(int value) { PrepareBuilder(); result.hasLimitTime = true; result.limitTime_ = value; return this; }
      /// <summary>
      /// Appends one card id at the end. Duplicates are kept, so adding 7 twice gives
      /// CardIdHeadCount 2.
      /// </summary>
      public Builder AddCardIdHead(int value) { PrepareBuilder(); result.cardIdHead_.Add(value); return this; }
      /// <summary>
      /// Appends every element of values in enumeration order after any ids already present. An
      /// empty sequence leaves the list as it was.
      /// </summary>
      public Builder AddRangeCardIdHead(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdHead_.Add(values); return this; }
      public Builder SetHeadType(int value) { PrepareBuilder(); result.hasHeadType = true; result.headType_ = value; return this; }
      public Builder AddCardIdBody(int value) { PrepareBuilder(); result.cardIdBody_.Add(value); return this; }
      public Builder AddRangeCardIdBody(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdBody_.Add(values); return this; }
      public Builder SetBodyType(int value) { PrepareBuilder(); result.hasBodyType = true; result.bodyType_ = value; return this; }
      public Builder AddCardIdFooter(int value) { PrepareBuilder(); result.cardIdFooter_.Add(value); return this; }
      public Builder AddRangeCardIdFooter(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdFooter_.Add(values); return this; }
      public Builder SetFooterType(int value) { PrepareBuilder(); result.hasFooterType = true; result.footerType_ = value; return this; }
      /// <summary>
      /// Sets the hand-wide type code alongside the three per-group codes. Calling it again
      /// overwrites the earlier value, and the has-flag stays true.
      /// </summary>
      public Builder SetMaubinhType(int value) { PrepareBuilder(); result.hasMaubinhType = true; result.maubinhType_ = value; return this; }
    }
  }

  public sealed partial class MauBinhPlayerInfor : pb::GeneratedMessage<MauBinhPlayerInfor, MauBinhPlayerInfor.Builder> {
    /// <summary>
    /// Points the base class at this type's own shared accessor table on maubinh, in the same way
    /// as the other messages here.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<MauBinhPlayerInfor, Builder> InternalFieldAccessors { get { return maubinh.internal__static_MauBinhPlayerInfor__FieldAccessorTable; } }
    /// <summary>
    /// UserID uses the same has-flag pairing. An unset id reads as 0, so a real user with id 0 can
    /// only be recognised through HasUserID.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    /// <summary>
    /// Unlike the other bool fields here, isFinish_ starts true. A fresh message reports
    /// HasIsFinish false but IsFinish true, so readers that need to know whether the sender
    /// actually stated it must test HasIsFinish.
    /// </summary>
    private bool hasIsFinish; private bool isFinish_ = true;
    public bool HasIsFinish { get { return hasIsFinish; } }
    public bool IsFinish { get { return isFinish_; } }
    /// <summary>
    /// isPlaying_ keeps the bool default, so an unset flag reads as false. That is the opposite of
    /// the IsFinish starting value above.
    /// </summary>
    private bool hasIsPlaying; private bool isPlaying_;
    public bool HasIsPlaying { get { return hasIsPlaying; } }
    public bool IsPlaying { get { return isPlaying_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<MauBinhPlayerInfor, Builder> {
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      /// <summary>
      /// SetIsFinish(false) is the only way to make IsFinish read false. It also marks the field
      /// present, so HasIsFinish becomes true.
      /// </summary>
      public Builder SetIsFinish(bool value) { PrepareBuilder(); result.hasIsFinish = true; result.isFinish_ = value; return this; }
      public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
    }
  }

  public sealed partial class GamePlayingMessage : pb::GeneratedMessage<GamePlayingMessage, GamePlayingMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<GamePlayingMessage, Builder> InternalFieldAccessors { get { return maubinh.internal__static_GamePlayingMessage__FieldAccessorTable; } }
    private bool hasLimitTime; private int limitTime_;
    public bool HasLimitTime { get { return hasLimitTime; } }
    public int LimitTime { get { return limitTime_; } }
    /// <summary>
    /// RemainTime is a separate optional int beside LimitTime. Nothing here checks it against
    /// LimitTime or rejects negative values.
    /// </summary>
    private bool hasRemainTime; private int remainTime_;
    public bool HasRemainTime { get { return hasRemainTime; } }
    public int RemainTime { get { return remainTime_; } }
    /// <summary>
    /// Holds one MauBinhPlayerInfor per entry, in insertion order, and starts empty. Entries arrive
    /// through either Add overload as built messages, not builders.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.MauBinhPlayerInfor> mauBinhPlayerInfor_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.MauBinhPlayerInfor>();
    public scg::IList<global::com.velretor.nplay.proto.MauBinhPlayerInfor> MauBinhPlayerInforList { get { return pbc::Lists.AsReadOnly(mauBinhPlayerInfor_); } }
    public int MauBinhPlayerInforCount { get { return mauBinhPlayerInfor_.Count; } }
    /// <summary>
    /// Returns the entry stored at that position in the backing list. An out-of-range index fails
    /// in the list's indexer.
    /// </summary>
    public global::com.velretor.nplay.proto.MauBinhPlayerInfor GetMauBinhPlayerInfor(int index) { return mauBinhPlayerInfor_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<GamePlayingMessage, Builder> {
      public Builder SetLimitTime(int value) { PrepareBuilder(); result.hasLimitTime = true; result.limitTime_ = value; return this; }
      public Builder SetRemainTime(int value) { PrepareBuilder(); result.hasRemainTime = true; result.remainTime_ = value; return this; }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a null value throws from ThrowHelper without
      /// touching the result. A non-null value is appended at the end.
      /// </summary>
      public Builder AddMauBinhPlayerInfor(global::com.velretor.nplay.proto.MauBinhPlayerInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.mauBinhPlayerInfor_.Add(value); return this; }
      /// <summary>
      /// Builds builderForValue at the moment of the call and appends the built message. A null
      /// builder is not checked here and fails at the Build call, after PrepareBuilder has run but
      /// before anything is appended.
      /// </summary>
      public Builder AddMauBinhPlayerInfor(global::com.velretor.nplay.proto.MauBinhPlayerInfor.Builder builderForValue) { PrepareBuilder(); result.mauBinhPlayerInfor_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends each element of values in order. This overload does not go through ThrowHelper, so
      /// any check on the sequence or its elements is left to the list's Add.
      /// </summary>
      public Builder AddRangeMauBinhPlayerInfor(scg::IEnumerable<global::com.velretor.nplay.proto.MauBinhPlayerInfor> values) { PrepareBuilder(); result.mauBinhPlayerInfor_.Add(values); return this; }
    }
  }

  public sealed partial class ResultPlayer : pb::GeneratedMessage<ResultPlayer, ResultPlayer.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ResultPlayer, Builder> InternalFieldAccessors { get { return maubinh.internal__static_ResultPlayer__FieldAccessorTable; } }
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    /// <summary>
    /// WinMoney is a 64-bit long, whereas the per-group MoneyChi fields below are int. A total of
    /// 3,000,000,000 fits here but exceeds int.MaxValue (2,147,483,647), so it could not be carried
    /// in MoneyChi1.
    /// </summary>
    private bool hasWinMoney; private long winMoney_;
    public bool HasWinMoney { get { return hasWinMoney; } }
    public long WinMoney { get { return winMoney_; } }
    /// <summary>
    /// WinChi, WinChi1, WinChi2, WinChi3, WinChiAce and WinChiMauBinh are independent optional
    /// ints. The message neither computes WinChi from the others nor checks that they add up, so
    /// senders must fill each one they use.
    /// </summary>
    private bool hasWinChi; private int winChi_;
    public bool HasWinChi { get { return hasWinChi; } }
    public int WinChi { get { return winChi_; } }
    private bool hasMaubinhType; private int maubinhType_;
    public bool HasMaubinhType { get { return hasMaubinhType; } }
    public int MaubinhType { get { return maubinhType_; } }
    /// <summary>
    /// cardID_ is a flat id list kept apart from the head, body and footer lists below. The two are
    /// filled by separate builder calls, and nothing here keeps them consistent.
    /// </summary>
    private pbc::PopsicleList<int> cardID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDList { get { return pbc::Lists.AsReadOnly(cardID_); } }
    public int CardIDCount { get { return cardID_.Count; } }
    public int GetCardID(int index) { return cardID_[index]; }
    private bool hasWinChiMauBinh; private int winChiMauBinh_;
    public bool HasWinChiMauBinh { get { return hasWinChiMauBinh; } }
    public int WinChiMauBinh { get { return winChiMauBinh_; } }
    private bool hasWinChi1; private int winChi1_;
    public bool HasWinChi1 { get { return hasWinChi1; } }
    public int WinChi1 { get { return winChi1_; } }
    private bool hasWinChi2; private int winChi2_;
    public bool HasWinChi2 { get { return hasWinChi2; } }
    public int WinChi2 { get { return winChi2_; } }
    private bool hasWinChi3; private int winChi3_;
    public bool HasWinChi3 { get { return hasWinChi3; } }
    public int WinChi3 { get { return winChi3_; } }
    private bool hasWinChiAce; private int winChiAce_;
    public bool HasWinChiAce { get { return hasWinChiAce; } }
    public int WinChiAce { get { return winChiAce_; } }
    private pbc::PopsicleList<int> cardIdHead_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdHeadList { get { return pbc::Lists.AsReadOnly(cardIdHead_); } }
    public int CardIdHeadCount { get { return cardIdHead_.Count; } }
    public int GetCardIdHead(int index) { return cardIdHead_[index]; }
    private bool hasHeadType; private int headType_;
    public bool HasHeadType { get { return hasHeadType; } }
    public int HeadType { get { return headType_; } }
    private pbc::PopsicleList<int> cardIdBody_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdBodyList { get { return pbc::Lists.AsReadOnly(cardIdBody_); } }
    public int CardIdBodyCount { get { return cardIdBody_.Count; } }
    public int GetCardIdBody(int index) { return cardIdBody_[index]; }
    private bool hasBodyType; private int bodyType_;
    public bool HasBodyType { get { return hasBodyType; } }
    public int BodyType { get { return bodyType_; } }
    private pbc::PopsicleList<int> cardIdFooter_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdFooterList { get { return pbc::Lists.AsReadOnly(cardIdFooter_); } }
    public int CardIdFooterCount { get { return cardIdFooter_.Count; } }
    public int GetCardIdFooter(int index) { return cardIdFooter_[index]; }
    private bool hasFooterType; private int footerType_;
    public bool HasFooterType { get { return hasFooterType; } }
    public int FooterType { get { return footerType_; } }
    /// <summary>
    /// MoneyChi1 to MoneyChi3 are optional ints that read as 0 when unset. See WinMoney for the
    /// difference in range.
    /// </summary>
    private bool hasMoneyChi1; private int moneyChi1_;
    public bool HasMoneyChi1 { get { return hasMoneyChi1; } }
    public int MoneyChi1 { get { return moneyChi1_; } }
    private bool hasMoneyChi2; private int moneyChi2_;
    public bool HasMoneyChi2 { get { return hasMoneyChi2; } }
    public int MoneyChi2 { get { return moneyChi2_; } }
    private bool hasMoneyChi3; private int moneyChi3_;
    public bool HasMoneyChi3 { get { return hasMoneyChi3; } }
    public int MoneyChi3 { get { return moneyChi3_; } }
    /// <summary>
    /// An unset flag reads false, so false from IsLoseAllChi alone does not show that the sender
    /// stated it.
    /// </summary>
    private bool hasIsLoseAllChi; private bool isLoseAllChi_;
    public bool HasIsLoseAllChi { get { return hasIsLoseAllChi; } }
    public bool IsLoseAllChi { get { return isLoseAllChi_; } }
    /// <summary>
    /// rankPlayer_ starts at EnumUserRankWin.rank_1, so an unset rank reads as rank_1.
    /// HasRankPlayer is what separates that starting value from an explicit rank_1.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ResultPlayer, Builder> {
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      /// <summary>
      /// Takes a long to match the field, so any 64-bit amount, negative ones included, is stored
      /// as passed.
      /// </summary>
      public Builder SetWinMoney(long value) { PrepareBuilder(); result.hasWinMoney = true; result.winMoney_ = value; return this; }
      public Builder SetWinChi(int value) { PrepareBuilder(); result.hasWinChi = true; result.winChi_ = value; return this; }
      public Builder SetMaubinhType(int value) { PrepareBuilder(); result.hasMaubinhType = true; result.maubinhType_ = value; return this; }
      public Builder AddCardID(int value) { PrepareBuilder(); result.cardID_.Add(value); return this; }
      public Builder AddRangeCardID(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardID_.Add(values); return this; }
      public Builder SetWinChiMauBinh(int value) { PrepareBuilder(); result.hasWinChiMauBinh = true; result.winChiMauBinh_ = value; return this; }
      public Builder SetWinChi1(int value) { PrepareBuilder(); result.hasWinChi1 = true; result.winChi1_ = value; return this; }
      public Builder SetWinChi2(int value) { PrepareBuilder(); result.hasWinChi2 = true; result.winChi2_ = value; return this; }
      public Builder SetWinChi3(int value) { PrepareBuilder(); result.hasWinChi3 = true; result.winChi3_ = value; return this; }
      public Builder SetWinChiAce(int value) { PrepareBuilder(); result.hasWinChiAce = true; result.winChiAce_ = value; return this; }
      public Builder AddCardIdHead(int value) { PrepareBuilder(); result.cardIdHead_.Add(value); return this; }
      public Builder AddRangeCardIdHead(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdHead_.Add(values); return this; }
      public Builder SetHeadType(int value) { PrepareBuilder(); result.hasHeadType = true; result.headType_ = value; return this; }
      public Builder AddCardIdBody(int value) { PrepareBuilder(); result.cardIdBody_.Add(value); return this; }
      public Builder AddRangeCardIdBody(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdBody_.Add(values); return this; }
      public Builder SetBodyType(int value) { PrepareBuilder(); result.hasBodyType = true; result.bodyType_ = value; return this; }
      public Builder AddCardIdFooter(int value) { PrepareBuilder(); result.cardIdFooter_.Add(value); return this; }
      public Builder AddRangeCardIdFooter(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdFooter_.Add(values); return this; }
      public Builder SetFooterType(int value) { PrepareBuilder(); result.hasFooterType = true; result.footerType_ = value; return this; }
      public Builder SetMoneyChi1(int value) { PrepareBuilder(); result.hasMoneyChi1 = true; result.moneyChi1_ = value; return this; }
      public Builder SetMoneyChi2(int value) { PrepareBuilder(); result.hasMoneyChi2 = true; result.moneyChi2_ = value; return this; }
      public Builder SetMoneyChi3(int value) { PrepareBuilder(); result.hasMoneyChi3 = true; result.moneyChi3_ = value; return this; }
      public Builder SetIsLoseAllChi(bool value) { PrepareBuilder(); result.hasIsLoseAllChi = true; result.isLoseAllChi_ = value; return this; }
      /// <summary>
      /// Stores whatever EnumUserRankWin value is passed, including a value cast from an int that
      /// names no member. No validation happens here.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
    }
  }

  public sealed partial class ResultMessage : pb::GeneratedMessage<ResultMessage, ResultMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ResultMessage, Builder> InternalFieldAccessors { get { return maubinh.internal__static_ResultMessage__FieldAccessorTable; } }
    /// <summary>
    /// These four fields repeat the first four fields of ResultPlayer by name and type, at the
    /// message level. The builder fills them separately from the per-player list below, and nothing
    /// copies one into the other.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    private bool hasWinMoney; private long winMoney_;
    public bool HasWinMoney { get { return hasWinMoney; } }
    public long WinMoney { get { return winMoney_; } }
    private bool hasWinChi; private int winChi_;
    public bool HasWinChi { get { return hasWinChi; } }
    public int WinChi { get { return winChi_; } }
    private bool hasMaubinhType; private int maubinhType_;
    public bool HasMaubinhType { get { return hasMaubinhType; } }
    public int MaubinhType { get { return maubinhType_; } }
    /// <summary>
    /// Holds one ResultPlayer per entry, in the order added. An empty list is how a message with no
    /// per-player results shows.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.ResultPlayer> resultPlayer_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.ResultPlayer>();
    public scg::IList<global::com.velretor.nplay.proto.ResultPlayer> ResultPlayerList { get { return pbc::Lists.AsReadOnly(resultPlayer_); } }
    public int ResultPlayerCount { get { return resultPlayer_.Count; } }
    public global::com.velretor.nplay.proto.ResultPlayer GetResultPlayer(int index) { return resultPlayer_[index]; }
    /// <summary>
    /// A second repeated message list, independent of resultPlayer_. The two counts need not match.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.JackpotResult> jackpotResult_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.JackpotResult>();
    public scg::IList<global::com.velretor.nplay.proto.JackpotResult> JackpotResultList { get { return pbc::Lists.AsReadOnly(jackpotResult_); } }
    public int JackpotResultCount { get { return jackpotResult_.Count; } }
    public global::com.velretor.nplay.proto.JackpotResult GetJackpotResult(int index) { return jackpotResult_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<ResultMessage, Builder> {
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      public Builder SetWinMoney(long value) { PrepareBuilder(); result.hasWinMoney = true; result.winMoney_ = value; return this; }
      public Builder SetWinChi(int value) { PrepareBuilder(); result.hasWinChi = true; result.winChi_ = value; return this; }
      public Builder SetMaubinhType(int value) { PrepareBuilder(); result.hasMaubinhType = true; result.maubinhType_ = value; return this; }
      /// <summary>
      /// A null value throws before PrepareBuilder runs, and the same holds for AddJackpotResult
      /// below.
      /// </summary>
      public Builder AddResultPlayer(global::com.velretor.nplay.proto.ResultPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.resultPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the ResultPlayer builder when called and appends that message. A null builder
      /// throws at Build, after PrepareBuilder has run.
      /// </summary>
      public Builder AddResultPlayer(global::com.velretor.nplay.proto.ResultPlayer.Builder builderForValue) { PrepareBuilder(); result.resultPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeResultPlayer(scg::IEnumerable<global::com.velretor.nplay.proto.ResultPlayer> values) { PrepareBuilder(); result.resultPlayer_.Add(values); return this; }
      public Builder AddJackpotResult(global::com.velretor.nplay.proto.JackpotResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.jackpotResult_.Add(value); return this; }
      public Builder AddJackpotResult(global::com.velretor.nplay.proto.JackpotResult.Builder builderForValue) { PrepareBuilder(); result.jackpotResult_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeJackpotResult(scg::IEnumerable<global::com.velretor.nplay.proto.JackpotResult> values) { PrepareBuilder(); result.jackpotResult_.Add(values); return this; }
    }
  }

  public sealed partial class FinishMessage : pb::GeneratedMessage<FinishMessage, FinishMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<FinishMessage, Builder> InternalFieldAccessors { get { return maubinh.internal__static_FinishMessage__FieldAccessorTable; } }
    /// <summary>
    /// This message spells its card lists CardIDHead, CardIDBody and CardIDFooter with a capital
    /// ID, while StartGameMessage, ResultPlayer and CheckCardMessage use CardIdHead. Code that
    /// copies between them must use each type's own member names.
    /// </summary>
    private pbc::PopsicleList<int> cardIDHead_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDHeadList { get { return pbc::Lists.AsReadOnly(cardIDHead_); } }
    public int CardIDHeadCount { get { return cardIDHead_.Count; } }
    public int GetCardIDHead(int index) { return cardIDHead_[index]; }
    private pbc::PopsicleList<int> cardIDBody_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDBodyList { get { return pbc::Lists.AsReadOnly(cardIDBody_); } }
    public int CardIDBodyCount { get { return cardIDBody_.Count; } }
    public int GetCardIDBody(int index) { return cardIDBody_[index]; }
    private pbc::PopsicleList<int> cardIDFooter_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDFooterList { get { return pbc::Lists.AsReadOnly(cardIDFooter_); } }
    public int CardIDFooterCount { get { return cardIDFooter_.Count; } }
    public int GetCardIDFooter(int index) { return cardIDFooter_[index]; }
    /// <summary>
    /// UserID here is an optional int as elsewhere, and it reads 0 when unset.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    /// <summary>
    /// As in MauBinhPlayerInfor, isFinish_ starts true, so an unset flag reads true while
    /// HasIsFinish is false.
    /// </summary>
    private bool hasIsFinish; private bool isFinish_ = true;
    public bool HasIsFinish { get { return hasIsFinish; } }
    public bool IsFinish { get { return isFinish_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FinishMessage, Builder> {
      public Builder AddCardIDHead(int value) { PrepareBuilder(); result.cardIDHead_.Add(value); return this; }
      public Builder AddRangeCardIDHead(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDHead_.Add(values); return this; }
      public Builder AddCardIDBody(int value) { PrepareBuilder(); result.cardIDBody_.Add(value); return this; }
      public Builder AddRangeCardIDBody(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDBody_.Add(values); return this; }
      public Builder AddCardIDFooter(int value) { PrepareBuilder(); result.cardIDFooter_.Add(value); return this; }
      public Builder AddRangeCardIDFooter(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDFooter_.Add(values); return this; }
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      /// <summary>
      /// Passing true still marks the field present, even though IsFinish already read true. That
      /// is what turns HasIsFinish from false to true.
      /// </summary>
      public Builder SetIsFinish(bool value) { PrepareBuilder(); result.hasIsFinish = true; result.isFinish_ = value; return this; }
    }
  }

  public sealed partial class CheckCardMessage : pb::GeneratedMessage<CheckCardMessage, CheckCardMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CheckCardMessage, Builder> InternalFieldAccessors { get { return maubinh.internal__static_CheckCardMessage__FieldAccessorTable; } }
    private pbc::PopsicleList<int> cardIdHead_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdHeadList { get { return pbc::Lists.AsReadOnly(cardIdHead_); } }
    public int CardIdHeadCount { get { return cardIdHead_.Count; } }
    public int GetCardIdHead(int index) { return cardIdHead_[index]; }
    private bool hasHeadType; private int headType_;
    public bool HasHeadType { get { return hasHeadType; } }
    public int HeadType { get { return headType_; } }
    private pbc::PopsicleList<int> cardIdBody_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdBodyList { get { return pbc::Lists.AsReadOnly(cardIdBody_); } }
    public int CardIdBodyCount { get { return cardIdBody_.Count; } }
    public int GetCardIdBody(int index) { return cardIdBody_[index]; }
    private bool hasBodyType; private int bodyType_;
    public bool HasBodyType { get { return hasBodyType; } }
    public int BodyType { get { return bodyType_; } }
    private pbc::PopsicleList<int> cardIdFooter_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIdFooterList { get { return pbc::Lists.AsReadOnly(cardIdFooter_); } }
    public int CardIdFooterCount { get { return cardIdFooter_.Count; } }
    public int GetCardIdFooter(int index) { return cardIdFooter_[index]; }
    private bool hasFooterType; private int footerType_;
    public bool HasFooterType { get { return hasFooterType; } }
    public int FooterType { get { return footerType_; } }
    /// <summary>
    /// isLung_ is an optional bool that reads false when unset. Only HasIsLung shows whether a
    /// sender set it.
    /// </summary>
    private bool hasIsLung; private bool isLung_;
    public bool HasIsLung { get { return hasIsLung; } }
    public bool IsLung { get { return isLung_; } }
    /// <summary>
    /// maubinhType_ starts at -1 here, unlike the 0 start of the same-named field in
    /// StartGameMessage, ResultPlayer and ResultMessage. A fresh CheckCardMessage reads MaubinhType
    /// -1 with HasMaubinhType false, while a fresh StartGameMessage reads 0.
    /// </summary>
    private bool hasMaubinhType; private int maubinhType_ = -1;
    public bool HasMaubinhType { get { return hasMaubinhType; } }
    public int MaubinhType { get { return maubinhType_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CheckCardMessage, Builder> {
      public Builder AddCardIdHead(int value) { PrepareBuilder(); result.cardIdHead_.Add(value); return this; }
      public Builder AddRangeCardIdHead(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdHead_.Add(values); return this; }
      public Builder SetHeadType(int value) { PrepareBuilder(); result.hasHeadType = true; result.headType_ = value; return this; }
      public Builder AddCardIdBody(int value) { PrepareBuilder(); result.cardIdBody_.Add(value); return this; }
      public Builder AddRangeCardIdBody(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdBody_.Add(values); return this; }
      public Builder SetBodyType(int value) { PrepareBuilder(); result.hasBodyType = true; result.bodyType_ = value; return this; }
      public Builder AddCardIdFooter(int value) { PrepareBuilder(); result.cardIdFooter_.Add(value); return this; }
      public Builder AddRangeCardIdFooter(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIdFooter_.Add(values); return this; }
      public Builder SetFooterType(int value) { PrepareBuilder(); result.hasFooterType = true; result.footerType_ = value; return this; }
      public Builder SetIsLung(bool value) { PrepareBuilder(); result.hasIsLung = true; result.isLung_ = value; return this; }
      /// <summary>
      /// Any int replaces the -1 start, including -1 itself. In that case the value reads the same
      /// but HasMaubinhType becomes true.
      /// </summary>
      public Builder SetMaubinhType(int value) { PrepareBuilder(); result.hasMaubinhType = true; result.maubinhType_ = value; return this; }
    }
  }

  public sealed partial class MauBinhMessage : pb::GeneratedMessage<MauBinhMessage, MauBinhMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<MauBinhMessage, Builder> InternalFieldAccessors { get { return maubinh.internal__static_MauBinhMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each sub-message slot pairs a has-flag with a reference that stays null until a setter runs.
    /// The six slots are independent, so one MauBinhMessage may carry several sub-messages at once.
    /// </summary>
    private bool hasStartGameMessage; private global::com.velretor.nplay.proto.StartGameMessage startGameMessage_;
    public bool HasStartGameMessage { get { return hasStartGameMessage; } }
    /// <summary>
    /// A null slot falls back to StartGameMessage.DefaultInstance, so callers can read through this
    /// getter without a null test. Use HasStartGameMessage to tell a sent sub-message from that
    /// fallback. The other five getters behave the same way.
    /// </summary>
    public global::com.velretor.nplay.proto.StartGameMessage StartGameMessage { get { return startGameMessage_ ?? global::com.velretor.nplay.proto.StartGameMessage.DefaultInstance; } }
    private bool hasGamePlayingMessage; private global::com.velretor.nplay.proto.GamePlayingMessage gamePlayingMessage_;
    public bool HasGamePlayingMessage { get { return hasGamePlayingMessage; } }
    public global::com.velretor.nplay.proto.GamePlayingMessage GamePlayingMessage { get { return gamePlayingMessage_ ?? global::com.velretor.nplay.proto.GamePlayingMessage.DefaultInstance; } }
    private bool hasResultMessage; private global::com.velretor.nplay.proto.ResultMessage resultMessage_;
    public bool HasResultMessage { get { return hasResultMessage; } }
    public global::com.velretor.nplay.proto.ResultMessage ResultMessage { get { return resultMessage_ ?? global::com.velretor.nplay.proto.ResultMessage.DefaultInstance; } }
    private bool hasFinishMessage; private global::com.velretor.nplay.proto.FinishMessage finishMessage_;
    public bool HasFinishMessage { get { return hasFinishMessage; } }
    public global::com.velretor.nplay.proto.FinishMessage FinishMessage { get { return finishMessage_ ?? global::com.velretor.nplay.proto.FinishMessage.DefaultInstance; } }
    private bool hasCheckCardMessage; private global::com.velretor.nplay.proto.CheckCardMessage checkCardMessage_;
    public bool HasCheckCardMessage { get { return hasCheckCardMessage; } }
    public global::com.velretor.nplay.proto.CheckCardMessage CheckCardMessage { get { return checkCardMessage_ ?? global::com.velretor.nplay.proto.CheckCardMessage.DefaultInstance; } }
    private bool hasCheckMoneyMessage; private global::com.velretor.nplay.proto.CheckMoneyMessage checkMoneyMessage_;
    public bool HasCheckMoneyMessage { get { return hasCheckMoneyMessage; } }
    public global::com.velretor.nplay.proto.CheckMoneyMessage CheckMoneyMessage { get { return checkMoneyMessage_ ?? global::com.velretor.nplay.proto.CheckMoneyMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<MauBinhMessage, Builder> {
      /// <summary>
      /// ThrowIfNull runs first, so a null value throws before PrepareBuilder and leaves the slot
      /// and its flag unchanged. A non-null value replaces any earlier one.
      /// </summary>
      public Builder SetStartGameMessage(global::com.velretor.nplay.proto.StartGameMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasStartGameMessage = true; result.startGameMessage_ = value; return this; }
      /// <summary>
      /// Builds builderForValue during the call and stores the built message. This overload has no
      /// ThrowIfNull, so a null builder fails at the Build call instead.
      /// </summary>
      public Builder SetStartGameMessage(global::com.velretor.nplay.proto.StartGameMessage.Builder builderForValue) { PrepareBuilder(); result.hasStartGameMessage = true; result.startGameMessage_ = builderForValue.Build(); return this; }
      public Builder SetGamePlayingMessage(global::com.velretor.nplay.proto.GamePlayingMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGamePlayingMessage = true; result.gamePlayingMessage_ = value; return this; }
      public Builder SetGamePlayingMessage(global::com.velretor.nplay.proto.GamePlayingMessage.Builder builderForValue) { PrepareBuilder(); result.hasGamePlayingMessage = true; result.gamePlayingMessage_ = builderForValue.Build(); return this; }
      public Builder SetResultMessage(global::com.velretor.nplay.proto.ResultMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultMessage = true; result.resultMessage_ = value; return this; }
      public Builder SetResultMessage(global::com.velretor.nplay.proto.ResultMessage.Builder builderForValue) { PrepareBuilder(); result.hasResultMessage = true; result.resultMessage_ = builderForValue.Build(); return this; }
      public Builder SetFinishMessage(global::com.velretor.nplay.proto.FinishMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasFinishMessage = true; result.finishMessage_ = value; return this; }
      public Builder SetFinishMessage(global::com.velretor.nplay.proto.FinishMessage.Builder builderForValue) { PrepareBuilder(); result.hasFinishMessage = true; result.finishMessage_ = builderForValue.Build(); return this; }
      public Builder SetCheckCardMessage(global::com.velretor.nplay.proto.CheckCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCheckCardMessage = true; result.checkCardMessage_ = value; return this; }
      public Builder SetCheckCardMessage(global::com.velretor.nplay.proto.CheckCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasCheckCardMessage = true; result.checkCardMessage_ = builderForValue.Build(); return this; }
      /// <summary>
      /// CheckMoneyMessage fills the sixth slot the same way. Setting it does not clear any of the
      /// other five slots.
      /// </summary>
      public Builder SetCheckMoneyMessage(global::com.velretor.nplay.proto.CheckMoneyMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCheckMoneyMessage = true; result.checkMoneyMessage_ = value; return this; }
      public Builder SetCheckMoneyMessage(global::com.velretor.nplay.proto.CheckMoneyMessage.Builder builderForValue) { PrepareBuilder(); result.hasCheckMoneyMessage = true; result.checkMoneyMessage_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class CheckMoneyMessage : pb::GeneratedMessage<CheckMoneyMessage, CheckMoneyMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CheckMoneyMessage, Builder> InternalFieldAccessors { get { return maubinh.internal__static_CheckMoneyMessage__FieldAccessorTable; } }
    /// <summary>
    /// Holds the nested PlayerInRoom entries in insertion order, and starts empty.
    /// </summary>
    private pbc::PopsicleList<CheckMoneyMessage.Types.PlayerInRoom> listPlayer_ = new pbc::PopsicleList<CheckMoneyMessage.Types.PlayerInRoom>();
    public scg::IList<CheckMoneyMessage.Types.PlayerInRoom> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public CheckMoneyMessage.Types.PlayerInRoom GetListPlayer(int index) { return listPlayer_[index]; }
    public static partial class Types {
      public sealed partial class PlayerInRoom : pb::GeneratedMessage<PlayerInRoom, PlayerInRoom.Builder> {
        /// <summary>
        /// PlayerInRoom, nested under CheckMoneyMessage.Types, points at its own accessor table on
        /// maubinh, separate from the table of its outer message.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<PlayerInRoom, Builder> InternalFieldAccessors { get { return maubinh.internal__static_CheckMoneyMessage_PlayerInRoom__FieldAccessorTable; } }
        /// <summary>
        /// This type spells the id UserId, while the other messages use UserID. An unset id reads
        /// 0.
        /// </summary>
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// UserMoney is a long like WinMoney, so amounts past int.MaxValue are carried without
        /// narrowing.
        /// </summary>
        private bool hasUserMoney; private long userMoney_;
        public bool HasUserMoney { get { return hasUserMoney; } }
        public long UserMoney { get { return userMoney_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<PlayerInRoom, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetUserMoney(long value) { PrepareBuilder(); result.hasUserMoney = true; result.userMoney_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<CheckMoneyMessage, Builder> {
      /// <summary>
      /// A null entry throws before PrepareBuilder runs. Non-null entries are appended in call
      /// order.
      /// </summary>
      public Builder AddListPlayer(CheckMoneyMessage.Types.PlayerInRoom value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the PlayerInRoom builder at call time and appends the result. Entries with the same
      /// user id are not merged, so adding two entries with UserId 5 gives ListPlayerCount 2.
      /// </summary>
      public Builder AddListPlayer(CheckMoneyMessage.Types.PlayerInRoom.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends a whole sequence in order, without the ThrowHelper check that the single-entry
      /// overload makes.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<CheckMoneyMessage.Types.PlayerInRoom> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }
}

#endregion Designer generated code
