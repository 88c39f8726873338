/*
 * Defines protocol buffer message types for a Lieng card table. They cover per-player seat and
 * card data, game start, moves, turns, in-progress and reconnect snapshots, hands and results,
 * actions, pot and money updates, and a LiengMessage envelope that pairs a LiengCommand with
 * optional payloads. Each message exposes only getters, and values go in through its nested
 * Builder. Every setter calls PrepareBuilder, writes into the message held in result, and returns
 * the builder so calls can be chained. Scalars pair a value with a has-flag that only their setter
 * sets, and repeated fields are PopsicleList instances the builder appends to. LiengPlayer feeds
 * LiengJoinRoomSuccess, LiengGamePlaying and LiengGameReconnect, ResultLiengPlayer feeds
 * LiengResult, and twelve of the types sit in LiengMessage slots.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class LiengPlayer : pb::GeneratedMessage<LiengPlayer, LiengPlayer.Builder> {
    /// <summary>
    /// Holds one player's record: user id, name, position, bet, status and a list of card ids.
    /// Reflection access goes through an accessor table kept in a static field of lieng, so every
    /// LiengPlayer instance returns the same table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengPlayer, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengPlayer__FieldAccessorTable; } }
    /// <summary>
    /// Each scalar pairs a has-flag with its value, and the getter returns the stored value
    /// whatever the flag says. UserId reads 0 both when it was never set and when it was set to 0,
    /// and only HasUserId tells those apart.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// userName_ starts as the empty string rather than null, so UserName never returns null even
    /// when HasUserName is false.
    /// </summary>
    private bool hasUserName; private string userName_ = "";
    public bool HasUserName { get { return hasUserName; } }
    public string UserName { get { return userName_; } }
    /// <summary>
    /// Position is an int stored exactly as given, with no range check, so negative or large seat
    /// numbers pass through unchanged.
    /// </summary>
    private bool hasPosition; private int position_;
    public bool HasPosition { get { return hasPosition; } }
    public int Position { get { return position_; } }
    /// <summary>
    /// Betmoney is an int, while the money fields on LiengAction, LiengPotInfo, ResultLiengPlayer
    /// and LiengMessage are longs. A bet here is therefore limited to the int range, at most
    /// 2,147,483,647.
    /// </summary>
    private bool hasBetmoney; private int betmoney_;
    public bool HasBetmoney { get { return hasBetmoney; } }
    public int Betmoney { get { return betmoney_; } }
    /// <summary>
    /// Status is a bare int stored as given, with no mapping to named states and no range check.
    /// </summary>
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    public int Status { get { return status_; } }
    /// <summary>
    /// Repeated fields carry no has-flag, so an empty list with ListCardIdCount 0 is the only sign
    /// that nothing was added. The list is handed out through Lists.AsReadOnly instead of as the
    /// raw PopsicleList, so additions go through the builder.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    /// <summary>
    /// Indexes the list directly, so index must lie in 0..ListCardIdCount-1. With three ids added,
    /// GetListCardId(2) returns the third and GetListCardId(3) fails.
    /// </summary>
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengPlayer, Builder> {
      /// <summary>
      /// Every setter follows one pattern: PrepareBuilder first, then the flag and value are
      /// written into result, then this is returned for chaining. Calling a setter twice keeps the
      /// last value, and the flag stays true.
      /// </summary>
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder, so a null name throws before the builder is
      /// touched and any earlier UserName stays in place.
      /// </summary>
      public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
      public Builder SetPosition(int value) { PrepareBuilder(); result.hasPosition = true; result.position_ = value; return this; }
      public Builder SetBetmoney(int value) { PrepareBuilder(); result.hasBetmoney = true; result.betmoney_ = value; return this; }
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      /// <summary>
      /// Appends instead of replacing. Adding 5 and then 5 again stores two entries, and list order
      /// is call order.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Adds every item of values after those already present. AddListCardId(1) followed by
      /// AddRangeListCardId(new[] { 2, 3 }) gives the list 1, 2, 3.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class LiengStartGame : pb::GeneratedMessage<LiengStartGame, LiengStartGame.Builder> {
    /// <summary>
    /// Carries a time limit and an ordered list of Types.Player entries, with the accessor table
    /// again taken from lieng.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengStartGame, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengStartGame__FieldAccessorTable; } }
    /// <summary>
    /// TimeLimit is an int stored as given, with no units or range enforced; 0 and negative values
    /// are kept like any other.
    /// </summary>
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// Holds Types.Player, the nested type below, not LiengPlayer. The two share UserId and card
    /// ids, but this one adds IsPlay and has no name, position, bet or status.
    /// </summary>
    private pbc::PopsicleList<LiengStartGame.Types.Player> player_ = new pbc::PopsicleList<LiengStartGame.Types.Player>();
    public scg::IList<LiengStartGame.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
    public int PlayerCount { get { return player_.Count; } }
    /// <summary>
    /// Same indexing rule as the other list getters: valid indices are 0..PlayerCount-1.
    /// </summary>
    public LiengStartGame.Types.Player GetPlayer(int index) { return player_[index]; }
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        /// <summary>
        /// A per-player entry that exists only inside LiengStartGame, with its own accessor table
        /// in lieng.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengStartGame_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// IsPlay defaults to false, so a player whose flag was never set reads as not playing.
        /// HasIsPlay separates that case from an explicit false.
        /// </summary>
        private bool hasIsPlay; private bool isPlay_;
        public bool HasIsPlay { get { return hasIsPlay; } }
        public bool IsPlay { get { return isPlay_; } }
        /// <summary>
        /// Card ids here are independent of any LiengPlayer list; adding to one does not affect the
        /// other.
        /// </summary>
        private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
        public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
        public int ListCardIdCount { get { return listCardId_.Count; } }
        public int GetListCardId(int index) { return listCardId_[index]; }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          /// <summary>
          /// Same setter pattern as the outer builders: PrepareBuilder, write flag and value,
          /// return this.
          /// </summary>
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetIsPlay(bool value) { PrepareBuilder(); result.hasIsPlay = true; result.isPlay_ = value; return this; }
          /// <summary>
          /// Appends one id; duplicates are kept and order follows the calls.
          /// </summary>
          public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
          public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengStartGame, Builder> {
      /// <summary>
      /// Overwrites any earlier time limit and leaves the player list alone, so it can be called
      /// before or after players are added.
      /// </summary>
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      /// <summary>
      /// Of the two AddPlayer overloads, this one rejects a null message before PrepareBuilder
      /// runs, so a failed call leaves the builder untouched.
      /// </summary>
      public Builder AddPlayer(LiengStartGame.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      /// <summary>
      /// Takes a builder and stores the message returned by its Build() call. A null builder fails
      /// with a NullReferenceException at Build(); since PrepareBuilder has already run, nothing is
      /// added.
      /// </summary>
      public Builder AddPlayer(LiengStartGame.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends all of values after any players already present, keeping their order.
      /// </summary>
      public Builder AddRangePlayer(scg::IEnumerable<LiengStartGame.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class LiengMoveMessage : pb::GeneratedMessage<LiengMoveMessage, LiengMoveMessage.Builder> {
    /// <summary>
    /// Carries a user id, a single CardId and a separate list of card ids. The single field and the
    /// list are independent, so a message can have HasCardId false with a non-empty list, or the
    /// reverse.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengMoveMessage, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengMoveMessage__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// An unset CardId reads 0, the same as one explicitly set to 0, so readers must check
    /// HasCardId.
    /// </summary>
    private bool hasCardId; private int cardId_;
    public bool HasCardId { get { return hasCardId; } }
    public int CardId { get { return cardId_; } }
    /// <summary>
    /// The list works like the other card id lists: no has-flag, appended in call order, and
    /// duplicates kept.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengMoveMessage, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Stores any int, including 0 or a negative, and sets HasCardId true.
      /// </summary>
      public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class LiengJoinRoomSuccess : pb::GeneratedMessage<LiengJoinRoomSuccess, LiengJoinRoomSuccess.Builder> {
    /// <summary>
    /// The only field is a list of LiengPlayer records, so ListPlayerCount of 0 is the only way to
    /// see that no player was added.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengJoinRoomSuccess, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengJoinRoomSuccess__FieldAccessorTable; } }
    private pbc::PopsicleList<LiengPlayer> listPlayer_ = new pbc::PopsicleList<LiengPlayer>();
    public scg::IList<LiengPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    /// <summary>
    /// Returns the stored LiengPlayer at index; valid indices are 0..ListPlayerCount-1.
    /// </summary>
    public LiengPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengJoinRoomSuccess, Builder> {
      /// <summary>
      /// A null player is rejected before PrepareBuilder, leaving the builder unchanged on that
      /// error.
      /// </summary>
      public Builder AddListPlayer(LiengPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the given LiengPlayer builder at the time of the call and appends the result. A
      /// null builder throws at Build() after PrepareBuilder has run.
      /// </summary>
      public Builder AddListPlayer(LiengPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends every LiengPlayer in values in order after those already present.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<LiengPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class LiengStopGameResponse : pb::GeneratedMessage<LiengStopGameResponse, LiengStopGameResponse.Builder> {
    /// <summary>
    /// Carries one user's outcome as a rank, a list of card ids and a hand type, each field set
    /// independently.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengStopGameResponse, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengStopGameResponse__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// type_ defaults to EnumUserRankWin.rank_1, so an unset Type reads as rank_1. Check HasType
    /// before treating it as a real rank.
    /// </summary>
    private bool hasType; private EnumUserRankWin type_ = EnumUserRankWin.rank_1;
    public bool HasType { get { return hasType; } }
    public EnumUserRankWin Type { get { return type_; } }
    /// <summary>
    /// Card ids are appended in call order, with no has-flag; an empty list reads as count 0.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    /// <summary>
    /// liengType_ defaults to EnumLiengType.TYPE_SAP, so an unset LiengType reads as TYPE_SAP. Only
    /// HasLiengType shows whether it was set.
    /// </summary>
    private bool hasLiengType; private EnumLiengType liengType_ = EnumLiengType.TYPE_SAP;
    public bool HasLiengType { get { return hasLiengType; } }
    public EnumLiengType LiengType { get { return liengType_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengStopGameResponse, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Any EnumUserRankWin value is stored as given, including a cast int outside the named
      /// members.
      /// </summary>
      public Builder SetType(EnumUserRankWin value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Independent of SetType and the card list, so the order of these setter calls does not
      /// change the result.
      /// </summary>
      public Builder SetLiengType(EnumLiengType value) { PrepareBuilder(); result.hasLiengType = true; result.liengType_ = value; return this; }
    }
  }

  public sealed partial class LiengNextTurn : pb::GeneratedMessage<LiengNextTurn, LiengNextTurn.Builder> {
    /// <summary>
    /// Pairs a current and a next user id with a time limit and a list of int action codes.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengNextTurn, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengNextTurn__FieldAccessorTable; } }
    /// <summary>
    /// Both ids default to 0 when unset, so a reader cannot treat 0 as no user without also
    /// checking HasCurrentUserId or HasNextUserId.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    private bool hasNextUserId; private int nextUserId_;
    public bool HasNextUserId { get { return hasNextUserId; } }
    public int NextUserId { get { return nextUserId_; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// Action codes are plain ints kept in call order, with duplicates retained. ActionCount of 0
    /// means none were added.
    /// </summary>
    private pbc::PopsicleList<int> action_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ActionList { get { return pbc::Lists.AsReadOnly(action_); } }
    public int ActionCount { get { return action_.Count; } }
    public int GetAction(int index) { return action_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengNextTurn, Builder> {
      /// <summary>
      /// CurrentUserId and NextUserId are set separately and may hold the same id, since nothing
      /// here compares them.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      /// <summary>
      /// Appends one action code, so calling it for 1, 2, 2 gives a three-entry list.
      /// </summary>
      public Builder AddAction(int value) { PrepareBuilder(); result.action_.Add(value); return this; }
      public Builder AddRangeAction(scg::IEnumerable<int> values) { PrepareBuilder(); result.action_.Add(values); return this; }
    }
  }

  public sealed partial class LiengGamePlaying : pb::GeneratedMessage<LiengGamePlaying, LiengGamePlaying.Builder> {
    /// <summary>
    /// Holds a running-table snapshot: remaining time, time limit, current user and the full
    /// LiengPlayer list.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengGamePlaying, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengGamePlaying__FieldAccessorTable; } }
    /// <summary>
    /// TimeRemain and TimeLimit are stored as given, with no relation enforced between them.
    /// TimeLimit may be 0 and TimeRemain may exceed it, so any ratio taken from them needs its own
    /// guard.
    /// </summary>
    private bool hasTimeRemain; private int timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    public int TimeRemain { get { return timeRemain_; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// An unset CurrentUserId reads 0, so HasCurrentUserId decides whether a current user was sent.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// Players are kept in the order added, with no check for repeated user ids.
    /// </summary>
    private pbc::PopsicleList<LiengPlayer> listPlayer_ = new pbc::PopsicleList<LiengPlayer>();
    public scg::IList<LiengPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public LiengPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengGamePlaying, Builder> {
      /// <summary>
      /// Each time setter overwrites only its own field and flag.
      /// </summary>
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Null players are rejected before PrepareBuilder; the builder overload below has no such
      /// check and fails at Build() instead.
      /// </summary>
      public Builder AddListPlayer(LiengPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      public Builder AddListPlayer(LiengPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListPlayer(scg::IEnumerable<LiengPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class LiengGameReconnect : pb::GeneratedMessage<LiengGameReconnect, LiengGameReconnect.Builder> {
    /// <summary>
    /// Has the same fields as LiengGamePlaying plus an Action list, so one message carries the
    /// table snapshot and action codes together.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengGameReconnect, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengGameReconnect__FieldAccessorTable; } }
    /// <summary>
    /// The same time rules apply as on LiengGamePlaying: both values are stored unchecked and unset
    /// ones read 0.
    /// </summary>
    private bool hasTimeRemain; private int timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    public int TimeRemain { get { return timeRemain_; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// Player records are appended in call order, and GetListPlayer needs an index in
    /// 0..ListPlayerCount-1.
    /// </summary>
    private pbc::PopsicleList<LiengPlayer> listPlayer_ = new pbc::PopsicleList<LiengPlayer>();
    public scg::IList<LiengPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public LiengPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    /// <summary>
    /// Works like LiengNextTurn's Action list: ints appended in call order and empty when none were
    /// added.
    /// </summary>
    private pbc::PopsicleList<int> action_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ActionList { get { return pbc::Lists.AsReadOnly(action_); } }
    public int ActionCount { get { return action_.Count; } }
    public int GetAction(int index) { return action_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengGameReconnect, Builder> {
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Rejects a null player up front; the builder overload that follows calls Build() on its
      /// argument instead.
      /// </summary>
      public Builder AddListPlayer(LiengPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      public Builder AddListPlayer(LiengPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListPlayer(scg::IEnumerable<LiengPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
      /// <summary>
      /// Actions and players are separate lists, so adding to one leaves the other's count
      /// unchanged.
      /// </summary>
      public Builder AddAction(int value) { PrepareBuilder(); result.action_.Add(value); return this; }
      public Builder AddRangeAction(scg::IEnumerable<int> values) { PrepareBuilder(); result.action_.Add(values); return this; }
    }
  }

  public sealed partial class LiengHand : pb::GeneratedMessage<LiengHand, LiengHand.Builder> {
    /// <summary>
    /// Describes one user's hand as an enum type, a text description and an int point value.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengHand, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengHand__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// TypeLieng defaults to TYPE_SAP, the same default as LiengStopGameResponse.LiengType and
    /// ResultLiengPlayer.TypeLieng, so an unset field reads as that value.
    /// </summary>
    private bool hasTypeLieng; private EnumLiengType typeLieng_ = EnumLiengType.TYPE_SAP;
    public bool HasTypeLieng { get { return hasTypeLieng; } }
    public EnumLiengType TypeLieng { get { return typeLieng_; } }
    /// <summary>
    /// desc_ starts empty rather than null, so Desc is always a string.
    /// </summary>
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// Point is an int stored as given; an unset point and a point of 0 both read 0.
    /// </summary>
    private bool hasPoint; private int point_;
    public bool HasPoint { get { return hasPoint; } }
    public int Point { get { return point_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengHand, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetTypeLieng(EnumLiengType value) { PrepareBuilder(); result.hasTypeLieng = true; result.typeLieng_ = value; return this; }
      /// <summary>
      /// Throws on null before PrepareBuilder, keeping any previous Desc; an empty string is
      /// accepted and sets HasDesc true.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      public Builder SetPoint(int value) { PrepareBuilder(); result.hasPoint = true; result.point_ = value; return this; }
    }
  }

  public sealed partial class ResultLiengPlayer : pb::GeneratedMessage<ResultLiengPlayer, ResultLiengPlayer.Builder> {
    /// <summary>
    /// Holds one user's result: held cards, result cards, hand type and description, Money,
    /// TotalMoney and rank.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ResultLiengPlayer, Builder> InternalFieldAccessors { get { return lieng.internal__static_ResultLiengPlayer__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// HoldCard and ResultCards are two separate lists. Adding to one never touches the other, and
    /// their counts need not match.
    /// </summary>
    private pbc::PopsicleList<int> holdCard_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HoldCardList { get { return pbc::Lists.AsReadOnly(holdCard_); } }
    public int HoldCardCount { get { return holdCard_.Count; } }
    public int GetHoldCard(int index) { return holdCard_[index]; }
    /// <summary>
    /// Like the other hand-type fields, an unset TypeLieng reads TYPE_SAP.
    /// </summary>
    private bool hasTypeLieng; private EnumLiengType typeLieng_ = EnumLiengType.TYPE_SAP;
    public bool HasTypeLieng { get { return hasTypeLieng; } }
    public EnumLiengType TypeLieng { get { return typeLieng_; } }
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// Money and TotalMoney are longs with independent has-flags, and neither is computed from the
    /// other, so a reader sees exactly what the sender set.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasTotalMoney; private long totalMoney_;
    public bool HasTotalMoney { get { return hasTotalMoney; } }
    public long TotalMoney { get { return totalMoney_; } }
    /// <summary>
    /// Result cards are appended in call order, and GetResultCards needs an index in
    /// 0..ResultCardsCount-1.
    /// </summary>
    private pbc::PopsicleList<int> resultCards_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ResultCardsList { get { return pbc::Lists.AsReadOnly(resultCards_); } }
    public int ResultCardsCount { get { return resultCards_.Count; } }
    public int GetResultCards(int index) { return resultCards_[index]; }
    /// <summary>
    /// rankPlayer_ defaults to rank_1, so HasRankPlayer must be checked before treating RankPlayer
    /// as sent.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ResultLiengPlayer, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder AddHoldCard(int value) { PrepareBuilder(); result.holdCard_.Add(value); return this; }
      /// <summary>
      /// Appends to HoldCard only; use AddRangeResultCards for the other list.
      /// </summary>
      public Builder AddRangeHoldCard(scg::IEnumerable<int> values) { PrepareBuilder(); result.holdCard_.Add(values); return this; }
      public Builder SetTypeLieng(EnumLiengType value) { PrepareBuilder(); result.hasTypeLieng = true; result.typeLieng_ = value; return this; }
      /// <summary>
      /// A null description throws before PrepareBuilder runs.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
      public Builder AddResultCards(int value) { PrepareBuilder(); result.resultCards_.Add(value); return this; }
      public Builder AddRangeResultCards(scg::IEnumerable<int> values) { PrepareBuilder(); result.resultCards_.Add(values); return this; }
      /// <summary>
      /// Stores the rank as given, with no check against other players' ranks.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
    }
  }

  public sealed partial class LiengResult : pb::GeneratedMessage<LiengResult, LiengResult.Builder> {
    /// <summary>
    /// Combines a winner id with a list of ResultLiengPlayer entries.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengResult, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengResult__FieldAccessorTable; } }
    /// <summary>
    /// WinnerID is not checked against the user ids in the list, and an unset WinnerID reads 0.
    /// </summary>
    private bool hasWinnerID; private int winnerID_;
    public bool HasWinnerID { get { return hasWinnerID; } }
    public int WinnerID { get { return winnerID_; } }
    /// <summary>
    /// Entries stay in the order added, and repeated user ids are kept.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.ResultLiengPlayer> resultLiengPlayer_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.ResultLiengPlayer>();
    public scg::IList<global::com.velretor.nplay.proto.ResultLiengPlayer> ResultLiengPlayerList { get { return pbc::Lists.AsReadOnly(resultLiengPlayer_); } }
    public int ResultLiengPlayerCount { get { return resultLiengPlayer_.Count; } }
    public global::com.velretor.nplay.proto.ResultLiengPlayer GetResultLiengPlayer(int index) { return resultLiengPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengResult, Builder> {
      public Builder SetWinnerID(int value) { PrepareBuilder(); result.hasWinnerID = true; result.winnerID_ = value; return this; }
      /// <summary>
      /// A null entry is rejected before PrepareBuilder, so the list is unchanged on that error.
      /// </summary>
      public Builder AddResultLiengPlayer(global::com.velretor.nplay.proto.ResultLiengPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.resultLiengPlayer_.Add(value); return this; }
      /// <summary>
      /// Appends the message built from the given ResultLiengPlayer builder; a null builder throws
      /// at Build().
      /// </summary>
      public Builder AddResultLiengPlayer(global::com.velretor.nplay.proto.ResultLiengPlayer.Builder builderForValue) { PrepareBuilder(); result.resultLiengPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends all entries in values after any already present.
      /// </summary>
      public Builder AddRangeResultLiengPlayer(scg::IEnumerable<global::com.velretor.nplay.proto.ResultLiengPlayer> values) { PrepareBuilder(); result.resultLiengPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class LiengAction : pb::GeneratedMessage<LiengAction, LiengAction.Builder> {
    /// <summary>
    /// Carries one user's action as a description plus Money and TotalMoney, both longs.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengAction, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengAction__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// desc_ starts as the empty string, so Desc never returns null.
    /// </summary>
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// Each money field has its own flag; setting Money leaves TotalMoney and HasTotalMoney as they
    /// were.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasTotalMoney; private long totalMoney_;
    public bool HasTotalMoney { get { return hasTotalMoney; } }
    public long TotalMoney { get { return totalMoney_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengAction, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Null is rejected before PrepareBuilder; an empty string is stored and sets HasDesc.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
    }
  }

  public sealed partial class LiengPotInfo : pb::GeneratedMessage<LiengPotInfo, LiengPotInfo.Builder> {
    /// <summary>
    /// Holds pot state as two longs, Money and LastRaise, each with its own has-flag.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengPotInfo, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengPotInfo__FieldAccessorTable; } }
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    /// <summary>
    /// An unset LastRaise reads 0, the same as an explicit 0 raise; HasLastRaise separates the two.
    /// </summary>
    private bool hasLastRaise; private long lastRaise_;
    public bool HasLastRaise { get { return hasLastRaise; } }
    public long LastRaise { get { return lastRaise_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengPotInfo, Builder> {
      /// <summary>
      /// Overwrites only Money; LastRaise has its own setter and may be sent without Money.
      /// </summary>
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetLastRaise(long value) { PrepareBuilder(); result.hasLastRaise = true; result.lastRaise_ = value; return this; }
    }
  }

  public sealed partial class LiengShowUpdateMoney : pb::GeneratedMessage<LiengShowUpdateMoney, LiengShowUpdateMoney.Builder> {
    /// <summary>
    /// Carries a described long Value for one user.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengShowUpdateMoney, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengShowUpdateMoney__FieldAccessorTable; } }
    /// <summary>
    /// desc_ starts empty, so Desc is never null even when HasDesc is false.
    /// </summary>
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// hasValue backs the HasValue property of this message, not the Nullable&lt;T&gt; member of
    /// the same name; Value reads 0 when unset.
    /// </summary>
    private bool hasValue; private long value_;
    public bool HasValue { get { return hasValue; } }
    public long Value { get { return value_; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengShowUpdateMoney, Builder> {
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      public Builder SetValue(long value) { PrepareBuilder(); result.hasValue = true; result.value_ = value; return this; }
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    }
  }

  public sealed partial class LiengMessage : pb::GeneratedMessage<LiengMessage, LiengMessage.Builder> {
    /// <summary>
    /// Acts as the envelope: a LiengCommand, one optional slot for each of twelve payload types,
    /// and a bare long Money.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LiengMessage, Builder> InternalFieldAccessors { get { return lieng.internal__static_LiengMessage__FieldAccessorTable; } }
    /// <summary>
    /// command_ defaults to LIENG_MOVE, so an unset command reads as LIENG_MOVE; only HasCommand
    /// shows that it was never set.
    /// </summary>
    private bool hasCommand; private LiengCommand command_ = LiengCommand.LIENG_MOVE;
    public bool HasCommand { get { return hasCommand; } }
    public LiengCommand Command { get { return command_; } }
    /// <summary>
    /// Each payload slot is a field that starts null and has its own has-flag.
    /// </summary>
    private bool hasLiengResult; private global::com.velretor.nplay.proto.LiengResult liengResult_;
    public bool HasLiengResult { get { return hasLiengResult; } }
    /// <summary>
    /// The getter substitutes LiengResult.DefaultInstance when the field is null. It never returns
    /// null, so readers must test HasLiengResult, not compare with null.
    /// </summary>
    public global::com.velretor.nplay.proto.LiengResult LiengResult { get { return liengResult_ ?? global::com.velretor.nplay.proto.LiengResult.DefaultInstance; } }
    private bool hasLiengNextTurn; private global::com.velretor.nplay.proto.LiengNextTurn liengNextTurn_;
    public bool HasLiengNextTurn { get { return hasLiengNextTurn; } }
    /// <summary>
    /// Returns LiengNextTurn.DefaultInstance when unset, following the same never-null rule as the
    /// other slots.
    /// </summary>
    public global::com.velretor.nplay.proto.LiengNextTurn LiengNextTurn { get { return liengNextTurn_ ?? global::com.velretor.nplay.proto.LiengNextTurn.DefaultInstance; } }
    private bool hasLiengHand; private global::com.velretor.nplay.proto.LiengHand liengHand_;
    public bool HasLiengHand { get { return hasLiengHand; } }
    public global::com.velretor.nplay.proto.LiengHand LiengHand { get { return liengHand_ ?? global::com.velretor.nplay.proto.LiengHand.DefaultInstance; } }
    private bool hasLiengStartGame; private global::com.velretor.nplay.proto.LiengStartGame liengStartGame_;
    public bool HasLiengStartGame { get { return hasLiengStartGame; } }
    public global::com.velretor.nplay.proto.LiengStartGame LiengStartGame { get { return liengStartGame_ ?? global::com.velretor.nplay.proto.LiengStartGame.DefaultInstance; } }
    private bool hasLiengShowUpdateMoney; private global::com.velretor.nplay.proto.LiengShowUpdateMoney liengShowUpdateMoney_;
    public bool HasLiengShowUpdateMoney { get { return hasLiengShowUpdateMoney; } }
    public global::com.velretor.nplay.proto.LiengShowUpdateMoney LiengShowUpdateMoney { get { return liengShowUpdateMoney_ ?? global::com.velretor.nplay.proto.LiengShowUpdateMoney.DefaultInstance; } }
    /// <summary>
    /// Money is a plain long beside the payload slots, and an unset Money reads 0.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasLiengStopGameResponse; private global::com.velretor.nplay.proto.LiengStopGameResponse liengStopGameResponse_;
    public bool HasLiengStopGameResponse { get { return hasLiengStopGameResponse; } }
    public global::com.velretor.nplay.proto.LiengStopGameResponse LiengStopGameResponse { get { return liengStopGameResponse_ ?? global::com.velretor.nplay.proto.LiengStopGameResponse.DefaultInstance; } }
    private bool hasLiengPlaying; private LiengGamePlaying liengPlaying_;
    public bool HasLiengPlaying { get { return hasLiengPlaying; } }
    /// <summary>
    /// LiengPlaying and LiengReconnect use short type names where other slots are fully qualified;
    /// both resolve to the types declared in this namespace.
    /// </summary>
    public LiengGamePlaying LiengPlaying { get { return liengPlaying_ ?? LiengGamePlaying.DefaultInstance; } }
    private bool hasLiengJoinRoomSuccess; private global::com.velretor.nplay.proto.LiengJoinRoomSuccess liengJoinRoomSuccess_;
    public bool HasLiengJoinRoomSuccess { get { return hasLiengJoinRoomSuccess; } }
    public global::com.velretor.nplay.proto.LiengJoinRoomSuccess LiengJoinRoomSuccess { get { return liengJoinRoomSuccess_ ?? global::com.velretor.nplay.proto.LiengJoinRoomSuccess.DefaultInstance; } }
    private bool hasLiengAction; private global::com.velretor.nplay.proto.LiengAction liengAction_;
    public bool HasLiengAction { get { return hasLiengAction; } }
    public global::com.velretor.nplay.proto.LiengAction LiengAction { get { return liengAction_ ?? global::com.velretor.nplay.proto.LiengAction.DefaultInstance; } }
    private bool hasLiengPotInfo; private global::com.velretor.nplay.proto.LiengPotInfo liengPotInfo_;
    public bool HasLiengPotInfo { get { return hasLiengPotInfo; } }
    public global::com.velretor.nplay.proto.LiengPotInfo LiengPotInfo { get { return liengPotInfo_ ?? global::com.velretor.nplay.proto.LiengPotInfo.DefaultInstance; } }
    private bool hasLiengReconnect; private LiengGameReconnect liengReconnect_;
    public bool HasLiengReconnect { get { return hasLiengReconnect; } }
    /// <summary>
    /// An unset reconnect slot returns LiengGameReconnect.DefaultInstance, whose lists are empty
    /// and whose scalars read 0.
    /// </summary>
    public LiengGameReconnect LiengReconnect { get { return liengReconnect_ ?? LiengGameReconnect.DefaultInstance; } }
    private bool hasLiengMoveMessage; private global::com.velretor.nplay.proto.LiengMoveMessage liengMoveMessage_;
    public bool HasLiengMoveMessage { get { return hasLiengMoveMessage; } }
    public global::com.velretor.nplay.proto.LiengMoveMessage LiengMoveMessage { get { return liengMoveMessage_ ?? global::com.velretor.nplay.proto.LiengMoveMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LiengMessage, Builder> {
      /// <summary>
      /// SetCommand neither clears nor checks any payload, and each payload setter leaves the
      /// others untouched. Several payloads can therefore be set on one message, and Command need
      /// not match them.
      /// </summary>
      public Builder SetCommand(LiengCommand value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      /// <summary>
      /// The value overloads throw on null before PrepareBuilder runs, so the slot and its flag
      /// keep their old state.
      /// </summary>
      public Builder SetLiengResult(global::com.velretor.nplay.proto.LiengResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengResult = true; result.liengResult_ = value; return this; }
      /// <summary>
      /// The builder overloads call Build() on their argument and store the result. A null builder
      /// throws there after PrepareBuilder has run, and the slot is unchanged.
      /// </summary>
      public Builder SetLiengResult(global::com.velretor.nplay.proto.LiengResult.Builder builderForValue) { PrepareBuilder(); result.hasLiengResult = true; result.liengResult_ = builderForValue.Build(); return this; }
      public Builder SetLiengNextTurn(global::com.velretor.nplay.proto.LiengNextTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengNextTurn = true; result.liengNextTurn_ = value; return this; }
      public Builder SetLiengNextTurn(global::com.velretor.nplay.proto.LiengNextTurn.Builder builderForValue) { PrepareBuilder(); result.hasLiengNextTurn = true; result.liengNextTurn_ = builderForValue.Build(); return this; }
      public Builder SetLiengHand(global::com.velretor.nplay.proto.LiengHand value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengHand = true; result.liengHand_ = value; return this; }
      public Builder SetLiengHand(global::com.velretor.nplay.proto.LiengHand.Builder builderForValue) { PrepareBuilder(); result.hasLiengHand = true; result.liengHand_ = builderForValue.Build(); return this; }
      public Builder SetLiengStartGame(global::com.velretor.nplay.proto.LiengStartGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengStartGame = true; result.liengStartGame_ = value; return this; }
      public Builder SetLiengStartGame(global::com.velretor.nplay.proto.LiengStartGame.Builder builderForValue) { PrepareBuilder(); result.hasLiengStartGame = true; result.liengStartGame_ = builderForValue.Build(); return this; }
      public Builder SetLiengShowUpdateMoney(global::com.velretor.nplay.proto.LiengShowUpdateMoney value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengShowUpdateMoney = true; result.liengShowUpdateMoney_ = value; return this; }
      public Builder SetLiengShowUpdateMoney(global::com.velretor.nplay.proto.LiengShowUpdateMoney.Builder builderForValue) { PrepareBuilder(); result.hasLiengShowUpdateMoney = true; result.liengShowUpdateMoney_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Overwrites only Money and its flag, with no effect on any payload's own money fields.
      /// </summary>
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetLiengStopGameResponse(global::com.velretor.nplay.proto.LiengStopGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengStopGameResponse = true; result.liengStopGameResponse_ = value; return this; }
      public Builder SetLiengStopGameResponse(global::com.velretor.nplay.proto.LiengStopGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasLiengStopGameResponse = true; result.liengStopGameResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the given LiengGamePlaying and sets its flag; a second call replaces the first
      /// value.
      /// </summary>
      public Builder SetLiengPlaying(LiengGamePlaying value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengPlaying = true; result.liengPlaying_ = value; return this; }
      public Builder SetLiengPlaying(LiengGamePlaying.Builder builderForValue) { PrepareBuilder(); result.hasLiengPlaying = true; result.liengPlaying_ = builderForValue.Build(); return this; }
      public Builder SetLiengJoinRoomSuccess(global::com.velretor.nplay.proto.LiengJoinRoomSuccess value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengJoinRoomSuccess = true; result.liengJoinRoomSuccess_ = value; return this; }
      public Builder SetLiengJoinRoomSuccess(global::com.velretor.nplay.proto.LiengJoinRoomSuccess.Builder builderForValue) { PrepareBuilder(); result.hasLiengJoinRoomSuccess = true; result.liengJoinRoomSuccess_ = builderForValue.Build(); return this; }
      public Builder SetLiengAction(global::com.velretor.nplay.proto.LiengAction value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengAction = true; result.liengAction_ = value; return this; }
      public Builder SetLiengAction(global::com.velretor.nplay.proto.LiengAction.Builder builderForValue) { PrepareBuilder(); result.hasLiengAction = true; result.liengAction_ = builderForValue.Build(); return this; }
      public Builder SetLiengPotInfo(global::com.velretor.nplay.proto.LiengPotInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengPotInfo = true; result.liengPotInfo_ = value; return this; }
      public Builder SetLiengPotInfo(global::com.velretor.nplay.proto.LiengPotInfo.Builder builderForValue) { PrepareBuilder(); result.hasLiengPotInfo = true; result.liengPotInfo_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Sets the reconnect slot independently of LiengPlaying, so both snapshots can be present at
      /// once.
      /// </summary>
      public Builder SetLiengReconnect(LiengGameReconnect value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengReconnect = true; result.liengReconnect_ = value; return this; }
      public Builder SetLiengReconnect(LiengGameReconnect.Builder builderForValue) { PrepareBuilder(); result.hasLiengReconnect = true; result.liengReconnect_ = builderForValue.Build(); return this; }
      /// <summary>
      /// The last slot follows the same null check and overwrite rules as the others.
      /// </summary>
      public Builder SetLiengMoveMessage(global::com.velretor.nplay.proto.LiengMoveMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLiengMoveMessage = true; result.liengMoveMessage_ = value; return this; }
      public Builder SetLiengMoveMessage(global::com.velretor.nplay.proto.LiengMoveMessage.Builder builderForValue) { PrepareBuilder(); result.hasLiengMoveMessage = true; result.liengMoveMessage_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
