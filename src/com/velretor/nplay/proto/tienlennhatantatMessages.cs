#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

public sealed partial class TienLenNhatAnTatSkipTurn : pb::GeneratedMessage<TienLenNhatAnTatSkipTurn, TienLenNhatAnTatSkipTurn.Builder> {
  /// <summary>
  /// Supplies the base GeneratedMessage with the field accessor table kept on the static
  /// tienlennhatantat class; the runtime uses it to reach fields by descriptor rather than through
  /// the typed properties below.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatSkipTurn, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatSkipTurn__FieldAccessorTable; } }
  /// <summary>
  /// Each scalar field is a pair: the Has flag records whether a setter ran, and the value field
  /// holds the number. Read before any set, HasCurrentUserId is false and CurrentUserId is 0, the
  /// int default.
  /// </summary>
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  /// <summary>
  /// SetNextUserId(0) makes HasNextUserId true while NextUserId stays 0, so only the flag tells an
  /// explicit zero from a field that was never set.
  /// </summary>
  private bool hasNextUserId; private int nextUserId_;
  public bool HasNextUserId { get { return hasNextUserId; } }
  public int NextUserId { get { return nextUserId_; } }
  /// <summary>
  /// IsEndTurn reads false both when unset and when set to false; HasIsEndTurn is the only way to
  /// tell those two cases apart.
  /// </summary>
  private bool hasIsEndTurn; private bool isEndTurn_;
  public bool HasIsEndTurn { get { return hasIsEndTurn; } }
  public bool IsEndTurn { get { return isEndTurn_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatSkipTurn, Builder> {
    /// <summary>
    /// Writes to the message happen only through these builder setters. Each one calls
    /// PrepareBuilder first, then writes to result and returns this, so calls chain, e.g.
    /// SetCurrentUserId(3).SetNextUserId(5).SetIsEndTurn(true). Setting the same field twice keeps
    /// the last value.
    /// </summary>
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
    public Builder SetIsEndTurn(bool value) { PrepareBuilder(); result.hasIsEndTurn = true; result.isEndTurn_ = value; return this; }
  }
}

public sealed partial class TienLenNhatAnTatGamePlaying : pb::GeneratedMessage<TienLenNhatAnTatGamePlaying, TienLenNhatAnTatGamePlaying.Builder> {
  /// <summary>
  /// Same accessor pattern as above, pointing at this message's own entry in the tienlennhatantat
  /// table.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatGamePlaying, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatGamePlaying__FieldAccessorTable; } }
  /// <summary>
  /// TimeRemain and TimeLimit are plain ints with independent Has flags; nothing in this class
  /// checks that TimeRemain stays within TimeLimit or that either is non-negative.
  /// </summary>
  private bool hasTimeRemain; private int timeRemain_;
  public bool HasTimeRemain { get { return hasTimeRemain; } }
  public int TimeRemain { get { return timeRemain_; } }
  private bool hasTimeLimit; private int timeLimit_;
  public bool HasTimeLimit { get { return hasTimeLimit; } }
  public int TimeLimit { get { return timeLimit_; } }
  /// <summary>
  /// PlayerMoveId and CurrentUserId are separate fields; nothing here requires them to match or to
  /// differ.
  /// </summary>
  private bool hasPlayerMoveId; private int playerMoveId_;
  public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
  public int PlayerMoveId { get { return playerMoveId_; } }
  /// <summary>
  /// Repeated field: it starts as an empty list, never null, and has no Has flag, so an absent list
  /// and an empty one look the same, with ListCardIdCount 0.
  /// </summary>
  private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
  /// <summary>
  /// Returns a read-only wrapper over the list, so callers cannot add or remove ids through it;
  /// additions go through the Builder's Add methods.
  /// </summary>
  public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
  public int ListCardIdCount { get { return listCardId_.Count; } }
  /// <summary>
  /// The index must lie from 0 to ListCardIdCount - 1; the list indexer throws outside that range.
  /// </summary>
  public int GetListCardId(int index) { return listCardId_[index]; }
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatGamePlaying, Builder> {
    public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
    public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
    public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
    /// <summary>
    /// Appends one id at the end. Ids stay in call order and duplicates are kept, so adding 7 twice
    /// gives a count of 2.
    /// </summary>
    public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
    /// <summary>
    /// Appends every id from values in enumeration order after any already present, e.g.
    /// AddListCardId(7) then AddRangeListCardId({1, 2}) yields 7, 1, 2.
    /// </summary>
    public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
  }
}

public sealed partial class TienLenNhatAnTatMoveCard : pb::GeneratedMessage<TienLenNhatAnTatMoveCard, TienLenNhatAnTatMoveCard.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatMoveCard, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatMoveCard__FieldAccessorTable; } }
  /// <summary>
  /// Same list layout as in TienLenNhatAnTatGamePlaying: empty by default and exposed only
  /// read-only.
  /// </summary>
  private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
  public int ListCardIdCount { get { return listCardId_.Count; } }
  public int GetListCardId(int index) { return listCardId_[index]; }
  /// <summary>
  /// PlayerMoveId and CurrentUserId carry their own Has flags, so a reader checks each one
  /// separately before trusting the value.
  /// </summary>
  private bool hasPlayerMoveId; private int playerMoveId_;
  public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
  public int PlayerMoveId { get { return playerMoveId_; } }
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatMoveCard, Builder> {
    /// <summary>
    /// Ids are appended in call order; nothing here limits how many are added or compares them with
    /// other messages.
    /// </summary>
    public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
    public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
  }
}

public sealed partial class TienLenNhatAnTatStartGame : pb::GeneratedMessage<TienLenNhatAnTatStartGame, TienLenNhatAnTatStartGame.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatStartGame, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatStartGame__FieldAccessorTable; } }
  /// <summary>
  /// TimeLimit and CurrentUserId follow the flag-plus-value pattern; both read 0 with the flag
  /// false until set.
  /// </summary>
  private bool hasTimeLimit; private int timeLimit_;
  public bool HasTimeLimit { get { return hasTimeLimit; } }
  public int TimeLimit { get { return timeLimit_; } }
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  /// <summary>
  /// The card list is the only repeated field here and starts empty.
  /// </summary>
  private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
  public int ListCardIdCount { get { return listCardId_.Count; } }
  public int GetListCardId(int index) { return listCardId_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatStartGame, Builder> {
    public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    /// <summary>
    /// Ids land in call order; nothing here checks the count or the values.
    /// </summary>
    public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
    public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
  }
}

public sealed partial class TienLenNhatAnTatPlayer : pb::GeneratedMessage<TienLenNhatAnTatPlayer, TienLenNhatAnTatPlayer.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatPlayer, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatPlayer__FieldAccessorTable; } }
  /// <summary>
  /// TienLenNhatAnTatPlayer pairs one player id with that player's card ids, and is stored inside
  /// TienLenNhatAnTatForceFinish, TienLenNhatAnTatShowCard and TienLenNhatAnTatStopGame.
  /// </summary>
  private bool hasPlayerId; private int playerId_;
  public bool HasPlayerId { get { return hasPlayerId; } }
  public int PlayerId { get { return playerId_; } }
  /// <summary>
  /// Starts empty; a player with no cards reads ListCardIdCount 0, the same as one whose list was
  /// never touched.
  /// </summary>
  private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
  public int ListCardIdCount { get { return listCardId_.Count; } }
  public int GetListCardId(int index) { return listCardId_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatPlayer, Builder> {
    /// <summary>
    /// Marks HasPlayerId true even for 0, so a zero id is distinguishable from a missing one only
    /// by the flag.
    /// </summary>
    public Builder SetPlayerId(int value) { PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
    public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
    public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
  }
}

public sealed partial class TienLenNhatAnTatForceFinish : pb::GeneratedMessage<TienLenNhatAnTatForceFinish, TienLenNhatAnTatForceFinish.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatForceFinish, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatForceFinish__FieldAccessorTable; } }
  /// <summary>
  /// CurrentUserId sits beside the player list as its own optional scalar.
  /// </summary>
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  /// <summary>
  /// Repeated message field: holds TienLenNhatAnTatPlayer instances in insertion order and starts
  /// empty.
  /// </summary>
  private pbc::PopsicleList<TienLenNhatAnTatPlayer> listPlayer_ = new pbc::PopsicleList<TienLenNhatAnTatPlayer>();
  public scg::IList<TienLenNhatAnTatPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
  public int ListPlayerCount { get { return listPlayer_.Count; } }
  /// <summary>
  /// Returns the stored player at index, which must be below ListPlayerCount.
  /// </summary>
  public TienLenNhatAnTatPlayer GetListPlayer(int index) { return listPlayer_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatForceFinish, Builder> {
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    /// <summary>
    /// Rejects a null player through ThrowIfNull before PrepareBuilder runs, so a failed call
    /// leaves the list unchanged.
    /// </summary>
    public Builder AddListPlayer(TienLenNhatAnTatPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
    /// <summary>
    /// Calls Build on the given builder at the time of the call and appends the message it returns.
    /// </summary>
    public Builder AddListPlayer(TienLenNhatAnTatPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
    /// <summary>
    /// Appends each player from values in enumeration order after those already present.
    /// </summary>
    public Builder AddRangeListPlayer(scg::IEnumerable<TienLenNhatAnTatPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
  }
}

public sealed partial class TienLenNhatAnTatShowCard : pb::GeneratedMessage<TienLenNhatAnTatShowCard, TienLenNhatAnTatShowCard.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatShowCard, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatShowCard__FieldAccessorTable; } }
  /// <summary>
  /// Holds only a player list, with the same add rules as TienLenNhatAnTatForceFinish: single adds
  /// reject null, and adds from a builder build at call time.
  /// </summary>
  private pbc::PopsicleList<TienLenNhatAnTatPlayer> listPlayer_ = new pbc::PopsicleList<TienLenNhatAnTatPlayer>();
  public scg::IList<TienLenNhatAnTatPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
  public int ListPlayerCount { get { return listPlayer_.Count; } }
  public TienLenNhatAnTatPlayer GetListPlayer(int index) { return listPlayer_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatShowCard, Builder> {
    /// <summary>
    /// Null is rejected before the list changes.
    /// </summary>
    public Builder AddListPlayer(TienLenNhatAnTatPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
    public Builder AddListPlayer(TienLenNhatAnTatPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeListPlayer(scg::IEnumerable<TienLenNhatAnTatPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
  }
}

public sealed partial class TienLenNhatAnTatResult : pb::GeneratedMessage<TienLenNhatAnTatResult, TienLenNhatAnTatResult.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatResult, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatResult__FieldAccessorTable; } }
  /// <summary>
  /// Uses the nested Types.Player, a different type from TienLenNhatAnTatPlayer, which carries
  /// rank, experience and level fields along with card ids.
  /// </summary>
  private pbc::PopsicleList<TienLenNhatAnTatResult.Types.Player> player_ = new pbc::PopsicleList<TienLenNhatAnTatResult.Types.Player>();
  public scg::IList<TienLenNhatAnTatResult.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public TienLenNhatAnTatResult.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      /// <summary>
      /// Points at its own accessor table entry, named after the enclosing TienLenNhatAnTatResult.
      /// </summary>
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatResult_Player__FieldAccessorTable; } }
      /// <summary>
      /// UserId follows the flag-plus-value pattern; 0 with HasUserId false means unset.
      /// </summary>
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// RankWin is an int while RankPlayer below is an EnumUserRankWin; they are set independently
      /// and nothing here ties one to the other.
      /// </summary>
      private bool hasRankWin; private int rankWin_;
      public bool HasRankWin { get { return hasRankWin; } }
      public int RankWin { get { return rankWin_; } }
      /// <summary>
      /// Exp and Level are plain ints with their own flags; no relation between them is enforced
      /// here.
      /// </summary>
      private bool hasExp; private int exp_;
      public bool HasExp { get { return hasExp; } }
      public int Exp { get { return exp_; } }
      private bool hasLevel; private int level_;
      public bool HasLevel { get { return hasLevel; } }
      public int Level { get { return level_; } }
      /// <summary>
      /// Card ids start empty and keep insertion order, as in the other card lists.
      /// </summary>
      private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
      public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
      public int ListCardIdCount { get { return listCardId_.Count; } }
      public int GetListCardId(int index) { return listCardId_[index]; }
      /// <summary>
      /// Unset, RankPlayer reads EnumUserRankWin.rank_1 with HasRankPlayer false, so rank_1 and
      /// absence can be told apart only by the flag.
      /// </summary>
      private bool hasRankPlayer; private com.velretor.nplay.proto.EnumUserRankWin rankPlayer_ = com.velretor.nplay.proto.EnumUserRankWin.rank_1;
      public bool HasRankPlayer { get { return hasRankPlayer; } }
      public com.velretor.nplay.proto.EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        public Builder SetRankWin(int value) { PrepareBuilder(); result.hasRankWin = true; result.rankWin_ = value; return this; }
        public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
        public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
        public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
        public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
        /// <summary>
        /// Stores the enum value as given and marks HasRankPlayer true; no range check appears
        /// here.
        /// </summary>
        public Builder SetRankPlayer(com.velretor.nplay.proto.EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatResult, Builder> {
    /// <summary>
    /// Appends to the result's player list; ThrowIfNull runs before PrepareBuilder, so a null
    /// leaves the list as it was.
    /// </summary>
    public Builder AddPlayer(TienLenNhatAnTatResult.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    /// <summary>
    /// Calls Build on the player builder now and appends the message it returns.
    /// </summary>
    public Builder AddPlayer(TienLenNhatAnTatResult.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    /// <summary>
    /// Appends each player from values in enumeration order.
    /// </summary>
    public Builder AddRangePlayer(scg::IEnumerable<TienLenNhatAnTatResult.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class TienLenNhatAnTatStopGame : pb::GeneratedMessage<TienLenNhatAnTatStopGame, TienLenNhatAnTatStopGame.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatStopGame, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatStopGame__FieldAccessorTable; } }
  /// <summary>
  /// Singular message field: player_ stays null until a setter runs, and the getter below
  /// substitutes a default.
  /// </summary>
  private bool hasPlayer; private TienLenNhatAnTatPlayer player_;
  public bool HasPlayer { get { return hasPlayer; } }
  /// <summary>
  /// Never returns null: unset, it gives TienLenNhatAnTatPlayer.DefaultInstance, with HasPlayerId
  /// false and an empty card list. HasPlayer is the only way to tell that from a player that was
  /// set but is empty.
  /// </summary>
  public TienLenNhatAnTatPlayer Player { get { return player_ ?? TienLenNhatAnTatPlayer.DefaultInstance; } }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatStopGame, Builder> {
    /// <summary>
    /// Null is rejected before any state changes; a later SetPlayer replaces the earlier player.
    /// </summary>
    public Builder SetPlayer(TienLenNhatAnTatPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
    /// <summary>
    /// Calls Build on the builder at this point, stores the message and marks HasPlayer true.
    /// </summary>
    public Builder SetPlayer(TienLenNhatAnTatPlayer.Builder builderForValue) { PrepareBuilder(); result.hasPlayer = true; result.player_ = builderForValue.Build(); return this; }
  }
}

public sealed partial class TienLenNhatAnTatPunish : pb::GeneratedMessage<TienLenNhatAnTatPunish, TienLenNhatAnTatPunish.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatPunish, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.tienlennhatantat.internal__static_TienLenNhatAnTatPunish__FieldAccessorTable; } }
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  private bool hasPlayerMoveId; private int playerMoveId_;
  public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
  public int PlayerMoveId { get { return playerMoveId_; } }
  /// <summary>
  /// Type is a bare int; its meaning is not defined in this class.
  /// </summary>
  private bool hasType; private int type_;
  public bool HasType { get { return hasType; } }
  public int Type { get { return type_; } }
  /// <summary>
  /// Content starts as the empty string, so reading it unset yields "" rather than null.
  /// </summary>
  private bool hasContent; private string content_ = "";
  public bool HasContent { get { return hasContent; } }
  public string Content { get { return content_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatPunish, Builder> {
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
    public Builder SetType(int value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
    /// <summary>
    /// Throws on null before the flag is set; an empty string is accepted and still marks
    /// HasContent true.
    /// </summary>
    public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
  }
}
namespace com.velretor.nplay.proto {

  public sealed partial class TienLenNhatAnTatMessage : pb::GeneratedMessage<TienLenNhatAnTatMessage, TienLenNhatAnTatMessage.Builder> {
    /// <summary>
    /// tienlennhatantat resolves without prefix here because this class sits inside
    /// com.velretor.nplay.proto.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatMessage, Builder> InternalFieldAccessors { get { return tienlennhatantat.internal__static_TienLenNhatAnTatMessage__FieldAccessorTable; } }
    /// <summary>
    /// The global:: prefix reaches the payload types declared outside any namespace, so a
    /// same-named type in com.velretor.nplay.proto cannot hide them. Each slot is independent:
    /// nothing here stops several Has flags from being true at once, so readers check them one by
    /// one.
    /// </summary>
    private bool hasTienLenSkipTurn; private global::TienLenNhatAnTatSkipTurn tienLenSkipTurn_;
    public bool HasTienLenSkipTurn { get { return hasTienLenSkipTurn; } }
    /// <summary>
    /// Unset slots read as the payload's DefaultInstance, never null; e.g. an envelope carrying
    /// only a TienLenMoveCard still returns a TienLenSkipTurn whose HasCurrentUserId is false.
    /// </summary>
    public global::TienLenNhatAnTatSkipTurn TienLenSkipTurn { get { return tienLenSkipTurn_ ?? global::TienLenNhatAnTatSkipTurn.DefaultInstance; } }
    private bool hasTienLenGamePlaying; private global::TienLenNhatAnTatGamePlaying tienLenGamePlaying_;
    public bool HasTienLenGamePlaying { get { return hasTienLenGamePlaying; } }
    public global::TienLenNhatAnTatGamePlaying TienLenGamePlaying { get { return tienLenGamePlaying_ ?? global::TienLenNhatAnTatGamePlaying.DefaultInstance; } }
    private bool hasTienLenMoveCard; private global::TienLenNhatAnTatMoveCard tienLenMoveCard_;
    public bool HasTienLenMoveCard { get { return hasTienLenMoveCard; } }
    public global::TienLenNhatAnTatMoveCard TienLenMoveCard { get { return tienLenMoveCard_ ?? global::TienLenNhatAnTatMoveCard.DefaultInstance; } }
    private bool hasTienLenStartGame; private global::TienLenNhatAnTatStartGame tienLenStartGame_;
    public bool HasTienLenStartGame { get { return hasTienLenStartGame; } }
    public global::TienLenNhatAnTatStartGame TienLenStartGame { get { return tienLenStartGame_ ?? global::TienLenNhatAnTatStartGame.DefaultInstance; } }
    private bool hasTienLenForceFinish; private global::TienLenNhatAnTatForceFinish tienLenForceFinish_;
    public bool HasTienLenForceFinish { get { return hasTienLenForceFinish; } }
    public global::TienLenNhatAnTatForceFinish TienLenForceFinish { get { return tienLenForceFinish_ ?? global::TienLenNhatAnTatForceFinish.DefaultInstance; } }
    private bool hasTienLenShowCard; private global::TienLenNhatAnTatShowCard tienLenShowCard_;
    public bool HasTienLenShowCard { get { return hasTienLenShowCard; } }
    public global::TienLenNhatAnTatShowCard TienLenShowCard { get { return tienLenShowCard_ ?? global::TienLenNhatAnTatShowCard.DefaultInstance; } }
    private bool hasTienLenResult; private global::TienLenNhatAnTatResult tienLenResult_;
    public bool HasTienLenResult { get { return hasTienLenResult; } }
    /// <summary>
    /// The result payload brings its own list of Types.Player entries; an unset slot returns a
    /// result with PlayerCount 0.
    /// </summary>
    public global::TienLenNhatAnTatResult TienLenResult { get { return tienLenResult_ ?? global::TienLenNhatAnTatResult.DefaultInstance; } }
    private bool hasTienLenStopGame; private global::TienLenNhatAnTatStopGame tienLenStopGame_;
    public bool HasTienLenStopGame { get { return hasTienLenStopGame; } }
    public global::TienLenNhatAnTatStopGame TienLenStopGame { get { return tienLenStopGame_ ?? global::TienLenNhatAnTatStopGame.DefaultInstance; } }
    private bool hasTienLenPunish; private global::TienLenNhatAnTatPunish tienLenPunish_;
    public bool HasTienLenPunish { get { return hasTienLenPunish; } }
    public global::TienLenNhatAnTatPunish TienLenPunish { get { return tienLenPunish_ ?? global::TienLenNhatAnTatPunish.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatMessage, Builder> {
      /// <summary>
      /// Each payload has two setters: this one takes a built message and rejects null, and the
      /// next takes a builder, calls Build on it and stores what it returns. Both set the slot's
      /// Has flag.
      /// </summary>
      public Builder SetTienLenSkipTurn(global::TienLenNhatAnTatSkipTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = value; return this; }
      public Builder SetTienLenSkipTurn(global::TienLenNhatAnTatSkipTurn.Builder builderForValue) { PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Writes only its own slot and flag; any other payload already set on this builder stays in
      /// place.
      /// </summary>
      public Builder SetTienLenGamePlaying(global::TienLenNhatAnTatGamePlaying value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = value; return this; }
      public Builder SetTienLenGamePlaying(global::TienLenNhatAnTatGamePlaying.Builder builderForValue) { PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMoveCard(global::TienLenNhatAnTatMoveCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = value; return this; }
      public Builder SetTienLenMoveCard(global::TienLenNhatAnTatMoveCard.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = builderForValue.Build(); return this; }
      public Builder SetTienLenStartGame(global::TienLenNhatAnTatStartGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = value; return this; }
      public Builder SetTienLenStartGame(global::TienLenNhatAnTatStartGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = builderForValue.Build(); return this; }
      public Builder SetTienLenForceFinish(global::TienLenNhatAnTatForceFinish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenForceFinish = true; result.tienLenForceFinish_ = value; return this; }
      public Builder SetTienLenForceFinish(global::TienLenNhatAnTatForceFinish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenForceFinish = true; result.tienLenForceFinish_ = builderForValue.Build(); return this; }
      public Builder SetTienLenShowCard(global::TienLenNhatAnTatShowCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenShowCard = true; result.tienLenShowCard_ = value; return this; }
      public Builder SetTienLenShowCard(global::TienLenNhatAnTatShowCard.Builder builderForValue) { PrepareBuilder(); result.hasTienLenShowCard = true; result.tienLenShowCard_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Takes a finished TienLenNhatAnTatResult with its player list already filled through that
      /// message's own builder.
      /// </summary>
      public Builder SetTienLenResult(global::TienLenNhatAnTatResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenResult = true; result.tienLenResult_ = value; return this; }
      public Builder SetTienLenResult(global::TienLenNhatAnTatResult.Builder builderForValue) { PrepareBuilder(); result.hasTienLenResult = true; result.tienLenResult_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the stop-game payload, whose single player reads as DefaultInstance unless it was
      /// set before this call.
      /// </summary>
      public Builder SetTienLenStopGame(global::TienLenNhatAnTatStopGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenStopGame = true; result.tienLenStopGame_ = value; return this; }
      public Builder SetTienLenStopGame(global::TienLenNhatAnTatStopGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenStopGame = true; result.tienLenStopGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// The punish payload's Content is never null, since its own setter rejects null and its
      /// default is the empty string.
      /// </summary>
      public Builder SetTienLenPunish(global::TienLenNhatAnTatPunish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = value; return this; }
      public Builder SetTienLenPunish(global::TienLenNhatAnTatPunish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
