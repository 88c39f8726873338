#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

public sealed partial class BaiCaoSetBetMoney : pb::GeneratedMessage<BaiCaoSetBetMoney, BaiCaoSetBetMoney.Builder> {
  /// <summary>
  /// Every instance returns the same static accessor table, held on the baicao class. The library
  /// uses it for reflective field access instead of going through these properties.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<BaiCaoSetBetMoney, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoSetBetMoney__FieldAccessorTable; } }
  /// <summary>
  /// hasMoney is the presence bit and money_ the value. SetMoney sets both together, so a message
  /// where it was never called reports HasMoney false and Money 0.
  /// </summary>
  private bool hasMoney; private int money_;
  public bool HasMoney { get { return hasMoney; } }
  /// <summary>
  /// Money is a 32-bit int, so an amount above 2,147,483,647 cannot be carried here. The BauCua
  /// messages use long for money.
  /// </summary>
  public int Money { get { return money_; } }
  /// <summary>
  /// UserId reads 0 when unset, so check HasUserId before treating 0 as a value that was sent.
  /// </summary>
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  /// <summary>
  /// IsSuccess reads false both when false was set and when nothing was set; only HasIsSuccess
  /// tells the two apart.
  /// </summary>
  private bool hasIsSuccess; private bool isSuccess_;
  public bool HasIsSuccess { get { return hasIsSuccess; } }
  public bool IsSuccess { get { return isSuccess_; } }
  /// <summary>
  /// text_ starts as an empty string rather than null, so Text returns "" when HasText is false.
  /// </summary>
  private bool hasText; private string text_ = "";
  public bool HasText { get { return hasText; } }
  public string Text { get { return text_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoSetBetMoney, Builder> {
    /// <summary>
    /// Each setter runs PrepareBuilder, then sets the has-flag and the value on the message being
    /// built, and returns this so calls chain. For example, b.SetMoney(500).SetUserId(7) leaves
    /// HasMoney and HasUserId both true.
    /// </summary>
    public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    /// <summary>
    /// Setting false still marks the field present: after SetIsSuccess(false), HasIsSuccess is true
    /// and IsSuccess is false.
    /// </summary>
    public Builder SetIsSuccess(bool value) { PrepareBuilder(); result.hasIsSuccess = true; result.isSuccess_ = value; return this; }
    /// <summary>
    /// Null is refused: ThrowIfNull throws before PrepareBuilder runs, so a failed call leaves the
    /// builder unchanged. Pass an empty string to mark the text present with no content.
    /// </summary>
    public Builder SetText(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasText = true; result.text_ = value; return this; }
  }
}

public sealed partial class BaiCaoStartGameResponse : pb::GeneratedMessage<BaiCaoStartGameResponse, BaiCaoStartGameResponse.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BaiCaoStartGameResponse, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoStartGameResponse__FieldAccessorTable; } }
  /// <summary>
  /// TotalMoney, like every money field in the BaiCao messages, is an int with its own has-flag.
  /// </summary>
  private bool hasTotalMoney; private int totalMoney_;
  public bool HasTotalMoney { get { return hasTotalMoney; } }
  public int TotalMoney { get { return totalMoney_; } }
  /// <summary>
  /// TimeLimit is a bare int with no unit attached, and an unset value reads 0.
  /// </summary>
  private bool hasTimeLimit; private int timeLimit_;
  public bool HasTimeLimit { get { return hasTimeLimit; } }
  public int TimeLimit { get { return timeLimit_; } }
  /// <summary>
  /// CardNum is a count held as an int; HasCardNum separates a sent 0 from a field that was never
  /// set.
  /// </summary>
  private bool hasCardNum; private int cardNum_;
  public bool HasCardNum { get { return hasCardNum; } }
  public int CardNum { get { return cardNum_; } }
  /// <summary>
  /// Repeated Player entries live in a PopsicleList that starts empty, so a message with no players
  /// has PlayerCount 0 rather than a null list.
  /// </summary>
  private pbc::PopsicleList<BaiCaoStartGameResponse.Types.Player> player_ = new pbc::PopsicleList<BaiCaoStartGameResponse.Types.Player>();
  /// <summary>
  /// PlayerList wraps the list with Lists.AsReadOnly, so callers can read and enumerate players but
  /// cannot add or remove them through it. Entries go in through the builder's AddPlayer methods.
  /// </summary>
  public scg::IList<BaiCaoStartGameResponse.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  /// <summary>
  /// GetPlayer indexes the list directly, so index must lie in 0..PlayerCount-1. With 3 players,
  /// GetPlayer(2) is the last one and GetPlayer(3) throws.
  /// </summary>
  public BaiCaoStartGameResponse.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      /// <summary>
      /// The nested Player has its own accessor table, separate from the one the outer message
      /// returns.
      /// </summary>
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoStartGameResponse_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// IsPlay reads false when unset, the same as an explicit false, so HasIsPlay is what shows
      /// whether the entry said anything.
      /// </summary>
      private bool hasIsPlay; private bool isPlay_;
      public bool HasIsPlay { get { return hasIsPlay; } }
      public bool IsPlay { get { return isPlay_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        /// <summary>
        /// A Player builder filled here is handed to AddPlayer on the outer builder, which builds
        /// it at that call.
        /// </summary>
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        public Builder SetIsPlay(bool value) { PrepareBuilder(); result.hasIsPlay = true; result.isPlay_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoStartGameResponse, Builder> {
    public Builder SetTotalMoney(int value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
    public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
    public Builder SetCardNum(int value) { PrepareBuilder(); result.hasCardNum = true; result.cardNum_ = value; return this; }
    /// <summary>
    /// AddPlayer appends rather than replaces: adding the same Player twice gives two entries. A
    /// null value throws before PrepareBuilder runs, leaving the list as it was.
    /// </summary>
    public Builder AddPlayer(BaiCaoStartGameResponse.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    /// <summary>
    /// This overload stores whatever Build() returns for the given Player builder at the moment of
    /// the call. A null builder fails on that Build() call with a NullReferenceException.
    /// </summary>
    public Builder AddPlayer(BaiCaoStartGameResponse.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    /// <summary>
    /// AddRangePlayer appends each element of values, in enumeration order, after the entries
    /// already present.
    /// </summary>
    public Builder AddRangePlayer(scg::IEnumerable<BaiCaoStartGameResponse.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class BaiCaoResultResponse : pb::GeneratedMessage<BaiCaoResultResponse, BaiCaoResultResponse.Builder> {
  /// <summary>
  /// The result message reads its own accessor table from baicao, keyed under BaiCaoResultResponse.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<BaiCaoResultResponse, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoResultResponse__FieldAccessorTable; } }
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  /// <summary>
  /// ResultNum and ResultString are separate fields with separate has-flags, so either can be
  /// present without the other. An unset ResultString reads as "".
  /// </summary>
  private bool hasResultNum; private int resultNum_;
  public bool HasResultNum { get { return hasResultNum; } }
  public int ResultNum { get { return resultNum_; } }
  private bool hasResultString; private string resultString_ = "";
  public bool HasResultString { get { return hasResultString; } }
  public string ResultString { get { return resultString_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoResultResponse, Builder> {
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
    /// <summary>
    /// SetResultString throws on null before any state changes, as every string setter in these
    /// builders does.
    /// </summary>
    public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
  }
}

public sealed partial class BaiCaoJoinRoomSuccess : pb::GeneratedMessage<BaiCaoJoinRoomSuccess, BaiCaoJoinRoomSuccess.Builder> {
  /// <summary>
  /// The join message has no singular fields, only the player list. Repeated fields carry no
  /// has-flag, so a list never filled and one sent empty both read PlayerCount 0.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<BaiCaoJoinRoomSuccess, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoJoinRoomSuccess__FieldAccessorTable; } }
  private pbc::PopsicleList<BaiCaoJoinRoomSuccess.Types.Player> player_ = new pbc::PopsicleList<BaiCaoJoinRoomSuccess.Types.Player>();
  public scg::IList<BaiCaoJoinRoomSuccess.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public BaiCaoJoinRoomSuccess.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoJoinRoomSuccess_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// Each joined Player pairs a UserId with an int Money, each flagged separately, so an entry
      /// can carry an id without an amount.
      /// </summary>
      private bool hasMoney; private int money_;
      public bool HasMoney { get { return hasMoney; } }
      public int Money { get { return money_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoJoinRoomSuccess, Builder> {
    /// <summary>
    /// Players are kept in the order AddPlayer is called: GetPlayer(0) is the first one added.
    /// </summary>
    public Builder AddPlayer(BaiCaoJoinRoomSuccess.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    public Builder AddPlayer(BaiCaoJoinRoomSuccess.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<BaiCaoJoinRoomSuccess.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class BaiCaoStopGameResponse : pb::GeneratedMessage<BaiCaoStopGameResponse, BaiCaoStopGameResponse.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BaiCaoStopGameResponse, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoStopGameResponse__FieldAccessorTable; } }
  /// <summary>
  /// Each stop-game entry bundles a user's status, result number and text, exp, level and rank.
  /// Readers look these up per entry; the outer message holds nothing but the list.
  /// </summary>
  private pbc::PopsicleList<BaiCaoStopGameResponse.Types.Player> player_ = new pbc::PopsicleList<BaiCaoStopGameResponse.Types.Player>();
  public scg::IList<BaiCaoStopGameResponse.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public BaiCaoStopGameResponse.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoStopGameResponse_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// Status is a bare int with no enum type behind it; unset reads 0, which HasStatus separates
      /// from a sent 0.
      /// </summary>
      private bool hasStatus; private int status_;
      public bool HasStatus { get { return hasStatus; } }
      public int Status { get { return status_; } }
      private bool hasResultNum; private int resultNum_;
      public bool HasResultNum { get { return hasResultNum; } }
      public int ResultNum { get { return resultNum_; } }
      private bool hasResultString; private string resultString_ = "";
      public bool HasResultString { get { return hasResultString; } }
      public string ResultString { get { return resultString_; } }
      /// <summary>
      /// Exp and Level are independent ints, so an entry can carry one without the other.
      /// </summary>
      private bool hasExp; private int exp_;
      public bool HasExp { get { return hasExp; } }
      public int Exp { get { return exp_; } }
      private bool hasLevel; private int level_;
      public bool HasLevel { get { return hasLevel; } }
      public int Level { get { return level_; } }
      /// <summary>
      /// rankPlayer_ starts at EnumUserRankWin.rank_1, so an entry whose rank was never set still
      /// reads RankPlayer as rank_1. Check HasRankPlayer before treating rank_1 as sent.
      /// </summary>
      private bool hasRankPlayer; private com.velretor.nplay.proto.EnumUserRankWin rankPlayer_ = com.velretor.nplay.proto.EnumUserRankWin.rank_1;
      public bool HasRankPlayer { get { return hasRankPlayer; } }
      public com.velretor.nplay.proto.EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
        public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
        /// <summary>
        /// SetResultString is the only setter on this Player that can throw; the int and enum
        /// setters accept any value.
        /// </summary>
        public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
        public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
        public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
        /// <summary>
        /// SetRankPlayer takes the enum by value, so there is nothing to null-check; calling it
        /// again overwrites the earlier rank.
        /// </summary>
        public Builder SetRankPlayer(com.velretor.nplay.proto.EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoStopGameResponse, Builder> {
    public Builder AddPlayer(BaiCaoStopGameResponse.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    /// <summary>
    /// Player entries from the builder overload are built at the call, one per AddPlayer call, in
    /// the order of those calls.
    /// </summary>
    public Builder AddPlayer(BaiCaoStopGameResponse.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<BaiCaoStopGameResponse.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class BaiCaoMoveMessage : pb::GeneratedMessage<BaiCaoMoveMessage, BaiCaoMoveMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BaiCaoMoveMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoMoveMessage__FieldAccessorTable; } }
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  /// <summary>
  /// CardIndex is a single int stored apart from the repeated card id list; nothing in this message
  /// links CardIndex to a position in ListCardIdList.
  /// </summary>
  private bool hasCardIndex; private int cardIndex_;
  public bool HasCardIndex { get { return hasCardIndex; } }
  public int CardIndex { get { return cardIndex_; } }
  /// <summary>
  /// listCardId_ holds plain ints and keeps duplicates and insertion order exactly as added.
  /// </summary>
  private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
  public int ListCardIdCount { get { return listCardId_.Count; } }
  /// <summary>
  /// GetListCardId(i) needs 0 &lt;= i &lt; ListCardIdCount. After AddListCardId(12) then
  /// AddListCardId(5), GetListCardId(1) returns 5.
  /// </summary>
  public int GetListCardId(int index) { return listCardId_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoMoveMessage, Builder> {
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetCardIndex(int value) { PrepareBuilder(); result.hasCardIndex = true; result.cardIndex_ = value; return this; }
    /// <summary>
    /// AddListCardId needs no null check because an int cannot be null.
    /// </summary>
    public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
    /// <summary>
    /// AddRangeListCardId appends each int of values in order: with values {3, 9} on a list holding
    /// {1}, the list becomes {1, 3, 9}.
    /// </summary>
    public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
  }
}

public sealed partial class BaiCaoGamePlayingMessage : pb::GeneratedMessage<BaiCaoGamePlayingMessage, BaiCaoGamePlayingMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BaiCaoGamePlayingMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoGamePlayingMessage__FieldAccessorTable; } }
  /// <summary>
  /// The playing snapshot keeps its player list beside two timer fields; each can be present
  /// without the other.
  /// </summary>
  private pbc::PopsicleList<BaiCaoGamePlayingMessage.Types.Player> player_ = new pbc::PopsicleList<BaiCaoGamePlayingMessage.Types.Player>();
  public scg::IList<BaiCaoGamePlayingMessage.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public BaiCaoGamePlayingMessage.Types.Player GetPlayer(int index) { return player_[index]; }
  /// <summary>
  /// TimeRemain and TimeLimit are separate ints with separate has-flags, and whichever was not set
  /// reads 0.
  /// </summary>
  private bool hasTimeRemain; private int timeRemain_;
  public bool HasTimeRemain { get { return hasTimeRemain; } }
  public int TimeRemain { get { return timeRemain_; } }
  private bool hasTimeLimit; private int timeLimit_;
  public bool HasTimeLimit { get { return hasTimeLimit; } }
  public int TimeLimit { get { return timeLimit_; } }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baicao.internal__static_BaiCaoGamePlayingMessage_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// IsPlaying defaults to false, like IsPlay in the start response; only HasIsPlaying shows
      /// whether it was sent.
      /// </summary>
      private bool hasIsPlaying; private bool isPlaying_;
      public bool HasIsPlaying { get { return hasIsPlaying; } }
      public bool IsPlaying { get { return isPlaying_; } }
      /// <summary>
      /// Each Player in this snapshot owns its own card id list, separate from the other players'
      /// lists and from BaiCaoMoveMessage's list.
      /// </summary>
      private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
      public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
      public int ListCardIdCount { get { return listCardId_.Count; } }
      public int GetListCardId(int index) { return listCardId_[index]; }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
        /// <summary>
        /// The per-player card adders work like those on BaiCaoMoveMessage.Builder and append in
        /// call order.
        /// </summary>
        public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
        public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoGamePlayingMessage, Builder> {
    /// <summary>
    /// Adding a null Player throws before anything changes, so a failed AddPlayer leaves earlier
    /// entries in place.
    /// </summary>
    public Builder AddPlayer(BaiCaoGamePlayingMessage.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    public Builder AddPlayer(BaiCaoGamePlayingMessage.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<BaiCaoGamePlayingMessage.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    /// <summary>
    /// The timer setters can be called before or after the player adders; the order of calls does
    /// not change the stored values.
    /// </summary>
    public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
    public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
  }
}
namespace com.velretor.nplay.proto {

  public sealed partial class BaiCaoMessage : pb::GeneratedMessage<BaiCaoMessage, BaiCaoMessage.Builder> {
    /// <summary>
    /// BaiCaoMessage sits in com.velretor.nplay.proto while its payload types are top-level. Each
    /// payload is therefore named with global::, which also keeps the type apart from the property
    /// of the same name. The accessor class is reached here simply as baicao.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<BaiCaoMessage, Builder> InternalFieldAccessors { get { return baicao.internal__static_BaiCaoMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each payload slot pairs a has-flag with a reference that stays null until a setter fills it.
    /// </summary>
    private bool hasBaiCaoSetBetMoney; private global::BaiCaoSetBetMoney baiCaoSetBetMoney_;
    public bool HasBaiCaoSetBetMoney { get { return hasBaiCaoSetBetMoney; } }
    /// <summary>
    /// The getter falls back to DefaultInstance when nothing was set, so it never yields null. On
    /// an envelope carrying only a move, BaiCaoSetBetMoney.Money reads 0 and HasBaiCaoSetBetMoney
    /// is false.
    /// </summary>
    public global::BaiCaoSetBetMoney BaiCaoSetBetMoney { get { return baiCaoSetBetMoney_ ?? global::BaiCaoSetBetMoney.DefaultInstance; } }
    private bool hasBaiCaoStartGameResponse; private global::BaiCaoStartGameResponse baiCaoStartGameResponse_;
    public bool HasBaiCaoStartGameResponse { get { return hasBaiCaoStartGameResponse; } }
    public global::BaiCaoStartGameResponse BaiCaoStartGameResponse { get { return baiCaoStartGameResponse_ ?? global::BaiCaoStartGameResponse.DefaultInstance; } }
    private bool hasBaiCaoResultResponse; private global::BaiCaoResultResponse baiCaoResultResponse_;
    public bool HasBaiCaoResultResponse { get { return hasBaiCaoResultResponse; } }
    public global::BaiCaoResultResponse BaiCaoResultResponse { get { return baiCaoResultResponse_ ?? global::BaiCaoResultResponse.DefaultInstance; } }
    private bool hasBaiCaoMoveMessage; private global::BaiCaoMoveMessage baiCaoMoveMessage_;
    public bool HasBaiCaoMoveMessage { get { return hasBaiCaoMoveMessage; } }
    public global::BaiCaoMoveMessage BaiCaoMoveMessage { get { return baiCaoMoveMessage_ ?? global::BaiCaoMoveMessage.DefaultInstance; } }
    private bool hasBaiCaoStopGameResponse; private global::BaiCaoStopGameResponse baiCaoStopGameResponse_;
    public bool HasBaiCaoStopGameResponse { get { return hasBaiCaoStopGameResponse; } }
    /// <summary>
    /// The setters below never clear one slot when another is filled, so an envelope can carry
    /// several payloads at once; test each HasX rather than assume only one is present.
    /// </summary>
    public global::BaiCaoStopGameResponse BaiCaoStopGameResponse { get { return baiCaoStopGameResponse_ ?? global::BaiCaoStopGameResponse.DefaultInstance; } }
    private bool hasBaiCaoJoinRoomSuccess; private global::BaiCaoJoinRoomSuccess baiCaoJoinRoomSuccess_;
    public bool HasBaiCaoJoinRoomSuccess { get { return hasBaiCaoJoinRoomSuccess; } }
    public global::BaiCaoJoinRoomSuccess BaiCaoJoinRoomSuccess { get { return baiCaoJoinRoomSuccess_ ?? global::BaiCaoJoinRoomSuccess.DefaultInstance; } }
    private bool hasBaiCaoGamePlayingMessage; private global::BaiCaoGamePlayingMessage baiCaoGamePlayingMessage_;
    public bool HasBaiCaoGamePlayingMessage { get { return hasBaiCaoGamePlayingMessage; } }
    /// <summary>
    /// The playing-snapshot slot follows the same rule: an unset slot reads DefaultInstance, with
    /// PlayerCount 0 and both timers 0.
    /// </summary>
    public global::BaiCaoGamePlayingMessage BaiCaoGamePlayingMessage { get { return baiCaoGamePlayingMessage_ ?? global::BaiCaoGamePlayingMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<BaiCaoMessage, Builder> {
      /// <summary>
      /// The value overload checks for null first and sets the has-flag only after that check
      /// passes.
      /// </summary>
      public Builder SetBaiCaoSetBetMoney(global::BaiCaoSetBetMoney value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBaiCaoSetBetMoney = true; result.baiCaoSetBetMoney_ = value; return this; }
      /// <summary>
      /// The builder overload stores the result of builderForValue.Build(), taken once at this
      /// call.
      /// </summary>
      public Builder SetBaiCaoSetBetMoney(global::BaiCaoSetBetMoney.Builder builderForValue) { PrepareBuilder(); result.hasBaiCaoSetBetMoney = true; result.baiCaoSetBetMoney_ = builderForValue.Build(); return this; }
      public Builder SetBaiCaoStartGameResponse(global::BaiCaoStartGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBaiCaoStartGameResponse = true; result.baiCaoStartGameResponse_ = value; return this; }
      public Builder SetBaiCaoStartGameResponse(global::BaiCaoStartGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasBaiCaoStartGameResponse = true; result.baiCaoStartGameResponse_ = builderForValue.Build(); return this; }
      public Builder SetBaiCaoResultResponse(global::BaiCaoResultResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBaiCaoResultResponse = true; result.baiCaoResultResponse_ = value; return this; }
      public Builder SetBaiCaoResultResponse(global::BaiCaoResultResponse.Builder builderForValue) { PrepareBuilder(); result.hasBaiCaoResultResponse = true; result.baiCaoResultResponse_ = builderForValue.Build(); return this; }
      public Builder SetBaiCaoMoveMessage(global::BaiCaoMoveMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBaiCaoMoveMessage = true; result.baiCaoMoveMessage_ = value; return this; }
      public Builder SetBaiCaoMoveMessage(global::BaiCaoMoveMessage.Builder builderForValue) { PrepareBuilder(); result.hasBaiCaoMoveMessage = true; result.baiCaoMoveMessage_ = builderForValue.Build(); return this; }
      public Builder SetBaiCaoStopGameResponse(global::BaiCaoStopGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBaiCaoStopGameResponse = true; result.baiCaoStopGameResponse_ = value; return this; }
      public Builder SetBaiCaoStopGameResponse(global::BaiCaoStopGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasBaiCaoStopGameResponse = true; result.baiCaoStopGameResponse_ = builderForValue.Build(); return this; }
      public Builder SetBaiCaoJoinRoomSuccess(global::BaiCaoJoinRoomSuccess value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBaiCaoJoinRoomSuccess = true; result.baiCaoJoinRoomSuccess_ = value; return this; }
      public Builder SetBaiCaoJoinRoomSuccess(global::BaiCaoJoinRoomSuccess.Builder builderForValue) { PrepareBuilder(); result.hasBaiCaoJoinRoomSuccess = true; result.baiCaoJoinRoomSuccess_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Calling either overload again replaces the stored payload. A slot holds one value, unlike
      /// the repeated player lists, which append.
      /// </summary>
      public Builder SetBaiCaoGamePlayingMessage(global::BaiCaoGamePlayingMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBaiCaoGamePlayingMessage = true; result.baiCaoGamePlayingMessage_ = value; return this; }
      public Builder SetBaiCaoGamePlayingMessage(global::BaiCaoGamePlayingMessage.Builder builderForValue) { PrepareBuilder(); result.hasBaiCaoGamePlayingMessage = true; result.baiCaoGamePlayingMessage_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
