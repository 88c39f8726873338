#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class CaoRuaSetBetMoney : pb::GeneratedMessage<CaoRuaSetBetMoney, CaoRuaSetBetMoney.Builder> {
    /// <summary>
    /// Hands the runtime's field-access machinery the table registered for this type on the caorua
    /// class. Every message here, the nested Player types included, returns its own entry. A new or
    /// copied message class has to point at its matching entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaSetBetMoney, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaSetBetMoney__FieldAccessorTable; } }
    /// <summary>
    /// Each optional scalar is stored as a has-flag plus a value, and the flag is what separates
    /// "not sent" from a real zero. If a builder never calls SetMoney, HasMoney is false and Money
    /// is 0. After SetMoney(0), HasMoney is true and Money is still 0. Code that treats 0 as
    /// meaningful must test HasMoney first.
    /// </summary>
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// IsSuccess reads false both when the field was set to false and when it was never set. Only
    /// HasIsSuccess tells the two apart.
    /// </summary>
    private bool hasIsSuccess; private bool isSuccess_;
    public bool HasIsSuccess { get { return hasIsSuccess; } }
    public bool IsSuccess { get { return isSuccess_; } }
    /// <summary>
    /// Starts as the empty string, and SetText refuses null, so Text never returns null through
    /// these members. An unset text and one explicitly set to "" read the same; HasText is the only
    /// difference.
    /// </summary>
    private bool hasText; private string text_ = "";
    public bool HasText { get { return hasText; } }
    public string Text { get { return text_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaSetBetMoney, Builder> {
      /// <summary>
      /// Every setter runs in the same order: PrepareBuilder first, then the has-flag and the value
      /// are written on result, then the builder returns itself for chaining, as in
      /// builder.SetMoney(100).SetUserId(7). Calling a setter twice keeps only the last value.
      /// </summary>
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// SetIsSuccess(false) still sets HasIsSuccess to true, so an explicit false counts as
      /// present.
      /// </summary>
      public Builder SetIsSuccess(bool value) { PrepareBuilder(); result.hasIsSuccess = true; result.isSuccess_ = value; return this; }
      /// <summary>
      /// Strings are reference types, so unlike the int and bool setters this one checks its
      /// argument. A null value throws ArgumentNullException before PrepareBuilder runs, and no
      /// field of the builder changes.
      /// </summary>
      public Builder SetText(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasText = true; result.text_ = value; return this; }
    }
  }

  public sealed partial class CaoRuaStartGameResponse : pb::GeneratedMessage<CaoRuaStartGameResponse, CaoRuaStartGameResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaStartGameResponse, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaStartGameResponse__FieldAccessorTable; } }
    private bool hasTotalMoney; private int totalMoney_;
    public bool HasTotalMoney { get { return hasTotalMoney; } }
    public int TotalMoney { get { return totalMoney_; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// TotalMoney, TimeLimit and CardNum are independent scalars. Setting one does not touch the
    /// others, and none of them is checked against the player list.
    /// </summary>
    private bool hasCardNum; private int cardNum_;
    public bool HasCardNum { get { return hasCardNum; } }
    public int CardNum { get { return cardNum_; } }
    /// <summary>
    /// Repeated fields have no has-flag; presence is the element count. The list is created along
    /// with the message, so PlayerList is empty, not null, when no player was added.
    /// </summary>
    private pbc::PopsicleList<CaoRuaStartGameResponse.Types.Player> player_ = new pbc::PopsicleList<CaoRuaStartGameResponse.Types.Player>();
    /// <summary>
    /// Wraps the list with Lists.AsReadOnly, so callers get a read-only view and cannot add or
    /// remove players through the message. All additions go through the builder's AddPlayer and
    /// AddRangePlayer.
    /// </summary>
    public scg::IList<CaoRuaStartGameResponse.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
    public int PlayerCount { get { return player_.Count; } }
    /// <summary>
    /// Indexes straight into the list, so valid indexes run from 0 to PlayerCount - 1. Any other
    /// index throws from the list indexer; no default player is returned.
    /// </summary>
    public CaoRuaStartGameResponse.Types.Player GetPlayer(int index) { return player_[index]; }
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        /// <summary>
        /// A nested record with its own accessor-table entry on caorua. Several Player types in
        /// this file share the name but are separate types, each reached through its enclosing
        /// message's Types class.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaStartGameResponse_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        private bool hasIsPlay; private bool isPlay_;
        public bool HasIsPlay { get { return hasIsPlay; } }
        /// <summary>
        /// IsPlay is false when unset, so a player added without SetIsPlay reads as false unless
        /// HasIsPlay is checked.
        /// </summary>
        public bool IsPlay { get { return isPlay_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetIsPlay(bool value) { PrepareBuilder(); result.hasIsPlay = true; result.isPlay_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaStartGameResponse, Builder> {
      public Builder SetTotalMoney(int value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCardNum(int value) { PrepareBuilder(); result.hasCardNum = true; result.cardNum_ = value; return this; }
      /// <summary>
      /// Appends to the end, so players keep the order in which they were added. There is no check
      /// for a duplicate UserId. A null player throws ArgumentNullException before anything is
      /// added.
      /// </summary>
      public Builder AddPlayer(CaoRuaStartGameResponse.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      /// <summary>
      /// Calls Build on the given builder at the moment of the call and appends the built message.
      /// This overload has no null check, so a null builder fails with NullReferenceException at
      /// the Build call, after PrepareBuilder has already run.
      /// </summary>
      public Builder AddPlayer(CaoRuaStartGameResponse.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Hands the whole sequence to the list's range Add, so the players are appended in
      /// enumeration order. As with AddPlayer, duplicates are kept.
      /// </summary>
      public Builder AddRangePlayer(scg::IEnumerable<CaoRuaStartGameResponse.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class CaoRuaResultResponse : pb::GeneratedMessage<CaoRuaResultResponse, CaoRuaResultResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaResultResponse, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaResultResponse__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// ResultNum and ResultString are set and flagged separately. Nothing here keeps them
    /// consistent, so either one may be present without the other.
    /// </summary>
    private bool hasResultNum; private int resultNum_;
    public bool HasResultNum { get { return hasResultNum; } }
    public int ResultNum { get { return resultNum_; } }
    private bool hasResultString; private string resultString_ = "";
    public bool HasResultString { get { return hasResultString; } }
    public string ResultString { get { return resultString_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaResultResponse, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
      public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
    }
  }

  public sealed partial class CaoRuaJoinRoomSuccess : pb::GeneratedMessage<CaoRuaJoinRoomSuccess, CaoRuaJoinRoomSuccess.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaJoinRoomSuccess, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaJoinRoomSuccess__FieldAccessorTable; } }
    /// <summary>
    /// Carries only the repeated player list, so an instance with no players is valid and simply
    /// reports PlayerCount 0.
    /// </summary>
    private pbc::PopsicleList<CaoRuaJoinRoomSuccess.Types.Player> player_ = new pbc::PopsicleList<CaoRuaJoinRoomSuccess.Types.Player>();
    public scg::IList<CaoRuaJoinRoomSuccess.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
    public int PlayerCount { get { return player_.Count; } }
    public CaoRuaJoinRoomSuccess.Types.Player GetPlayer(int index) { return player_[index]; }
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaJoinRoomSuccess_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// Money is a 32-bit int here, while the result records of the other game's protocol use
        /// long. Amounts beyond int range cannot be carried in this field.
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
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaJoinRoomSuccess, Builder> {
      public Builder AddPlayer(CaoRuaJoinRoomSuccess.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      public Builder AddPlayer(CaoRuaJoinRoomSuccess.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePlayer(scg::IEnumerable<CaoRuaJoinRoomSuccess.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class CaoRuaStopGameResponse : pb::GeneratedMessage<CaoRuaStopGameResponse, CaoRuaStopGameResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaStopGameResponse, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaStopGameResponse__FieldAccessorTable; } }
    /// <summary>
    /// Each entry is an end-of-game record for one player. The list order is exactly the order in
    /// which the builder added the entries.
    /// </summary>
    private pbc::PopsicleList<CaoRuaStopGameResponse.Types.Player> player_ = new pbc::PopsicleList<CaoRuaStopGameResponse.Types.Player>();
    public scg::IList<CaoRuaStopGameResponse.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
    public int PlayerCount { get { return player_.Count; } }
    public CaoRuaStopGameResponse.Types.Player GetPlayer(int index) { return player_[index]; }
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaStopGameResponse_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// Status is a plain int, not an enum, so these members enforce no set of valid values.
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
        /// Exp and Level are separate ints with separate flags. Nothing here derives one from the
        /// other or checks that they agree.
        /// </summary>
        private bool hasExp; private int exp_;
        public bool HasExp { get { return hasExp; } }
        public int Exp { get { return exp_; } }
        private bool hasLevel; private int level_;
        public bool HasLevel { get { return hasLevel; } }
        public int Level { get { return level_; } }
        /// <summary>
        /// An enum field whose unset value is EnumUserRankWin.rank_1, so a player with no rank set
        /// reads as rank_1. HasRankPlayer is what distinguishes that from an explicit rank_1. The
        /// setter needs no null check because enums are value types.
        /// </summary>
        private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
        public bool HasRankPlayer { get { return hasRankPlayer; } }
        public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
          public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
          public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
          public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
          public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
          public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaStopGameResponse, Builder> {
      public Builder AddPlayer(CaoRuaStopGameResponse.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      public Builder AddPlayer(CaoRuaStopGameResponse.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePlayer(scg::IEnumerable<CaoRuaStopGameResponse.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class CaoRuaMoveMessage : pb::GeneratedMessage<CaoRuaMoveMessage, CaoRuaMoveMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaMoveMessage, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaMoveMessage__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// CardIndex is a single int and listCardId_ is a separate list. The code keeps no relation
    /// between them; for example, CardIndex is not checked as a position in that list.
    /// </summary>
    private bool hasCardIndex; private int cardIndex_;
    public bool HasCardIndex { get { return hasCardIndex; } }
    public int CardIndex { get { return cardIndex_; } }
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaMoveMessage, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetCardIndex(int value) { PrepareBuilder(); result.hasCardIndex = true; result.cardIndex_ = value; return this; }
      /// <summary>
      /// Appends one card id in call order. The same id may be added more than once.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class CaoRuaGamePlayingMessage : pb::GeneratedMessage<CaoRuaGamePlayingMessage, CaoRuaGamePlayingMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaGamePlayingMessage, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaGamePlayingMessage__FieldAccessorTable; } }
    private pbc::PopsicleList<CaoRuaGamePlayingMessage.Types.Player> player_ = new pbc::PopsicleList<CaoRuaGamePlayingMessage.Types.Player>();
    public scg::IList<CaoRuaGamePlayingMessage.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
    public int PlayerCount { get { return player_.Count; } }
    public CaoRuaGamePlayingMessage.Types.Player GetPlayer(int index) { return player_[index]; }
    /// <summary>
    /// TimeRemain and TimeLimit are separate fields. Nothing here checks TimeRemain against
    /// TimeLimit or against zero.
    /// </summary>
    private bool hasTimeRemain; private int timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    public int TimeRemain { get { return timeRemain_; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaGamePlayingMessage_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        private bool hasIsPlaying; private bool isPlaying_;
        public bool HasIsPlaying { get { return hasIsPlaying; } }
        public bool IsPlaying { get { return isPlaying_; } }
        /// <summary>
        /// Each player carries its own card-id list, separate from the one on CaoRuaMoveMessage.
        /// Being a repeated field with no has-flag, an empty list and an omitted one look the same.
        /// </summary>
        private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
        public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
        public int ListCardIdCount { get { return listCardId_.Count; } }
        public int GetListCardId(int index) { return listCardId_[index]; }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
          public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
          public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaGamePlayingMessage, Builder> {
      public Builder AddPlayer(CaoRuaGamePlayingMessage.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      public Builder AddPlayer(CaoRuaGamePlayingMessage.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePlayer(scg::IEnumerable<CaoRuaGamePlayingMessage.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
    }
  }

  public sealed partial class CaoRuaMessage : pb::GeneratedMessage<CaoRuaMessage, CaoRuaMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CaoRuaMessage, Builder> InternalFieldAccessors { get { return caorua.internal__static_CaoRuaMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each payload is an optional sub-message. The reference stays null until a setter stores one,
    /// and the has-flag records that a setter ran.
    /// </summary>
    private bool hasCaoRuaSetBetMoney; private global::com.velretor.nplay.proto.CaoRuaSetBetMoney caoRuaSetBetMoney_;
    public bool HasCaoRuaSetBetMoney { get { return hasCaoRuaSetBetMoney; } }
    /// <summary>
    /// Never returns null: an unset payload yields CaoRuaSetBetMoney.DefaultInstance. Reading its
    /// members therefore cannot throw a null reference, but HasCaoRuaSetBetMoney must be tested to
    /// know whether a payload was actually sent.
    /// </summary>
    public global::com.velretor.nplay.proto.CaoRuaSetBetMoney CaoRuaSetBetMoney { get { return caoRuaSetBetMoney_ ?? global::com.velretor.nplay.proto.CaoRuaSetBetMoney.DefaultInstance; } }
    private bool hasCaoRuaStartGameResponse; private global::com.velretor.nplay.proto.CaoRuaStartGameResponse caoRuaStartGameResponse_;
    public bool HasCaoRuaStartGameResponse { get { return hasCaoRuaStartGameResponse; } }
    public global::com.velretor.nplay.proto.CaoRuaStartGameResponse CaoRuaStartGameResponse { get { return caoRuaStartGameResponse_ ?? global::com.velretor.nplay.proto.CaoRuaStartGameResponse.DefaultInstance; } }
    private bool hasCaoRuaResultResponse; private global::com.velretor.nplay.proto.CaoRuaResultResponse caoRuaResultResponse_;
    public bool HasCaoRuaResultResponse { get { return hasCaoRuaResultResponse; } }
    public global::com.velretor.nplay.proto.CaoRuaResultResponse CaoRuaResultResponse { get { return caoRuaResultResponse_ ?? global::com.velretor.nplay.proto.CaoRuaResultResponse.DefaultInstance; } }
    private bool hasCaoRuaMoveMessage; private global::com.velretor.nplay.proto.CaoRuaMoveMessage caoRuaMoveMessage_;
    public bool HasCaoRuaMoveMessage { get { return hasCaoRuaMoveMessage; } }
    public global::com.velretor.nplay.proto.CaoRuaMoveMessage CaoRuaMoveMessage { get { return caoRuaMoveMessage_ ?? global::com.velretor.nplay.proto.CaoRuaMoveMessage.DefaultInstance; } }
    private bool hasCaoRuaStopGameResponse; private global::com.velretor.nplay.proto.CaoRuaStopGameResponse caoRuaStopGameResponse_;
    public bool HasCaoRuaStopGameResponse { get { return hasCaoRuaStopGameResponse; } }
    public global::com.velretor.nplay.proto.CaoRuaStopGameResponse CaoRuaStopGameResponse { get { return caoRuaStopGameResponse_ ?? global::com.velretor.nplay.proto.CaoRuaStopGameResponse.DefaultInstance; } }
    private bool hasCaoRuaJoinRoomSuccess; private global::com.velretor.nplay.proto.CaoRuaJoinRoomSuccess caoRuaJoinRoomSuccess_;
    public bool HasCaoRuaJoinRoomSuccess { get { return hasCaoRuaJoinRoomSuccess; } }
    public global::com.velretor.nplay.proto.CaoRuaJoinRoomSuccess CaoRuaJoinRoomSuccess { get { return caoRuaJoinRoomSuccess_ ?? global::com.velretor.nplay.proto.CaoRuaJoinRoomSuccess.DefaultInstance; } }
    private bool hasCaoRuaGamePlayingMessage; private global::com.velretor.nplay.proto.CaoRuaGamePlayingMessage caoRuaGamePlayingMessage_;
    public bool HasCaoRuaGamePlayingMessage { get { return hasCaoRuaGamePlayingMessage; } }
    public global::com.velretor.nplay.proto.CaoRuaGamePlayingMessage CaoRuaGamePlayingMessage { get { return caoRuaGamePlayingMessage_ ?? global::com.velretor.nplay.proto.CaoRuaGamePlayingMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CaoRuaMessage, Builder> {
      /// <summary>
      /// The message overload rejects null with ArgumentNullException before PrepareBuilder. The
      /// reference passed in is the one the getter later returns.
      /// </summary>
      public Builder SetCaoRuaSetBetMoney(global::com.velretor.nplay.proto.CaoRuaSetBetMoney value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCaoRuaSetBetMoney = true; result.caoRuaSetBetMoney_ = value; return this; }
      /// <summary>
      /// The builder overload builds its argument at the moment of the call. The has-flag is
      /// written before Build runs, so if Build throws, HasCaoRuaSetBetMoney is already true while
      /// the stored reference keeps its previous value. The getter reads that value as
      /// DefaultInstance when it was null. A null builder throws NullReferenceException at Build.
      /// </summary>
      public Builder SetCaoRuaSetBetMoney(global::com.velretor.nplay.proto.CaoRuaSetBetMoney.Builder builderForValue) { PrepareBuilder(); result.hasCaoRuaSetBetMoney = true; result.caoRuaSetBetMoney_ = builderForValue.Build(); return this; }
      public Builder SetCaoRuaStartGameResponse(global::com.velretor.nplay.proto.CaoRuaStartGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCaoRuaStartGameResponse = true; result.caoRuaStartGameResponse_ = value; return this; }
      public Builder SetCaoRuaStartGameResponse(global::com.velretor.nplay.proto.CaoRuaStartGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasCaoRuaStartGameResponse = true; result.caoRuaStartGameResponse_ = builderForValue.Build(); return this; }
      public Builder SetCaoRuaResultResponse(global::com.velretor.nplay.proto.CaoRuaResultResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCaoRuaResultResponse = true; result.caoRuaResultResponse_ = value; return this; }
      public Builder SetCaoRuaResultResponse(global::com.velretor.nplay.proto.CaoRuaResultResponse.Builder builderForValue) { PrepareBuilder(); result.hasCaoRuaResultResponse = true; result.caoRuaResultResponse_ = builderForValue.Build(); return this; }
      public Builder SetCaoRuaMoveMessage(global::com.velretor.nplay.proto.CaoRuaMoveMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCaoRuaMoveMessage = true; result.caoRuaMoveMessage_ = value; return this; }
      public Builder SetCaoRuaMoveMessage(global::com.velretor.nplay.proto.CaoRuaMoveMessage.Builder builderForValue) { PrepareBuilder(); result.hasCaoRuaMoveMessage = true; result.caoRuaMoveMessage_ = builderForValue.Build(); return this; }
      public Builder SetCaoRuaStopGameResponse(global::com.velretor.nplay.proto.CaoRuaStopGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCaoRuaStopGameResponse = true; result.caoRuaStopGameResponse_ = value; return this; }
      public Builder SetCaoRuaStopGameResponse(global::com.velretor.nplay.proto.CaoRuaStopGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasCaoRuaStopGameResponse = true; result.caoRuaStopGameResponse_ = builderForValue.Build(); return this; }
      public Builder SetCaoRuaJoinRoomSuccess(global::com.velretor.nplay.proto.CaoRuaJoinRoomSuccess value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCaoRuaJoinRoomSuccess = true; result.caoRuaJoinRoomSuccess_ = value; return this; }
      public Builder SetCaoRuaJoinRoomSuccess(global::com.velretor.nplay.proto.CaoRuaJoinRoomSuccess.Builder builderForValue) { PrepareBuilder(); result.hasCaoRuaJoinRoomSuccess = true; result.caoRuaJoinRoomSuccess_ = builderForValue.Build(); return this; }
      /// <summary>
      /// None of the envelope setters clears another payload, so one CaoRuaMessage can carry
      /// several sub-messages at once. A reader that dispatches on the first HasX it finds depends
      /// on the order of its own checks.
      /// </summary>
      public Builder SetCaoRuaGamePlayingMessage(global::com.velretor.nplay.proto.CaoRuaGamePlayingMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCaoRuaGamePlayingMessage = true; result.caoRuaGamePlayingMessage_ = value; return this; }
      public Builder SetCaoRuaGamePlayingMessage(global::com.velretor.nplay.proto.CaoRuaGamePlayingMessage.Builder builderForValue) { PrepareBuilder(); result.hasCaoRuaGamePlayingMessage = true; result.caoRuaGamePlayingMessage_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
