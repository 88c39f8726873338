#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class XiToPlayer : pb::GeneratedMessage<XiToPlayer, XiToPlayer.Builder> {
    /// <summary>
    /// The library uses this accessor table for reflection-style field access, such as generic
    /// printing, merging and equality. The table comes from a static on xito, so each message type
    /// must point at its own entry there, or field lookups would resolve against the wrong
    /// descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiToPlayer, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToPlayer__FieldAccessorTable; } }
    /// <summary>
    /// Each scalar field has a bool flag beside its value. Only the builder setter turns the flag
    /// on, and the getter returns the value whether or not the flag is set. For example, an unset
    /// UserId and SetUserId(0) both read back as 0; only HasUserId (false versus true) tells them
    /// apart.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// The value starts as the empty string rather than null, so UserName never returns null even
    /// when HasUserName is false. Readers that need to tell "not sent" from "sent empty" must check
    /// HasUserName.
    /// </summary>
    private bool hasUserName; private string userName_ = "";
    public bool HasUserName { get { return hasUserName; } }
    public string UserName { get { return userName_; } }
    private bool hasPosition; private int position_;
    public bool HasPosition { get { return hasPosition; } }
    public int Position { get { return position_; } }
    /// <summary>
    /// Stack and Betmoney are 32-bit ints here, while the result, action and pot messages further
    /// down carry money as long. A value above 2147483647 fits those fields but cannot be set here.
    /// </summary>
    private bool hasStack; private int stack_;
    public bool HasStack { get { return hasStack; } }
    public int Stack { get { return stack_; } }
    private bool hasBetmoney; private int betmoney_;
    public bool HasBetmoney { get { return hasBetmoney; } }
    public int Betmoney { get { return betmoney_; } }
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    public int Status { get { return status_; } }
    /// <summary>
    /// A repeated field holds zero or more card ids, in the order they were added. Duplicates are
    /// kept, and an untouched list reads as Count 0 rather than null.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Callers get a read-only wrapper over the internal list, so the message cannot be changed
    /// through this property. The only way to add entries is the builder's AddListCardId or
    /// AddRangeListCardId.
    /// </summary>
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    /// <summary>
    /// The index must be in the range 0 to ListCardIdCount minus 1. The list indexer rejects
    /// anything outside that range, so read ListCardIdCount before looping.
    /// </summary>
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToPlayer, Builder> {
      /// <summary>
      /// Every setter keeps the same order: PrepareBuilder first, then the presence flag, then the
      /// value, then return this. Setting a field twice keeps only the last value, and the flag
      /// stays true.
      /// </summary>
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// A null argument is rejected by ThrowIfNull before PrepareBuilder runs or any field is
      /// touched. A failed call therefore leaves both the flag and the previous name unchanged.
      /// </summary>
      public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
      public Builder SetPosition(int value) { PrepareBuilder(); result.hasPosition = true; result.position_ = value; return this; }
      public Builder SetStack(int value) { PrepareBuilder(); result.hasStack = true; result.stack_ = value; return this; }
      public Builder SetBetmoney(int value) { PrepareBuilder(); result.hasBetmoney = true; result.betmoney_ = value; return this; }
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      /// <summary>
      /// Adds one id to the end of the list and never replaces an entry. Calling it twice with 12
      /// leaves two 12s in ListCardIdList.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Adds all of values, in enumeration order, after any ids already added. There is no method
      /// here to remove or reset entries, so callers must build the intended sequence in one pass.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class XiToStartGame : pb::GeneratedMessage<XiToStartGame, XiToStartGame.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToStartGame, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToStartGame__FieldAccessorTable; } }
    /// <summary>
    /// TimeLimit is a plain int with its own presence flag. A message that never had it set still
    /// reads 0, so a reader must check HasTimeLimit before treating it as a real limit.
    /// </summary>
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// The list holds XiToStartGame.Types.Player, the nested type below, which is a different type
    /// from the top-level XiToPlayer. Code that converts between the two must copy UserId and the
    /// card ids field by field.
    /// </summary>
    private pbc::PopsicleList<XiToStartGame.Types.Player> player_ = new pbc::PopsicleList<XiToStartGame.Types.Player>();
    public scg::IList<XiToStartGame.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
    public int PlayerCount { get { return player_.Count; } }
    public XiToStartGame.Types.Player GetPlayer(int index) { return player_[index]; }
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        /// <summary>
        /// This nested type has its own accessor-table entry on xito. It must stay distinct from
        /// XiToPlayer's entry, because the two types have different field sets.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToStartGame_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// IsPlay is a bool with a separate presence flag. When the flag is false IsPlay reads
        /// false, which looks the same as an explicit SetIsPlay(false), so only HasIsPlay separates
        /// the two.
        /// </summary>
        private bool hasIsPlay; private bool isPlay_;
        public bool HasIsPlay { get { return hasIsPlay; } }
        public bool IsPlay { get { return isPlay_; } }
        /// <summary>
        /// This card-id list belongs to each Player entry, so a start-game message with three
        /// players carries three independent lists.
        /// </summary>
        private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
        public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
        public int ListCardIdCount { get { return listCardId_.Count; } }
        public int GetListCardId(int index) { return listCardId_[index]; }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          /// <summary>
          /// Like the int setters, this sets HasIsPlay to true even when value is false. After
          /// SetIsPlay(false), HasIsPlay is true and IsPlay is false.
          /// </summary>
          public Builder SetIsPlay(bool value) { PrepareBuilder(); result.hasIsPlay = true; result.isPlay_ = value; return this; }
          public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
          public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToStartGame, Builder> {
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      /// <summary>
      /// Rejects a null player before PrepareBuilder runs, so the list never gains a null entry
      /// through this overload.
      /// </summary>
      public Builder AddPlayer(XiToStartGame.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      /// <summary>
      /// Calls Build on the given sub-builder at this moment and appends the message it returns. A
      /// null builderForValue fails on the Build call after PrepareBuilder has already run, unlike
      /// the other overload, which checks first.
      /// </summary>
      public Builder AddPlayer(XiToStartGame.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends every player from values after those already added, in enumeration order, so the
      /// player order on the wire follows the order of these calls.
      /// </summary>
      public Builder AddRangePlayer(scg::IEnumerable<XiToStartGame.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class XiToFlop : pb::GeneratedMessage<XiToFlop, XiToFlop.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToFlop, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToFlop__FieldAccessorTable; } }
    /// <summary>
    /// Each entry pairs one user id with one card id. A round that hands two cards to the same user
    /// therefore needs two entries, and nothing here groups entries by user.
    /// </summary>
    private pbc::PopsicleList<XiToFlop.Types.ListXiToPlayer> listXiToPlayer_ = new pbc::PopsicleList<XiToFlop.Types.ListXiToPlayer>();
    public scg::IList<XiToFlop.Types.ListXiToPlayer> ListXiToPlayerList { get { return pbc::Lists.AsReadOnly(listXiToPlayer_); } }
    public int ListXiToPlayerCount { get { return listXiToPlayer_.Count; } }
    public XiToFlop.Types.ListXiToPlayer GetListXiToPlayer(int index) { return listXiToPlayer_[index]; }
    public static partial class Types {
      public sealed partial class ListXiToPlayer : pb::GeneratedMessage<ListXiToPlayer, ListXiToPlayer.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<ListXiToPlayer, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToFlop_ListXiToPlayer__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// CardId is a single int with a presence flag, not a list. Unlike XiToPlayer's ListCardId,
        /// an entry can only carry one card.
        /// </summary>
        private bool hasCardId; private int cardId_;
        public bool HasCardId { get { return hasCardId; } }
        public int CardId { get { return cardId_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<ListXiToPlayer, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          /// <summary>
          /// Chaining works as in the other builders, for example new entry builder then
          /// SetUserId(3).SetCardId(41), then pass the builder to AddListXiToPlayer.
          /// </summary>
          public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToFlop, Builder> {
      public Builder AddListXiToPlayer(XiToFlop.Types.ListXiToPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listXiToPlayer_.Add(value); return this; }
      /// <summary>
      /// The entry builder is built when this call runs, so the appended entry holds whatever
      /// fields were set on it up to this call.
      /// </summary>
      public Builder AddListXiToPlayer(XiToFlop.Types.ListXiToPlayer.Builder builderForValue) { PrepareBuilder(); result.listXiToPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListXiToPlayer(scg::IEnumerable<XiToFlop.Types.ListXiToPlayer> values) { PrepareBuilder(); result.listXiToPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class XiToJoinRoomSuccess : pb::GeneratedMessage<XiToJoinRoomSuccess, XiToJoinRoomSuccess.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToJoinRoomSuccess, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToJoinRoomSuccess__FieldAccessorTable; } }
    /// <summary>
    /// The join message carries only a list of full XiToPlayer records and no scalar fields. An
    /// empty room is sent as ListPlayerCount 0.
    /// </summary>
    private pbc::PopsicleList<XiToPlayer> listPlayer_ = new pbc::PopsicleList<XiToPlayer>();
    public scg::IList<XiToPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public XiToPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToJoinRoomSuccess, Builder> {
      /// <summary>
      /// Players are appended in call order; the list has no key, so adding the same player twice
      /// gives two entries.
      /// </summary>
      public Builder AddListPlayer(XiToPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      public Builder AddListPlayer(XiToPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListPlayer(scg::IEnumerable<XiToPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class XiToStopGameResponse : pb::GeneratedMessage<XiToStopGameResponse, XiToStopGameResponse.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToStopGameResponse, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToStopGameResponse__FieldAccessorTable; } }
    /// <summary>
    /// Bundles one user's id, status code, card ids and an XiToType value, each scalar with its own
    /// presence flag.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    public int Status { get { return status_; } }
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    /// <summary>
    /// XiToType is stored as a plain int, not an enum, so any int value can be set and read back
    /// unchanged.
    /// </summary>
    private bool hasXiToType; private int xiToType_;
    public bool HasXiToType { get { return hasXiToType; } }
    public int XiToType { get { return xiToType_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToStopGameResponse, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Sits after the card-list methods in the builder but works like every other scalar setter:
      /// it sets HasXiToType and stores the value.
      /// </summary>
      public Builder SetXiToType(int value) { PrepareBuilder(); result.hasXiToType = true; result.xiToType_ = value; return this; }
    }
  }

  public sealed partial class XiToNextTurn : pb::GeneratedMessage<XiToNextTurn, XiToNextTurn.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToNextTurn, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToNextTurn__FieldAccessorTable; } }
    /// <summary>
    /// CurrentUserId and NextUserId are independent fields. Nothing here requires them to differ or
    /// both to be set, so a reader should check each Has flag.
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
    /// Action is a repeated int list, so a turn can offer several action codes. For example, adding
    /// 1, 2 and 4 gives ActionCount 3 in that order.
    /// </summary>
    private pbc::PopsicleList<int> action_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ActionList { get { return pbc::Lists.AsReadOnly(action_); } }
    public int ActionCount { get { return action_.Count; } }
    public int GetAction(int index) { return action_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToNextTurn, Builder> {
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder AddAction(int value) { PrepareBuilder(); result.action_.Add(value); return this; }
      /// <summary>
      /// Appends all codes from values after any already added, keeping duplicates.
      /// </summary>
      public Builder AddRangeAction(scg::IEnumerable<int> values) { PrepareBuilder(); result.action_.Add(values); return this; }
    }
  }

  public sealed partial class XiToGamePlaying : pb::GeneratedMessage<XiToGamePlaying, XiToGamePlaying.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToGamePlaying, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToGamePlaying__FieldAccessorTable; } }
    /// <summary>
    /// TimeRemain and TimeLimit are separate ints, so a reader can get the elapsed time as
    /// TimeLimit minus TimeRemain. For example, a limit of 20 and 8 remaining means 12 have passed.
    /// Neither value is checked against the other.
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
    /// The full player list uses the same XiToPlayer record as the join message, so stack, bet and
    /// status for every seat travel in one snapshot.
    /// </summary>
    private pbc::PopsicleList<XiToPlayer> listPlayer_ = new pbc::PopsicleList<XiToPlayer>();
    public scg::IList<XiToPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public XiToPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToGamePlaying, Builder> {
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Null players are rejected before any change; the builder overload below builds its
      /// argument when called.
      /// </summary>
      public Builder AddListPlayer(XiToPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      public Builder AddListPlayer(XiToPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListPlayer(scg::IEnumerable<XiToPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class XiToGameReconnect : pb::GeneratedMessage<XiToGameReconnect, XiToGameReconnect.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToGameReconnect, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToGameReconnect__FieldAccessorTable; } }
    /// <summary>
    /// The reconnect message repeats the playing snapshot's timing, current user and player list
    /// fields, and adds an Action list. A client restoring a game can therefore rebuild both the
    /// table and the offered actions from one message.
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
    private pbc::PopsicleList<XiToPlayer> listPlayer_ = new pbc::PopsicleList<XiToPlayer>();
    public scg::IList<XiToPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public XiToPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    /// <summary>
    /// Holds the action codes offered at the moment of reconnect, like XiToNextTurn's Action list.
    /// An empty list reads as ActionCount 0.
    /// </summary>
    private pbc::PopsicleList<int> action_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ActionList { get { return pbc::Lists.AsReadOnly(action_); } }
    public int ActionCount { get { return action_.Count; } }
    public int GetAction(int index) { return action_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToGameReconnect, Builder> {
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Follows the same null check and append order as the other player lists, so player order in
      /// the snapshot is the order of these calls.
      /// </summary>
      public Builder AddListPlayer(XiToPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      public Builder AddListPlayer(XiToPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListPlayer(scg::IEnumerable<XiToPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
      public Builder AddAction(int value) { PrepareBuilder(); result.action_.Add(value); return this; }
      /// <summary>
      /// Adds action codes after the players. The two lists are independent, so the calls can come
      /// in any order.
      /// </summary>
      public Builder AddRangeAction(scg::IEnumerable<int> values) { PrepareBuilder(); result.action_.Add(values); return this; }
    }
  }

  public sealed partial class XiToMoveMessage : pb::GeneratedMessage<XiToMoveMessage, XiToMoveMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToMoveMessage, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToMoveMessage__FieldAccessorTable; } }
    /// <summary>
    /// A move carries a single CardId, a list of card ids and a separate HideCardId, each with its
    /// own presence. A reader must use HasCardId and HasHideCardId rather than comparing against 0,
    /// since 0 is also the unset value.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasCardId; private int cardId_;
    public bool HasCardId { get { return hasCardId; } }
    public int CardId { get { return cardId_; } }
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    private bool hasHideCardId; private int hideCardId_;
    public bool HasHideCardId { get { return hasHideCardId; } }
    public int HideCardId { get { return hideCardId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToMoveMessage, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Sets HideCardId and its flag without touching CardId or the list, so a move can carry a
      /// hidden card, a shown card, both or neither.
      /// </summary>
      public Builder SetHideCardId(int value) { PrepareBuilder(); result.hasHideCardId = true; result.hideCardId_ = value; return this; }
    }
  }

  public sealed partial class XiToBetMoneyInfo : pb::GeneratedMessage<XiToBetMoneyInfo, XiToBetMoneyInfo.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToBetMoneyInfo, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToBetMoneyInfo__FieldAccessorTable; } }
    /// <summary>
    /// Minimum and maximum bet are plain ints. The builder does not compare them, so a message can
    /// carry MinMoney greater than MaxMoney, and a reader that relies on the range must check it.
    /// </summary>
    private bool hasMinMoney; private int minMoney_;
    public bool HasMinMoney { get { return hasMinMoney; } }
    public int MinMoney { get { return minMoney_; } }
    private bool hasMaxMoney; private int maxMoney_;
    public bool HasMaxMoney { get { return hasMaxMoney; } }
    public int MaxMoney { get { return maxMoney_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToBetMoneyInfo, Builder> {
      public Builder SetMinMoney(int value) { PrepareBuilder(); result.hasMinMoney = true; result.minMoney_ = value; return this; }
      /// <summary>
      /// Setting only MaxMoney leaves HasMinMoney false and MinMoney reading 0.
      /// </summary>
      public Builder SetMaxMoney(int value) { PrepareBuilder(); result.hasMaxMoney = true; result.maxMoney_ = value; return this; }
    }
  }

  public sealed partial class XiToHand : pb::GeneratedMessage<XiToHand, XiToHand.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToHand, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToHand__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// TypeXiToHand is an int code for the hand kind and Desc carries its text. The two are set
    /// separately, so nothing keeps them in step.
    /// </summary>
    private bool hasTypeXiToHand; private int typeXiToHand_;
    public bool HasTypeXiToHand { get { return hasTypeXiToHand; } }
    public int TypeXiToHand { get { return typeXiToHand_; } }
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// ResultCards is an ordered list of card ids for the hand. Its length is not fixed here, so
    /// readers should use ResultCardsCount rather than assume a size.
    /// </summary>
    private pbc::PopsicleList<int> resultCards_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ResultCardsList { get { return pbc::Lists.AsReadOnly(resultCards_); } }
    public int ResultCardsCount { get { return resultCards_.Count; } }
    public int GetResultCards(int index) { return resultCards_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToHand, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetTypeXiToHand(int value) { PrepareBuilder(); result.hasTypeXiToHand = true; result.typeXiToHand_ = value; return this; }
      /// <summary>
      /// Desc must be non-null; pass an empty string to send an empty description, which also sets
      /// HasDesc to true.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      public Builder AddResultCards(int value) { PrepareBuilder(); result.resultCards_.Add(value); return this; }
      public Builder AddRangeResultCards(scg::IEnumerable<int> values) { PrepareBuilder(); result.resultCards_.Add(values); return this; }
    }
  }

  public sealed partial class ResultXiToPlayer : pb::GeneratedMessage<ResultXiToPlayer, ResultXiToPlayer.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<ResultXiToPlayer, Builder> InternalFieldAccessors { get { return xito.internal__static_ResultXiToPlayer__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// A result entry keeps two card lists: HoldCard and ResultCards. They are filled by separate
    /// builder methods and are not compared with each other.
    /// </summary>
    private pbc::PopsicleList<int> holdCard_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HoldCardList { get { return pbc::Lists.AsReadOnly(holdCard_); } }
    public int HoldCardCount { get { return holdCard_.Count; } }
    public int GetHoldCard(int index) { return holdCard_[index]; }
    private bool hasTypeXiToHand; private int typeXiToHand_;
    public bool HasTypeXiToHand { get { return hasTypeXiToHand; } }
    public int TypeXiToHand { get { return typeXiToHand_; } }
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// Money and TotalMoney are 64-bit, so a value such as 5000000000 can be carried here, unlike
    /// the int stack fields in XiToPlayer.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasTotalMoney; private long totalMoney_;
    public bool HasTotalMoney { get { return hasTotalMoney; } }
    public long TotalMoney { get { return totalMoney_; } }
    private pbc::PopsicleList<int> resultCards_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ResultCardsList { get { return pbc::Lists.AsReadOnly(resultCards_); } }
    public int ResultCardsCount { get { return resultCards_.Count; } }
    public int GetResultCards(int index) { return resultCards_[index]; }
    /// <summary>
    /// An unset rank reads as EnumUserRankWin.rank_1, not as a neutral value. A reader that treats
    /// RankPlayer as meaningful without checking HasRankPlayer would see every unranked player as
    /// rank_1.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ResultXiToPlayer, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder AddHoldCard(int value) { PrepareBuilder(); result.holdCard_.Add(value); return this; }
      public Builder AddRangeHoldCard(scg::IEnumerable<int> values) { PrepareBuilder(); result.holdCard_.Add(values); return this; }
      public Builder SetTypeXiToHand(int value) { PrepareBuilder(); result.hasTypeXiToHand = true; result.typeXiToHand_ = value; return this; }
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
      public Builder AddResultCards(int value) { PrepareBuilder(); result.resultCards_.Add(value); return this; }
      public Builder AddRangeResultCards(scg::IEnumerable<int> values) { PrepareBuilder(); result.resultCards_.Add(values); return this; }
      /// <summary>
      /// The enum is stored as given and sets HasRankPlayer to true, including when the value
      /// equals the rank_1 default.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
    }
  }

  public sealed partial class XiToResult : pb::GeneratedMessage<XiToResult, XiToResult.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToResult, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToResult__FieldAccessorTable; } }
    /// <summary>
    /// WinnerID is a single int beside the per-player result list. The builder does not check that
    /// it matches any UserId in ResultXiToPlayerList.
    /// </summary>
    private bool hasWinnerID; private int winnerID_;
    public bool HasWinnerID { get { return hasWinnerID; } }
    public int WinnerID { get { return winnerID_; } }
    /// <summary>
    /// Entries use the top-level ResultXiToPlayer type, written with a fully qualified name, so
    /// each player's cards, hand type, money and rank travel with the result.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.ResultXiToPlayer> resultXiToPlayer_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.ResultXiToPlayer>();
    public scg::IList<global::com.velretor.nplay.proto.ResultXiToPlayer> ResultXiToPlayerList { get { return pbc::Lists.AsReadOnly(resultXiToPlayer_); } }
    public int ResultXiToPlayerCount { get { return resultXiToPlayer_.Count; } }
    public global::com.velretor.nplay.proto.ResultXiToPlayer GetResultXiToPlayer(int index) { return resultXiToPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToResult, Builder> {
      public Builder SetWinnerID(int value) { PrepareBuilder(); result.hasWinnerID = true; result.winnerID_ = value; return this; }
      /// <summary>
      /// A null entry is rejected before PrepareBuilder, so the results list never holds null
      /// through this overload.
      /// </summary>
      public Builder AddResultXiToPlayer(global::com.velretor.nplay.proto.ResultXiToPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.resultXiToPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the given ResultXiToPlayer builder on the spot and appends the result, keeping call
      /// order as the order of results.
      /// </summary>
      public Builder AddResultXiToPlayer(global::com.velretor.nplay.proto.ResultXiToPlayer.Builder builderForValue) { PrepareBuilder(); result.resultXiToPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeResultXiToPlayer(scg::IEnumerable<global::com.velretor.nplay.proto.ResultXiToPlayer> values) { PrepareBuilder(); result.resultXiToPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class XiToAction : pb::GeneratedMessage<XiToAction, XiToAction.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToAction, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToAction__FieldAccessorTable; } }
    /// <summary>
    /// An action record holds a user id, a text description and two long amounts. The four fields
    /// are set independently, so any subset may be present.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasTotalMoney; private long totalMoney_;
    public bool HasTotalMoney { get { return hasTotalMoney; } }
    public long TotalMoney { get { return totalMoney_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToAction, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      /// <summary>
      /// Money and TotalMoney are set by separate calls. The builder does not derive one from the
      /// other, so a caller must supply both if both are meant to be read.
      /// </summary>
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
    }
  }

  public sealed partial class XiToPotInfo : pb::GeneratedMessage<XiToPotInfo, XiToPotInfo.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToPotInfo, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToPotInfo__FieldAccessorTable; } }
    /// <summary>
    /// Pot amount and last raise are both long with their own presence flags. A reader seeing
    /// LastRaise 0 cannot tell "no raise" from "not sent" without HasLastRaise.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasLastRaise; private long lastRaise_;
    public bool HasLastRaise { get { return hasLastRaise; } }
    public long LastRaise { get { return lastRaise_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToPotInfo, Builder> {
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetLastRaise(long value) { PrepareBuilder(); result.hasLastRaise = true; result.lastRaise_ = value; return this; }
    }
  }

  public sealed partial class XiToShowUpdateMoney : pb::GeneratedMessage<XiToShowUpdateMoney, XiToShowUpdateMoney.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToShowUpdateMoney, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToShowUpdateMoney__FieldAccessorTable; } }
    /// <summary>
    /// Carries a description, a long amount and the user it applies to. The amount is a signed
    /// long, so a negative value can be set and read back unchanged.
    /// </summary>
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    private bool hasValue; private long value_;
    /// <summary>
    /// HasValue here is the presence flag of the Value field, a plain bool property on this message
    /// unrelated to nullable types.
    /// </summary>
    public bool HasValue { get { return hasValue; } }
    public long Value { get { return value_; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToShowUpdateMoney, Builder> {
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      /// <summary>
      /// Sets Value and marks HasValue true, including for 0, so a zero change can be sent
      /// explicitly.
      /// </summary>
      public Builder SetValue(long value) { PrepareBuilder(); result.hasValue = true; result.value_ = value; return this; }
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    }
  }

  public sealed partial class TipDealerResponse : pb::GeneratedMessage<TipDealerResponse, TipDealerResponse.Builder> {
    /// <summary>
    /// Reports one user's tip amount as a long plus a description string. Desc starts as the empty
    /// string, so it is never null.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TipDealerResponse, Builder> InternalFieldAccessors { get { return xito.internal__static_TipDealerResponse__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TipDealerResponse, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      /// <summary>
      /// Rejects null before any change; the existing description stays unchanged if this call
      /// throws.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
    }
  }

  public sealed partial class XiToMessage : pb::GeneratedMessage<XiToMessage, XiToMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<XiToMessage, Builder> InternalFieldAccessors { get { return xito.internal__static_XiToMessage__FieldAccessorTable; } }
    /// <summary>
    /// Command defaults to XiToCommand.XITO_RAISE_MONEY when never set. A reader that switches on
    /// Command without checking HasCommand would treat an envelope without a command as that
    /// command.
    /// </summary>
    private bool hasCommand; private XiToCommand command_ = XiToCommand.XITO_RAISE_MONEY;
    public bool HasCommand { get { return hasCommand; } }
    public XiToCommand Command { get { return command_; } }
    /// <summary>
    /// Each payload slot is a field that may be null, plus a presence flag set only by its builder
    /// setters. More than one slot can be set on the same envelope, since no setter clears the
    /// others.
    /// </summary>
    private bool hasXiToResult; private global::com.velretor.nplay.proto.XiToResult xiToResult_;
    public bool HasXiToResult { get { return hasXiToResult; } }
    /// <summary>
    /// The getter falls back to XiToResult.DefaultInstance when the slot is null, so callers never
    /// get null. An empty slot reads as a result with WinnerID 0 and no entries, and only
    /// HasXiToResult shows whether one was sent.
    /// </summary>
    public global::com.velretor.nplay.proto.XiToResult XiToResult { get { return xiToResult_ ?? global::com.velretor.nplay.proto.XiToResult.DefaultInstance; } }
    private bool hasXiToNextTurn; private global::com.velretor.nplay.proto.XiToNextTurn xiToNextTurn_;
    public bool HasXiToNextTurn { get { return hasXiToNextTurn; } }
    public global::com.velretor.nplay.proto.XiToNextTurn XiToNextTurn { get { return xiToNextTurn_ ?? global::com.velretor.nplay.proto.XiToNextTurn.DefaultInstance; } }
    private bool hasXiToHand; private global::com.velretor.nplay.proto.XiToHand xiToHand_;
    public bool HasXiToHand { get { return hasXiToHand; } }
    public global::com.velretor.nplay.proto.XiToHand XiToHand { get { return xiToHand_ ?? global::com.velretor.nplay.proto.XiToHand.DefaultInstance; } }
    private bool hasXiToStartGame; private global::com.velretor.nplay.proto.XiToStartGame xiToStartGame_;
    public bool HasXiToStartGame { get { return hasXiToStartGame; } }
    public global::com.velretor.nplay.proto.XiToStartGame XiToStartGame { get { return xiToStartGame_ ?? global::com.velretor.nplay.proto.XiToStartGame.DefaultInstance; } }
    private bool hasXiToShowUpdateMoney; private global::com.velretor.nplay.proto.XiToShowUpdateMoney xiToShowUpdateMoney_;
    public bool HasXiToShowUpdateMoney { get { return hasXiToShowUpdateMoney; } }
    public global::com.velretor.nplay.proto.XiToShowUpdateMoney XiToShowUpdateMoney { get { return xiToShowUpdateMoney_ ?? global::com.velretor.nplay.proto.XiToShowUpdateMoney.DefaultInstance; } }
    /// <summary>
    /// Money is a long scalar on the envelope itself, separate from any amounts inside the
    /// payloads, with its own HasMoney flag.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasXiToStopGameResponse; private global::com.velretor.nplay.proto.XiToStopGameResponse xiToStopGameResponse_;
    public bool HasXiToStopGameResponse { get { return hasXiToStopGameResponse; } }
    public global::com.velretor.nplay.proto.XiToStopGameResponse XiToStopGameResponse { get { return xiToStopGameResponse_ ?? global::com.velretor.nplay.proto.XiToStopGameResponse.DefaultInstance; } }
    /// <summary>
    /// The slot is named XiToPlaying but holds an XiToGamePlaying, and the getter falls back to
    /// that type's default instance when unset.
    /// </summary>
    private bool hasXiToPlaying; private XiToGamePlaying xiToPlaying_;
    public bool HasXiToPlaying { get { return hasXiToPlaying; } }
    public XiToGamePlaying XiToPlaying { get { return xiToPlaying_ ?? XiToGamePlaying.DefaultInstance; } }
    private bool hasXiToJoinRoomSuccess; private global::com.velretor.nplay.proto.XiToJoinRoomSuccess xiToJoinRoomSuccess_;
    public bool HasXiToJoinRoomSuccess { get { return hasXiToJoinRoomSuccess; } }
    public global::com.velretor.nplay.proto.XiToJoinRoomSuccess XiToJoinRoomSuccess { get { return xiToJoinRoomSuccess_ ?? global::com.velretor.nplay.proto.XiToJoinRoomSuccess.DefaultInstance; } }
    private bool hasXiToMoveMessage; private global::com.velretor.nplay.proto.XiToMoveMessage xiToMoveMessage_;
    public bool HasXiToMoveMessage { get { return hasXiToMoveMessage; } }
    public global::com.velretor.nplay.proto.XiToMoveMessage XiToMoveMessage { get { return xiToMoveMessage_ ?? global::com.velretor.nplay.proto.XiToMoveMessage.DefaultInstance; } }
    private bool hasXiToAction; private global::com.velretor.nplay.proto.XiToAction xiToAction_;
    public bool HasXiToAction { get { return hasXiToAction; } }
    public global::com.velretor.nplay.proto.XiToAction XiToAction { get { return xiToAction_ ?? global::com.velretor.nplay.proto.XiToAction.DefaultInstance; } }
    private bool hasXiToFlop; private global::com.velretor.nplay.proto.XiToFlop xiToFlop_;
    public bool HasXiToFlop { get { return hasXiToFlop; } }
    public global::com.velretor.nplay.proto.XiToFlop XiToFlop { get { return xiToFlop_ ?? global::com.velretor.nplay.proto.XiToFlop.DefaultInstance; } }
    private bool hasXiToPotInfo; private global::com.velretor.nplay.proto.XiToPotInfo xiToPotInfo_;
    public bool HasXiToPotInfo { get { return hasXiToPotInfo; } }
    public global::com.velretor.nplay.proto.XiToPotInfo XiToPotInfo { get { return xiToPotInfo_ ?? global::com.velretor.nplay.proto.XiToPotInfo.DefaultInstance; } }
    /// <summary>
    /// The reconnect slot is named XiToReconnect and holds an XiToGameReconnect. When it is absent
    /// the getter returns that type's default instance, which has an empty player list and action
    /// list.
    /// </summary>
    private bool hasXiToReconnect; private XiToGameReconnect xiToReconnect_;
    public bool HasXiToReconnect { get { return hasXiToReconnect; } }
    public XiToGameReconnect XiToReconnect { get { return xiToReconnect_ ?? XiToGameReconnect.DefaultInstance; } }
    /// <summary>
    /// The tip slot holds a TipDealerResponse under the name XiToTipDealerResponse and falls back
    /// to that type's default instance, so Desc reads as the empty string when unset.
    /// </summary>
    private bool hasXiToTipDealerResponse; private TipDealerResponse xiToTipDealerResponse_;
    public bool HasXiToTipDealerResponse { get { return hasXiToTipDealerResponse; } }
    public TipDealerResponse XiToTipDealerResponse { get { return xiToTipDealerResponse_ ?? TipDealerResponse.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiToMessage, Builder> {
      /// <summary>
      /// Sets the command only. It does not set or clear any payload, so a caller must attach the
      /// matching payload with its own setter.
      /// </summary>
      public Builder SetCommand(XiToCommand value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      /// <summary>
      /// The message overload rejects null before touching the builder. To leave a slot empty, do
      /// not call its setter, since passing null fails.
      /// </summary>
      public Builder SetXiToResult(global::com.velretor.nplay.proto.XiToResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToResult = true; result.xiToResult_ = value; return this; }
      /// <summary>
      /// The builder overload calls Build on the sub-builder at once and stores the message it
      /// returns. A chain such as SetCommand(c).SetXiToResult(resultBuilder) thus captures the
      /// result's fields as they are at this call.
      /// </summary>
      public Builder SetXiToResult(global::com.velretor.nplay.proto.XiToResult.Builder builderForValue) { PrepareBuilder(); result.hasXiToResult = true; result.xiToResult_ = builderForValue.Build(); return this; }
      public Builder SetXiToNextTurn(global::com.velretor.nplay.proto.XiToNextTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToNextTurn = true; result.xiToNextTurn_ = value; return this; }
      public Builder SetXiToNextTurn(global::com.velretor.nplay.proto.XiToNextTurn.Builder builderForValue) { PrepareBuilder(); result.hasXiToNextTurn = true; result.xiToNextTurn_ = builderForValue.Build(); return this; }
      public Builder SetXiToHand(global::com.velretor.nplay.proto.XiToHand value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToHand = true; result.xiToHand_ = value; return this; }
      public Builder SetXiToHand(global::com.velretor.nplay.proto.XiToHand.Builder builderForValue) { PrepareBuilder(); result.hasXiToHand = true; result.xiToHand_ = builderForValue.Build(); return this; }
      public Builder SetXiToStartGame(global::com.velretor.nplay.proto.XiToStartGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToStartGame = true; result.xiToStartGame_ = value; return this; }
      public Builder SetXiToStartGame(global::com.velretor.nplay.proto.XiToStartGame.Builder builderForValue) { PrepareBuilder(); result.hasXiToStartGame = true; result.xiToStartGame_ = builderForValue.Build(); return this; }
      public Builder SetXiToShowUpdateMoney(global::com.velretor.nplay.proto.XiToShowUpdateMoney value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToShowUpdateMoney = true; result.xiToShowUpdateMoney_ = value; return this; }
      public Builder SetXiToShowUpdateMoney(global::com.velretor.nplay.proto.XiToShowUpdateMoney.Builder builderForValue) { PrepareBuilder(); result.hasXiToShowUpdateMoney = true; result.xiToShowUpdateMoney_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Sets the envelope's own long Money and its flag. It does not change any amount inside an
      /// attached payload.
      /// </summary>
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetXiToStopGameResponse(global::com.velretor.nplay.proto.XiToStopGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToStopGameResponse = true; result.xiToStopGameResponse_ = value; return this; }
      public Builder SetXiToStopGameResponse(global::com.velretor.nplay.proto.XiToStopGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasXiToStopGameResponse = true; result.xiToStopGameResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Takes an XiToGamePlaying even though the method is named SetXiToPlaying. The flag and
      /// field it sets are hasXiToPlaying and xiToPlaying_.
      /// </summary>
      public Builder SetXiToPlaying(XiToGamePlaying value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToPlaying = true; result.xiToPlaying_ = value; return this; }
      public Builder SetXiToPlaying(XiToGamePlaying.Builder builderForValue) { PrepareBuilder(); result.hasXiToPlaying = true; result.xiToPlaying_ = builderForValue.Build(); return this; }
      public Builder SetXiToJoinRoomSuccess(global::com.velretor.nplay.proto.XiToJoinRoomSuccess value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToJoinRoomSuccess = true; result.xiToJoinRoomSuccess_ = value; return this; }
      public Builder SetXiToJoinRoomSuccess(global::com.velretor.nplay.proto.XiToJoinRoomSuccess.Builder builderForValue) { PrepareBuilder(); result.hasXiToJoinRoomSuccess = true; result.xiToJoinRoomSuccess_ = builderForValue.Build(); return this; }
      public Builder SetXiToMoveMessage(global::com.velretor.nplay.proto.XiToMoveMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToMoveMessage = true; result.xiToMoveMessage_ = value; return this; }
      public Builder SetXiToMoveMessage(global::com.velretor.nplay.proto.XiToMoveMessage.Builder builderForValue) { PrepareBuilder(); result.hasXiToMoveMessage = true; result.xiToMoveMessage_ = builderForValue.Build(); return this; }
      public Builder SetXiToAction(global::com.velretor.nplay.proto.XiToAction value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToAction = true; result.xiToAction_ = value; return this; }
      public Builder SetXiToAction(global::com.velretor.nplay.proto.XiToAction.Builder builderForValue) { PrepareBuilder(); result.hasXiToAction = true; result.xiToAction_ = builderForValue.Build(); return this; }
      public Builder SetXiToFlop(global::com.velretor.nplay.proto.XiToFlop value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToFlop = true; result.xiToFlop_ = value; return this; }
      public Builder SetXiToFlop(global::com.velretor.nplay.proto.XiToFlop.Builder builderForValue) { PrepareBuilder(); result.hasXiToFlop = true; result.xiToFlop_ = builderForValue.Build(); return this; }
      public Builder SetXiToPotInfo(global::com.velretor.nplay.proto.XiToPotInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToPotInfo = true; result.xiToPotInfo_ = value; return this; }
      public Builder SetXiToPotInfo(global::com.velretor.nplay.proto.XiToPotInfo.Builder builderForValue) { PrepareBuilder(); result.hasXiToPotInfo = true; result.xiToPotInfo_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Attaches a reconnect snapshot after rejecting null. Setting it again replaces the earlier
      /// snapshot, and the flag stays true.
      /// </summary>
      public Builder SetXiToReconnect(XiToGameReconnect value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToReconnect = true; result.xiToReconnect_ = value; return this; }
      public Builder SetXiToReconnect(XiToGameReconnect.Builder builderForValue) { PrepareBuilder(); result.hasXiToReconnect = true; result.xiToReconnect_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Attaches a tip response; like the other slots it is independent of Command and of the
      /// other payloads.
      /// </summary>
      public Builder SetXiToTipDealerResponse(TipDealerResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiToTipDealerResponse = true; result.xiToTipDealerResponse_ = value; return this; }
      /// <summary>
      /// Builds the given TipDealerResponse builder when called and stores the message it returns,
      /// setting HasXiToTipDealerResponse to true.
      /// </summary>
      public Builder SetXiToTipDealerResponse(TipDealerResponse.Builder builderForValue) { PrepareBuilder(); result.hasXiToTipDealerResponse = true; result.xiToTipDealerResponse_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
