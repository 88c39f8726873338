#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class TienLenSkipTurn : pb::GeneratedMessage<TienLenSkipTurn, TienLenSkipTurn.Builder> {
    /// <summary>
    /// Returns this type's entry in the static accessor tables held on tienlen. The library's
    /// reflection-based field access, which works by descriptor rather than through the typed
    /// properties below, reads fields through this table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenSkipTurn, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenSkipTurn__FieldAccessorTable; } }
    /// <summary>
    /// Each optional scalar is a pair: the flag records whether a setter stored a value and the
    /// field holds that value. Both start at their zero defaults, so an unset CurrentUserId reads 0
    /// exactly as SetCurrentUserId(0) would; only HasCurrentUserId tells the two cases apart.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// NextUserId follows the same pair rule, so a reader should check HasNextUserId before acting
    /// on a 0 here.
    /// </summary>
    private bool hasNextUserId; private int nextUserId_;
    public bool HasNextUserId { get { return hasNextUserId; } }
    public int NextUserId { get { return nextUserId_; } }
    /// <summary>
    /// A has-flagged bool gives three states: never set (HasIsEndTurn false, IsEndTurn false), set
    /// to false, and set to true. Only the flag separates the first two.
    /// </summary>
    private bool hasIsEndTurn; private bool isEndTurn_;
    public bool HasIsEndTurn { get { return hasIsEndTurn; } }
    public bool IsEndTurn { get { return isEndTurn_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenSkipTurn, Builder> {
      /// <summary>
      /// PrepareBuilder runs before the write so the assignment lands in a result this builder may
      /// change. The flag and the value are then set together, which keeps HasCurrentUserId and
      /// CurrentUserId consistent. Returning this allows chaining, e.g.
      /// builder.SetCurrentUserId(5).SetNextUserId(7) leaves HasIsEndTurn false.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Calling the setter again overwrites the value: SetNextUserId(3) followed by
      /// SetNextUserId(4) leaves NextUserId at 4 and HasNextUserId true.
      /// </summary>
      public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
      /// <summary>
      /// Passing false still marks the field present: SetIsEndTurn(false) makes HasIsEndTurn true
      /// and IsEndTurn false, which a reader can tell apart from a message where the field was
      /// never set.
      /// </summary>
      public Builder SetIsEndTurn(bool value) { PrepareBuilder(); result.hasIsEndTurn = true; result.isEndTurn_ = value; return this; }
    }
  }

  public sealed partial class TienLenGamePlaying : pb::GeneratedMessage<TienLenGamePlaying, TienLenGamePlaying.Builder> {
    /// <summary>
    /// Holds two timer values, the id of the player who moved, the card ids involved and the
    /// current user id. This line supplies the type's own accessor table entry from tienlen.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenGamePlaying, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenGamePlaying__FieldAccessorTable; } }
    /// <summary>
    /// TimeRemain and TimeLimit are independent optional ints. Nothing in this type ties one to the
    /// other, so TimeRemain 40 with TimeLimit 30 is stored unchanged, and the units are whatever
    /// the sender used.
    /// </summary>
    private bool hasTimeRemain; private int timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    public int TimeRemain { get { return timeRemain_; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// PlayerMoveId uses the has-flag pair; 0 is also what it reads when unset.
    /// </summary>
    private bool hasPlayerMoveId; private int playerMoveId_;
    public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
    public int PlayerMoveId { get { return playerMoveId_; } }
    /// <summary>
    /// The repeated card ids live in a PopsicleList created with the message, so the list is empty
    /// rather than null when nothing was added. Insertion order and duplicates are both kept, e.g.
    /// adding 7, 7, 12 yields ListCardIdCount 3.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Wraps the list with Lists.AsReadOnly, so callers cannot change the message's cards through
    /// this view; entries come in only through the Builder's Add methods.
    /// </summary>
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    /// <summary>
    /// Counts every stored entry, duplicates included.
    /// </summary>
    public int ListCardIdCount { get { return listCardId_.Count; } }
    /// <summary>
    /// Indexes the list directly. The index must lie in 0 to ListCardIdCount - 1; an out-of-range
    /// index throws from the list rather than returning a default.
    /// </summary>
    public int GetListCardId(int index) { return listCardId_[index]; }
    /// <summary>
    /// CurrentUserId is a separate field from PlayerMoveId, and the two may hold the same id or
    /// different ids.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenGamePlaying, Builder> {
      /// <summary>
      /// Same flag-and-value write as the other setters, with PrepareBuilder called first.
      /// </summary>
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      /// <summary>
      /// Sets the mover id. It is independent of the card list, so it can be set before or after
      /// the cards.
      /// </summary>
      public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
      /// <summary>
      /// Appends one id at the end and never replaces an entry, so adding the same card twice from
      /// one builder stores it twice.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends every element of values in enumeration order, e.g. an existing [3] plus {5, 9}
      /// gives [3, 5, 9]. The sequence is enumerated during this call.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Overwrites any earlier current user id set on this builder.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    }
  }

  public sealed partial class TienLenMoveCard : pb::GeneratedMessage<TienLenMoveCard, TienLenMoveCard.Builder> {
    /// <summary>
    /// Carries card ids together with the mover id and the current user id, the same three parts
    /// TienLenGamePlaying has, without its timer fields. This line supplies its accessor table
    /// entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMoveCard, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenMoveCard__FieldAccessorTable; } }
    /// <summary>
    /// Starts as an empty list, so a move built with no cards reads ListCardIdCount 0, not null.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Read-only view, as in the other message types; mutation goes through AddListCardId and
    /// AddRangeListCardId.
    /// </summary>
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    /// <summary>
    /// Valid indexes run from 0 to ListCardIdCount - 1.
    /// </summary>
    public int GetListCardId(int index) { return listCardId_[index]; }
    /// <summary>
    /// The has flag separates an unset mover from a mover whose id is 0.
    /// </summary>
    private bool hasPlayerMoveId; private int playerMoveId_;
    public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
    public int PlayerMoveId { get { return playerMoveId_; } }
    /// <summary>
    /// Optional current user id with its own flag, independent of PlayerMoveId.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMoveCard, Builder> {
      /// <summary>
      /// Each call adds one entry at the end, keeping the order in which cards were added.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Adds the whole sequence in order; an empty sequence leaves the list unchanged.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Stores the mover id and marks it present.
      /// </summary>
      public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
      /// <summary>
      /// Stores the current user id and marks it present.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    }
  }

  public sealed partial class TienLenStartGame : pb::GeneratedMessage<TienLenStartGame, TienLenStartGame.Builder> {
    /// <summary>
    /// Holds a time limit, a current user id and a list of card ids. This line points reflective
    /// access at the type's entry in tienlen.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenStartGame, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenStartGame__FieldAccessorTable; } }
    /// <summary>
    /// The time limit is optional; an unset limit reads 0 with HasTimeLimit false.
    /// </summary>
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// Optional current user id; check HasCurrentUserId before trusting a 0.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// The card list starts empty and keeps insertion order, e.g. adding 4 then 2 reads back as [4,
    /// 2].
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Returned as a read-only view over the message's own list.
    /// </summary>
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenStartGame, Builder> {
      /// <summary>
      /// Stores the limit with its flag. Later calls overwrite the value.
      /// </summary>
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Appends a single card id.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends all ids from values in order.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenPlayer : pb::GeneratedMessage<TienLenPlayer, TienLenPlayer.Builder> {
    /// <summary>
    /// Records one player id with a list of card ids. It is the element type of the force-finish
    /// and result lists and the payload of the stop-game message in the base variant.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenPlayer, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenPlayer__FieldAccessorTable; } }
    /// <summary>
    /// The player id is optional; an unset id reads 0 with HasPlayerId false.
    /// </summary>
    private bool hasPlayerId; private int playerId_;
    public bool HasPlayerId { get { return hasPlayerId; } }
    public int PlayerId { get { return playerId_; } }
    /// <summary>
    /// Holds the player's card ids, empty until something is added.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenPlayer, Builder> {
      /// <summary>
      /// Sets the player id and marks it present.
      /// </summary>
      public Builder SetPlayerId(int value) { PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
      /// <summary>
      /// Appends a card id for this player, keeping duplicates.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends several card ids in enumeration order.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenForceFinish : pb::GeneratedMessage<TienLenForceFinish, TienLenForceFinish.Builder> {
    /// <summary>
    /// Pairs a current user id with a list of player records. This line supplies the type's
    /// accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenForceFinish, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenForceFinish__FieldAccessorTable; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// The list holds TienLenPlayer messages, each built on its own before being added. It starts
    /// empty, so ListPlayerCount is 0 until players are added.
    /// </summary>
    private pbc::PopsicleList<TienLenPlayer> listPlayer_ = new pbc::PopsicleList<TienLenPlayer>();
    /// <summary>
    /// Read-only view; the player entries themselves are message objects returned as stored.
    /// </summary>
    public scg::IList<TienLenPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    /// <summary>
    /// Returns the stored player at index; the index must be below ListPlayerCount.
    /// </summary>
    public TienLenPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenForceFinish, Builder> {
      /// <summary>
      /// Stores the current user id and its flag.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder, so a null player throws and leaves the builder
      /// untouched.
      /// </summary>
      public Builder AddListPlayer(TienLenPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Calls Build on the given builder during this call and stores the built message. A null
      /// builderForValue throws NullReferenceException at that Build call, after PrepareBuilder has
      /// already run.
      /// </summary>
      public Builder AddListPlayer(TienLenPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends every player in values, in order.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenResult : pb::GeneratedMessage<TienLenResult, TienLenResult.Builder> {
    /// <summary>
    /// Holds a user id, a rank and a list of player records. This line supplies the accessor table
    /// entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenResult, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenResult__FieldAccessorTable; } }
    /// <summary>
    /// The user id is optional with its own flag.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// rankPlayer_ starts at rank_1, so an unset rank reads rank_1 with HasRankPlayer false.
    /// SetRankPlayer(rank_1) reads back the same value but turns the flag on.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
    /// <summary>
    /// Player records, empty until added, in insertion order.
    /// </summary>
    private pbc::PopsicleList<TienLenPlayer> listPlayer_ = new pbc::PopsicleList<TienLenPlayer>();
    public scg::IList<TienLenPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public TienLenPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenResult, Builder> {
      /// <summary>
      /// Stores the user id and marks it present.
      /// </summary>
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Stores whatever EnumUserRankWin value it is given; this setter does not check it against
      /// the declared members.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
      /// <summary>
      /// Rejects a null player before touching the builder.
      /// </summary>
      public Builder AddListPlayer(TienLenPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the given builder at this call and appends the result.
      /// </summary>
      public Builder AddListPlayer(TienLenPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends the sequence in order.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenStopGame : pb::GeneratedMessage<TienLenStopGame, TienLenStopGame.Builder> {
    /// <summary>
    /// Wraps a single optional player record. This line supplies the type's accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenStopGame, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenStopGame__FieldAccessorTable; } }
    /// <summary>
    /// player_ stays null until set, and hasPlayer marks whether a setter ran.
    /// </summary>
    private bool hasPlayer; private TienLenPlayer player_;
    public bool HasPlayer { get { return hasPlayer; } }
    /// <summary>
    /// Returns the shared TienLenPlayer.DefaultInstance instead of null when no player was set, so
    /// callers must test HasPlayer to tell a real player from that default.
    /// </summary>
    public TienLenPlayer Player { get { return player_ ?? TienLenPlayer.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenStopGame, Builder> {
      /// <summary>
      /// Null is rejected by ThrowIfNull before PrepareBuilder; otherwise the player is stored and
      /// flagged present.
      /// </summary>
      public Builder SetPlayer(TienLenPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
      /// <summary>
      /// Builds the builder now and stores the built player, flagging it present.
      /// </summary>
      public Builder SetPlayer(TienLenPlayer.Builder builderForValue) { PrepareBuilder(); result.hasPlayer = true; result.player_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class TienLenPunish : pb::GeneratedMessage<TienLenPunish, TienLenPunish.Builder> {
    /// <summary>
    /// Holds a current user id, a mover id and an int Type. This line supplies the accessor table
    /// entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenPunish, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenPunish__FieldAccessorTable; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// Mover id with its own has flag, independent of CurrentUserId.
    /// </summary>
    private bool hasPlayerMoveId; private int playerMoveId_;
    public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
    public int PlayerMoveId { get { return playerMoveId_; } }
    /// <summary>
    /// Type is a plain int rather than an enum, so no set of allowed values is enforced in this
    /// type; an unset Type reads 0.
    /// </summary>
    private bool hasType; private int type_;
    public bool HasType { get { return hasType; } }
    public int Type { get { return type_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenPunish, Builder> {
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
      /// <summary>
      /// Stores any int as Type and marks it present.
      /// </summary>
      public Builder SetType(int value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
    }
  }

  public sealed partial class TienLenMessage : pb::GeneratedMessage<TienLenMessage, TienLenMessage.Builder> {
    /// <summary>
    /// Acts as an envelope with eight optional event fields, each holding one of the message types
    /// above. This line supplies the type's accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMessage, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each event kind has its own flag and field. Setting one leaves the others as they were, so a
    /// message can carry a SkipTurn and a MoveCard together, and a reader that stops at the first
    /// Has it finds will miss the rest.
    /// </summary>
    private bool hasTienLenSkipTurn; private global::com.velretor.nplay.proto.TienLenSkipTurn tienLenSkipTurn_;
    public bool HasTienLenSkipTurn { get { return hasTienLenSkipTurn; } }
    /// <summary>
    /// Returns TienLenSkipTurn.DefaultInstance when nothing was set, so reading the property alone
    /// cannot show whether a skip was sent; HasTienLenSkipTurn does.
    /// </summary>
    public global::com.velretor.nplay.proto.TienLenSkipTurn TienLenSkipTurn { get { return tienLenSkipTurn_ ?? global::com.velretor.nplay.proto.TienLenSkipTurn.DefaultInstance; } }
    private bool hasTienLenGamePlaying; private global::com.velretor.nplay.proto.TienLenGamePlaying tienLenGamePlaying_;
    public bool HasTienLenGamePlaying { get { return hasTienLenGamePlaying; } }
    /// <summary>
    /// The same fallback to DefaultInstance applies to every message field of this envelope.
    /// </summary>
    public global::com.velretor.nplay.proto.TienLenGamePlaying TienLenGamePlaying { get { return tienLenGamePlaying_ ?? global::com.velretor.nplay.proto.TienLenGamePlaying.DefaultInstance; } }
    private bool hasTienLenMoveCard; private global::com.velretor.nplay.proto.TienLenMoveCard tienLenMoveCard_;
    public bool HasTienLenMoveCard { get { return hasTienLenMoveCard; } }
    public global::com.velretor.nplay.proto.TienLenMoveCard TienLenMoveCard { get { return tienLenMoveCard_ ?? global::com.velretor.nplay.proto.TienLenMoveCard.DefaultInstance; } }
    private bool hasTienLenStartGame; private global::com.velretor.nplay.proto.TienLenStartGame tienLenStartGame_;
    public bool HasTienLenStartGame { get { return hasTienLenStartGame; } }
    public global::com.velretor.nplay.proto.TienLenStartGame TienLenStartGame { get { return tienLenStartGame_ ?? global::com.velretor.nplay.proto.TienLenStartGame.DefaultInstance; } }
    /// <summary>
    /// This envelope's force-finish, result and stop-game fields use the types built on
    /// TienLenPlayer. The other two envelopes use their own variants in those three slots.
    /// </summary>
    private bool hasTienLenForceFinish; private global::com.velretor.nplay.proto.TienLenForceFinish tienLenForceFinish_;
    public bool HasTienLenForceFinish { get { return hasTienLenForceFinish; } }
    public global::com.velretor.nplay.proto.TienLenForceFinish TienLenForceFinish { get { return tienLenForceFinish_ ?? global::com.velretor.nplay.proto.TienLenForceFinish.DefaultInstance; } }
    private bool hasTienLenResult; private global::com.velretor.nplay.proto.TienLenResult tienLenResult_;
    public bool HasTienLenResult { get { return hasTienLenResult; } }
    public global::com.velretor.nplay.proto.TienLenResult TienLenResult { get { return tienLenResult_ ?? global::com.velretor.nplay.proto.TienLenResult.DefaultInstance; } }
    private bool hasTienLenStopGame; private global::com.velretor.nplay.proto.TienLenStopGame tienLenStopGame_;
    public bool HasTienLenStopGame { get { return hasTienLenStopGame; } }
    public global::com.velretor.nplay.proto.TienLenStopGame TienLenStopGame { get { return tienLenStopGame_ ?? global::com.velretor.nplay.proto.TienLenStopGame.DefaultInstance; } }
    /// <summary>
    /// The punish field uses TienLenPunish, the same type all three envelopes use.
    /// </summary>
    private bool hasTienLenPunish; private global::com.velretor.nplay.proto.TienLenPunish tienLenPunish_;
    public bool HasTienLenPunish { get { return hasTienLenPunish; } }
    public global::com.velretor.nplay.proto.TienLenPunish TienLenPunish { get { return tienLenPunish_ ?? global::com.velretor.nplay.proto.TienLenPunish.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMessage, Builder> {
      /// <summary>
      /// The value overload checks for null first, then stores the message and flags it present.
      /// </summary>
      public Builder SetTienLenSkipTurn(global::com.velretor.nplay.proto.TienLenSkipTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = value; return this; }
      /// <summary>
      /// The builder overload builds at this call and stores the built message. Calling it again
      /// replaces the earlier message.
      /// </summary>
      public Builder SetTienLenSkipTurn(global::com.velretor.nplay.proto.TienLenSkipTurn.Builder builderForValue) { PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = builderForValue.Build(); return this; }
      public Builder SetTienLenGamePlaying(global::com.velretor.nplay.proto.TienLenGamePlaying value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = value; return this; }
      public Builder SetTienLenGamePlaying(global::com.velretor.nplay.proto.TienLenGamePlaying.Builder builderForValue) { PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMoveCard(global::com.velretor.nplay.proto.TienLenMoveCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = value; return this; }
      public Builder SetTienLenMoveCard(global::com.velretor.nplay.proto.TienLenMoveCard.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = builderForValue.Build(); return this; }
      public Builder SetTienLenStartGame(global::com.velretor.nplay.proto.TienLenStartGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = value; return this; }
      public Builder SetTienLenStartGame(global::com.velretor.nplay.proto.TienLenStartGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Sets the force-finish slot and leaves the other seven fields as they are.
      /// </summary>
      public Builder SetTienLenForceFinish(global::com.velretor.nplay.proto.TienLenForceFinish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenForceFinish = true; result.tienLenForceFinish_ = value; return this; }
      public Builder SetTienLenForceFinish(global::com.velretor.nplay.proto.TienLenForceFinish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenForceFinish = true; result.tienLenForceFinish_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores a result message; the flag turns on even if the result holds no players.
      /// </summary>
      public Builder SetTienLenResult(global::com.velretor.nplay.proto.TienLenResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenResult = true; result.tienLenResult_ = value; return this; }
      public Builder SetTienLenResult(global::com.velretor.nplay.proto.TienLenResult.Builder builderForValue) { PrepareBuilder(); result.hasTienLenResult = true; result.tienLenResult_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the stop-game message with its flag.
      /// </summary>
      public Builder SetTienLenStopGame(global::com.velretor.nplay.proto.TienLenStopGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenStopGame = true; result.tienLenStopGame_ = value; return this; }
      public Builder SetTienLenStopGame(global::com.velretor.nplay.proto.TienLenStopGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenStopGame = true; result.tienLenStopGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the punish message, rejecting null.
      /// </summary>
      public Builder SetTienLenPunish(global::com.velretor.nplay.proto.TienLenPunish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = value; return this; }
      /// <summary>
      /// Builds the punish builder now and stores the built message.
      /// </summary>
      public Builder SetTienLenPunish(global::com.velretor.nplay.proto.TienLenPunish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class TienLenDemLaPlayer : pb::GeneratedMessage<TienLenDemLaPlayer, TienLenDemLaPlayer.Builder> {
    /// <summary>
    /// Extends the player shape with a card count and a description string, alongside the id and
    /// the card id list. This line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenDemLaPlayer, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenDemLaPlayer__FieldAccessorTable; } }
    private bool hasPlayerId; private int playerId_;
    public bool HasPlayerId { get { return hasPlayerId; } }
    public int PlayerId { get { return playerId_; } }
    /// <summary>
    /// CountCard is stored separately from the card list, and nothing in this type keeps the two
    /// equal, e.g. CountCard 5 with two ids in ListCardIdList is accepted.
    /// </summary>
    private bool hasCountCard; private int countCard_;
    public bool HasCountCard { get { return hasCountCard; } }
    public int CountCard { get { return countCard_; } }
    /// <summary>
    /// desc_ starts as an empty string and SetDesc refuses null, so Desc reads as a string even
    /// when HasDesc is false.
    /// </summary>
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// The card id list starts empty and keeps insertion order.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenDemLaPlayer, Builder> {
      /// <summary>
      /// Stores the player id and flags it.
      /// </summary>
      public Builder SetPlayerId(int value) { PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
      /// <summary>
      /// Stores the count as given, without comparing it with the list length.
      /// </summary>
      public Builder SetCountCard(int value) { PrepareBuilder(); result.hasCountCard = true; result.countCard_ = value; return this; }
      /// <summary>
      /// ThrowIfNull rejects a null description before PrepareBuilder runs. An empty string is
      /// accepted and still sets HasDesc.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      /// <summary>
      /// Appends one card id.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends card ids in enumeration order.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenDemLaForceFinish : pb::GeneratedMessage<TienLenDemLaForceFinish, TienLenDemLaForceFinish.Builder> {
    /// <summary>
    /// The DemLa counterpart of the force-finish message: a current user id plus a list of
    /// TienLenDemLaPlayer records. This line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenDemLaForceFinish, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenDemLaForceFinish__FieldAccessorTable; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// Holds DemLa player records, so each entry can carry a count and description as well as
    /// cards.
    /// </summary>
    private pbc::PopsicleList<TienLenDemLaPlayer> listPlayer_ = new pbc::PopsicleList<TienLenDemLaPlayer>();
    public scg::IList<TienLenDemLaPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public TienLenDemLaPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenDemLaForceFinish, Builder> {
      /// <summary>
      /// Stores the current user id with its flag.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// A null player throws before the builder is prepared.
      /// </summary>
      public Builder AddListPlayer(TienLenDemLaPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the given builder now and appends the built record.
      /// </summary>
      public Builder AddListPlayer(TienLenDemLaPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends every record in values, in order.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenDemLaPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenDemLaResult : pb::GeneratedMessage<TienLenDemLaResult, TienLenDemLaResult.Builder> {
    /// <summary>
    /// The DemLa result message: a user id, a rank and DemLa player records. This line supplies the
    /// accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenDemLaResult, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenDemLaResult__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// Same rank default as the base result: unset reads rank_1 with HasRankPlayer false.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
    /// <summary>
    /// The player list starts empty and keeps insertion order.
    /// </summary>
    private pbc::PopsicleList<TienLenDemLaPlayer> listPlayer_ = new pbc::PopsicleList<TienLenDemLaPlayer>();
    public scg::IList<TienLenDemLaPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public TienLenDemLaPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenDemLaResult, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Accepts any EnumUserRankWin value and marks it present.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
      /// <summary>
      /// Rejects null before changing anything.
      /// </summary>
      public Builder AddListPlayer(TienLenDemLaPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds at this call and appends the built record.
      /// </summary>
      public Builder AddListPlayer(TienLenDemLaPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends the sequence in order.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenDemLaPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenDemLaStopGame : pb::GeneratedMessage<TienLenDemLaStopGame, TienLenDemLaStopGame.Builder> {
    /// <summary>
    /// Wraps one optional DemLa player record. This line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenDemLaStopGame, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenDemLaStopGame__FieldAccessorTable; } }
    private bool hasPlayer; private TienLenDemLaPlayer player_;
    public bool HasPlayer { get { return hasPlayer; } }
    /// <summary>
    /// Falls back to TienLenDemLaPlayer.DefaultInstance when unset, so check HasPlayer first.
    /// </summary>
    public TienLenDemLaPlayer Player { get { return player_ ?? TienLenDemLaPlayer.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenDemLaStopGame, Builder> {
      /// <summary>
      /// Stores a non-null player and sets the flag.
      /// </summary>
      public Builder SetPlayer(TienLenDemLaPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
      /// <summary>
      /// Builds the builder now and stores the built record.
      /// </summary>
      public Builder SetPlayer(TienLenDemLaPlayer.Builder builderForValue) { PrepareBuilder(); result.hasPlayer = true; result.player_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class TienLenDemLaMessage : pb::GeneratedMessage<TienLenDemLaMessage, TienLenDemLaMessage.Builder> {
    /// <summary>
    /// A second envelope with eight optional fields. It shares the skip, playing, move, start and
    /// punish types with TienLenMessage but uses the DemLa force-finish, result and stop-game
    /// types. This line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenDemLaMessage, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenDemLaMessage__FieldAccessorTable; } }
    /// <summary>
    /// As in the base envelope, each field and flag stand alone, so several events may be present
    /// in one message.
    /// </summary>
    private bool hasTienLenSkipTurn; private global::com.velretor.nplay.proto.TienLenSkipTurn tienLenSkipTurn_;
    public bool HasTienLenSkipTurn { get { return hasTienLenSkipTurn; } }
    public global::com.velretor.nplay.proto.TienLenSkipTurn TienLenSkipTurn { get { return tienLenSkipTurn_ ?? global::com.velretor.nplay.proto.TienLenSkipTurn.DefaultInstance; } }
    private bool hasTienLenGamePlaying; private global::com.velretor.nplay.proto.TienLenGamePlaying tienLenGamePlaying_;
    public bool HasTienLenGamePlaying { get { return hasTienLenGamePlaying; } }
    public global::com.velretor.nplay.proto.TienLenGamePlaying TienLenGamePlaying { get { return tienLenGamePlaying_ ?? global::com.velretor.nplay.proto.TienLenGamePlaying.DefaultInstance; } }
    private bool hasTienLenMoveCard; private global::com.velretor.nplay.proto.TienLenMoveCard tienLenMoveCard_;
    public bool HasTienLenMoveCard { get { return hasTienLenMoveCard; } }
    public global::com.velretor.nplay.proto.TienLenMoveCard TienLenMoveCard { get { return tienLenMoveCard_ ?? global::com.velretor.nplay.proto.TienLenMoveCard.DefaultInstance; } }
    private bool hasTienLenStartGame; private global::com.velretor.nplay.proto.TienLenStartGame tienLenStartGame_;
    public bool HasTienLenStartGame { get { return hasTienLenStartGame; } }
    public global::com.velretor.nplay.proto.TienLenStartGame TienLenStartGame { get { return tienLenStartGame_ ?? global::com.velretor.nplay.proto.TienLenStartGame.DefaultInstance; } }
    /// <summary>
    /// The force-finish slot here takes TienLenDemLaForceFinish, not TienLenForceFinish, so the two
    /// envelopes are not interchangeable for end-of-game data.
    /// </summary>
    private bool hasTienLenDemLaForceFinish; private global::com.velretor.nplay.proto.TienLenDemLaForceFinish tienLenDemLaForceFinish_;
    public bool HasTienLenDemLaForceFinish { get { return hasTienLenDemLaForceFinish; } }
    public global::com.velretor.nplay.proto.TienLenDemLaForceFinish TienLenDemLaForceFinish { get { return tienLenDemLaForceFinish_ ?? global::com.velretor.nplay.proto.TienLenDemLaForceFinish.DefaultInstance; } }
    /// <summary>
    /// Result slot with its own flag; unset reads as TienLenDemLaResult.DefaultInstance.
    /// </summary>
    private bool hasTienLenDemLaResult; private global::com.velretor.nplay.proto.TienLenDemLaResult tienLenDemLaResult_;
    public bool HasTienLenDemLaResult { get { return hasTienLenDemLaResult; } }
    public global::com.velretor.nplay.proto.TienLenDemLaResult TienLenDemLaResult { get { return tienLenDemLaResult_ ?? global::com.velretor.nplay.proto.TienLenDemLaResult.DefaultInstance; } }
    /// <summary>
    /// Stop-game slot of the DemLa type, with the same DefaultInstance fallback.
    /// </summary>
    private bool hasTienLenDemLaStopGame; private global::com.velretor.nplay.proto.TienLenDemLaStopGame tienLenDemLaStopGame_;
    public bool HasTienLenDemLaStopGame { get { return hasTienLenDemLaStopGame; } }
    public global::com.velretor.nplay.proto.TienLenDemLaStopGame TienLenDemLaStopGame { get { return tienLenDemLaStopGame_ ?? global::com.velretor.nplay.proto.TienLenDemLaStopGame.DefaultInstance; } }
    private bool hasTienLenPunish; private global::com.velretor.nplay.proto.TienLenPunish tienLenPunish_;
    public bool HasTienLenPunish { get { return hasTienLenPunish; } }
    public global::com.velretor.nplay.proto.TienLenPunish TienLenPunish { get { return tienLenPunish_ ?? global::com.velretor.nplay.proto.TienLenPunish.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenDemLaMessage, Builder> {
      /// <summary>
      /// Checks for null, then stores the skip-turn message and flags it present.
      /// </summary>
      public Builder SetTienLenSkipTurn(global::com.velretor.nplay.proto.TienLenSkipTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = value; return this; }
      /// <summary>
      /// Builds the skip-turn builder now and stores the built message.
      /// </summary>
      public Builder SetTienLenSkipTurn(global::com.velretor.nplay.proto.TienLenSkipTurn.Builder builderForValue) { PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = builderForValue.Build(); return this; }
      public Builder SetTienLenGamePlaying(global::com.velretor.nplay.proto.TienLenGamePlaying value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = value; return this; }
      public Builder SetTienLenGamePlaying(global::com.velretor.nplay.proto.TienLenGamePlaying.Builder builderForValue) { PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMoveCard(global::com.velretor.nplay.proto.TienLenMoveCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = value; return this; }
      public Builder SetTienLenMoveCard(global::com.velretor.nplay.proto.TienLenMoveCard.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = builderForValue.Build(); return this; }
      public Builder SetTienLenStartGame(global::com.velretor.nplay.proto.TienLenStartGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = value; return this; }
      public Builder SetTienLenStartGame(global::com.velretor.nplay.proto.TienLenStartGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores a DemLa force-finish message, rejecting null.
      /// </summary>
      public Builder SetTienLenDemLaForceFinish(global::com.velretor.nplay.proto.TienLenDemLaForceFinish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenDemLaForceFinish = true; result.tienLenDemLaForceFinish_ = value; return this; }
      /// <summary>
      /// Builds the force-finish builder during this call.
      /// </summary>
      public Builder SetTienLenDemLaForceFinish(global::com.velretor.nplay.proto.TienLenDemLaForceFinish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenDemLaForceFinish = true; result.tienLenDemLaForceFinish_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores a DemLa result message and sets its flag.
      /// </summary>
      public Builder SetTienLenDemLaResult(global::com.velretor.nplay.proto.TienLenDemLaResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenDemLaResult = true; result.tienLenDemLaResult_ = value; return this; }
      public Builder SetTienLenDemLaResult(global::com.velretor.nplay.proto.TienLenDemLaResult.Builder builderForValue) { PrepareBuilder(); result.hasTienLenDemLaResult = true; result.tienLenDemLaResult_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores a DemLa stop-game message and sets its flag.
      /// </summary>
      public Builder SetTienLenDemLaStopGame(global::com.velretor.nplay.proto.TienLenDemLaStopGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenDemLaStopGame = true; result.tienLenDemLaStopGame_ = value; return this; }
      public Builder SetTienLenDemLaStopGame(global::com.velretor.nplay.proto.TienLenDemLaStopGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenDemLaStopGame = true; result.tienLenDemLaStopGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the shared punish message type.
      /// </summary>
      public Builder SetTienLenPunish(global::com.velretor.nplay.proto.TienLenPunish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = value; return this; }
      public Builder SetTienLenPunish(global::com.velretor.nplay.proto.TienLenPunish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class TienLenNhatAnTatDemLaPlayer : pb::GeneratedMessage<TienLenNhatAnTatDemLaPlayer, TienLenNhatAnTatDemLaPlayer.Builder> {
    /// <summary>
    /// Same shape as TienLenDemLaPlayer (id, card count, description, card ids) but kept as a
    /// separate type for the third envelope. This line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatDemLaPlayer, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenNhatAnTatDemLaPlayer__FieldAccessorTable; } }
    private bool hasPlayerId; private int playerId_;
    public bool HasPlayerId { get { return hasPlayerId; } }
    public int PlayerId { get { return playerId_; } }
    /// <summary>
    /// The card count stays independent of ListCardIdCount, as in the DemLa player.
    /// </summary>
    private bool hasCountCard; private int countCard_;
    public bool HasCountCard { get { return hasCountCard; } }
    public int CountCard { get { return countCard_; } }
    /// <summary>
    /// Starts empty and never becomes null through SetDesc, which throws on null.
    /// </summary>
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    /// <summary>
    /// Card ids kept in insertion order, duplicates included.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatDemLaPlayer, Builder> {
      /// <summary>
      /// Stores the player id with its flag.
      /// </summary>
      public Builder SetPlayerId(int value) { PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
      /// <summary>
      /// Stores the count unchanged.
      /// </summary>
      public Builder SetCountCard(int value) { PrepareBuilder(); result.hasCountCard = true; result.countCard_ = value; return this; }
      /// <summary>
      /// Rejects null before PrepareBuilder; any other string, empty included, sets HasDesc.
      /// </summary>
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      /// <summary>
      /// Appends one id.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends several ids in order.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenNhatAnTatDemLaForceFinish : pb::GeneratedMessage<TienLenNhatAnTatDemLaForceFinish, TienLenNhatAnTatDemLaForceFinish.Builder> {
    /// <summary>
    /// Current user id plus a list of TienLenNhatAnTatDemLaPlayer records. This line supplies the
    /// accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatDemLaForceFinish, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenNhatAnTatDemLaForceFinish__FieldAccessorTable; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// The list starts empty; records are kept in the order added.
    /// </summary>
    private pbc::PopsicleList<TienLenNhatAnTatDemLaPlayer> listPlayer_ = new pbc::PopsicleList<TienLenNhatAnTatDemLaPlayer>();
    public scg::IList<TienLenNhatAnTatDemLaPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public TienLenNhatAnTatDemLaPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatDemLaForceFinish, Builder> {
      /// <summary>
      /// Stores the current user id with its flag.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Null is rejected before the builder is prepared.
      /// </summary>
      public Builder AddListPlayer(TienLenNhatAnTatDemLaPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the given builder now and appends the built record.
      /// </summary>
      public Builder AddListPlayer(TienLenNhatAnTatDemLaPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends each record in values, in order.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenNhatAnTatDemLaPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenNhatAnTatDemLaResult : pb::GeneratedMessage<TienLenNhatAnTatDemLaResult, TienLenNhatAnTatDemLaResult.Builder> {
    /// <summary>
    /// Unlike the other two result messages, this one holds no top-level user id or rank; each
    /// entry of its player list carries its own. This line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatDemLaResult, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenNhatAnTatDemLaResult__FieldAccessorTable; } }
    /// <summary>
    /// Entries are of the nested Types.Player type, so one result can report a rank for every
    /// player instead of a single rank per message.
    /// </summary>
    private pbc::PopsicleList<TienLenNhatAnTatDemLaResult.Types.Player> player_ = new pbc::PopsicleList<TienLenNhatAnTatDemLaResult.Types.Player>();
    public scg::IList<TienLenNhatAnTatDemLaResult.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
    public int PlayerCount { get { return player_.Count; } }
    /// <summary>
    /// Returns the nested player at index; the index must be below PlayerCount.
    /// </summary>
    public TienLenNhatAnTatDemLaResult.Types.Player GetPlayer(int index) { return player_[index]; }
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        /// <summary>
        /// The nested type has its own accessor table entry in tienlen, separate from its enclosing
        /// message's.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenNhatAnTatDemLaResult_Player__FieldAccessorTable; } }
        /// <summary>
        /// Per-entry user id with its own has flag.
        /// </summary>
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        public int UserId { get { return userId_; } }
        /// <summary>
        /// Each entry's rank starts at rank_1, so an entry built without SetRankPlayer reads rank_1
        /// with HasRankPlayer false.
        /// </summary>
        private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
        public bool HasRankPlayer { get { return hasRankPlayer; } }
        public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
        /// <summary>
        /// Per-entry card count, not checked against that entry's card list.
        /// </summary>
        private bool hasCountCard; private int countCard_;
        public bool HasCountCard { get { return hasCountCard; } }
        public int CountCard { get { return countCard_; } }
        /// <summary>
        /// Per-entry description; starts empty and SetDesc refuses null.
        /// </summary>
        private bool hasDesc; private string desc_ = "";
        public bool HasDesc { get { return hasDesc; } }
        public string Desc { get { return desc_; } }
        /// <summary>
        /// Per-entry card ids in insertion order.
        /// </summary>
        private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
        public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
        public int ListCardIdCount { get { return listCardId_.Count; } }
        public int GetListCardId(int index) { return listCardId_[index]; }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          /// <summary>
          /// Stores the entry's user id with its flag.
          /// </summary>
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          /// <summary>
          /// Stores any rank value and marks it present.
          /// </summary>
          public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
          /// <summary>
          /// Stores the count unchanged.
          /// </summary>
          public Builder SetCountCard(int value) { PrepareBuilder(); result.hasCountCard = true; result.countCard_ = value; return this; }
          /// <summary>
          /// Throws on null before touching the builder.
          /// </summary>
          public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
          /// <summary>
          /// Appends one card id to this entry.
          /// </summary>
          public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
          /// <summary>
          /// Appends ids from values in order.
          /// </summary>
          public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatDemLaResult, Builder> {
      /// <summary>
      /// Adds one nested player entry after checking it is not null.
      /// </summary>
      public Builder AddPlayer(TienLenNhatAnTatDemLaResult.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      /// <summary>
      /// Builds the nested builder now and appends the built entry.
      /// </summary>
      public Builder AddPlayer(TienLenNhatAnTatDemLaResult.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends all entries in values, keeping their order.
      /// </summary>
      public Builder AddRangePlayer(scg::IEnumerable<TienLenNhatAnTatDemLaResult.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenNhatAnTatDemLaStopGame : pb::GeneratedMessage<TienLenNhatAnTatDemLaStopGame, TienLenNhatAnTatDemLaStopGame.Builder> {
    /// <summary>
    /// Wraps one optional TienLenNhatAnTatDemLaPlayer. This line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatDemLaStopGame, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenNhatAnTatDemLaStopGame__FieldAccessorTable; } }
    private bool hasPlayer; private TienLenNhatAnTatDemLaPlayer player_;
    public bool HasPlayer { get { return hasPlayer; } }
    /// <summary>
    /// Returns TienLenNhatAnTatDemLaPlayer.DefaultInstance when nothing was set, so HasPlayer is
    /// the real presence test.
    /// </summary>
    public TienLenNhatAnTatDemLaPlayer Player { get { return player_ ?? TienLenNhatAnTatDemLaPlayer.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatDemLaStopGame, Builder> {
      /// <summary>
      /// Stores a non-null player with its flag.
      /// </summary>
      public Builder SetPlayer(TienLenNhatAnTatDemLaPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
      /// <summary>
      /// Builds the builder during this call and stores the built player.
      /// </summary>
      public Builder SetPlayer(TienLenNhatAnTatDemLaPlayer.Builder builderForValue) { PrepareBuilder(); result.hasPlayer = true; result.player_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class TienLenNhatAnTatDemLaMessage : pb::GeneratedMessage<TienLenNhatAnTatDemLaMessage, TienLenNhatAnTatDemLaMessage.Builder> {
    /// <summary>
    /// The third envelope: the shared skip, playing, move, start and punish types plus the
    /// NhatAnTatDemLa force-finish, result and stop-game types, eight optional fields in all. This
    /// line supplies the accessor table entry.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenNhatAnTatDemLaMessage, Builder> InternalFieldAccessors { get { return tienlen.internal__static_TienLenNhatAnTatDemLaMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each slot has an independent flag, so setting one event never clears another.
    /// </summary>
    private bool hasTienLenSkipTurn; private global::com.velretor.nplay.proto.TienLenSkipTurn tienLenSkipTurn_;
    public bool HasTienLenSkipTurn { get { return hasTienLenSkipTurn; } }
    public global::com.velretor.nplay.proto.TienLenSkipTurn TienLenSkipTurn { get { return tienLenSkipTurn_ ?? global::com.velretor.nplay.proto.TienLenSkipTurn.DefaultInstance; } }
    private bool hasTienLenGamePlaying; private global::com.velretor.nplay.proto.TienLenGamePlaying tienLenGamePlaying_;
    public bool HasTienLenGamePlaying { get { return hasTienLenGamePlaying; } }
    public global::com.velretor.nplay.proto.TienLenGamePlaying TienLenGamePlaying { get { return tienLenGamePlaying_ ?? global::com.velretor.nplay.proto.TienLenGamePlaying.DefaultInstance; } }
    private bool hasTienLenMoveCard; private global::com.velretor.nplay.proto.TienLenMoveCard tienLenMoveCard_;
    public bool HasTienLenMoveCard { get { return hasTienLenMoveCard; } }
    public global::com.velretor.nplay.proto.TienLenMoveCard TienLenMoveCard { get { return tienLenMoveCard_ ?? global::com.velretor.nplay.proto.TienLenMoveCard.DefaultInstance; } }
    private bool hasTienLenStartGame; private global::com.velretor.nplay.proto.TienLenStartGame tienLenStartGame_;
    public bool HasTienLenStartGame { get { return hasTienLenStartGame; } }
    public global::com.velretor.nplay.proto.TienLenStartGame TienLenStartGame { get { return tienLenStartGame_ ?? global::com.velretor.nplay.proto.TienLenStartGame.DefaultInstance; } }
    /// <summary>
    /// Force-finish slot of the NhatAnTatDemLa type, separate from the slots of the same role in
    /// the other two envelopes.
    /// </summary>
    private bool hasTienLenNhatAnTatDemLaForceFinish; private global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish tienLenNhatAnTatDemLaForceFinish_;
    public bool HasTienLenNhatAnTatDemLaForceFinish { get { return hasTienLenNhatAnTatDemLaForceFinish; } }
    public global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish TienLenNhatAnTatDemLaForceFinish { get { return tienLenNhatAnTatDemLaForceFinish_ ?? global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish.DefaultInstance; } }
    /// <summary>
    /// Result slot whose message lists per-player ranks; unset reads as its DefaultInstance.
    /// </summary>
    private bool hasTienLenNhatAnTatDemLaResult; private global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult tienLenNhatAnTatDemLaResult_;
    public bool HasTienLenNhatAnTatDemLaResult { get { return hasTienLenNhatAnTatDemLaResult; } }
    public global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult TienLenNhatAnTatDemLaResult { get { return tienLenNhatAnTatDemLaResult_ ?? global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.DefaultInstance; } }
    /// <summary>
    /// Stop-game slot with the usual DefaultInstance fallback.
    /// </summary>
    private bool hasTienLenNhatAnTatDemLaStopGame; private global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame tienLenNhatAnTatDemLaStopGame_;
    public bool HasTienLenNhatAnTatDemLaStopGame { get { return hasTienLenNhatAnTatDemLaStopGame; } }
    public global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame TienLenNhatAnTatDemLaStopGame { get { return tienLenNhatAnTatDemLaStopGame_ ?? global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame.DefaultInstance; } }
    private bool hasTienLenPunish; private global::com.velretor.nplay.proto.TienLenPunish tienLenPunish_;
    public bool HasTienLenPunish { get { return hasTienLenPunish; } }
    public global::com.velretor.nplay.proto.TienLenPunish TienLenPunish { get { return tienLenPunish_ ?? global::com.velretor.nplay.proto.TienLenPunish.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenNhatAnTatDemLaMessage, Builder> {
      /// <summary>
      /// Stores a non-null skip-turn message and flags it present.
      /// </summary>
      public Builder SetTienLenSkipTurn(global::com.velretor.nplay.proto.TienLenSkipTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = value; return this; }
      /// <summary>
      /// Builds the skip-turn builder now and stores the built message.
      /// </summary>
      public Builder SetTienLenSkipTurn(global::com.velretor.nplay.proto.TienLenSkipTurn.Builder builderForValue) { PrepareBuilder(); result.hasTienLenSkipTurn = true; result.tienLenSkipTurn_ = builderForValue.Build(); return this; }
      public Builder SetTienLenGamePlaying(global::com.velretor.nplay.proto.TienLenGamePlaying value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = value; return this; }
      public Builder SetTienLenGamePlaying(global::com.velretor.nplay.proto.TienLenGamePlaying.Builder builderForValue) { PrepareBuilder(); result.hasTienLenGamePlaying = true; result.tienLenGamePlaying_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMoveCard(global::com.velretor.nplay.proto.TienLenMoveCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = value; return this; }
      public Builder SetTienLenMoveCard(global::com.velretor.nplay.proto.TienLenMoveCard.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMoveCard = true; result.tienLenMoveCard_ = builderForValue.Build(); return this; }
      public Builder SetTienLenStartGame(global::com.velretor.nplay.proto.TienLenStartGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = value; return this; }
      public Builder SetTienLenStartGame(global::com.velretor.nplay.proto.TienLenStartGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenStartGame = true; result.tienLenStartGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the force-finish message after a null check.
      /// </summary>
      public Builder SetTienLenNhatAnTatDemLaForceFinish(global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenNhatAnTatDemLaForceFinish = true; result.tienLenNhatAnTatDemLaForceFinish_ = value; return this; }
      /// <summary>
      /// Builds the force-finish builder during this call.
      /// </summary>
      public Builder SetTienLenNhatAnTatDemLaForceFinish(global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaForceFinish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenNhatAnTatDemLaForceFinish = true; result.tienLenNhatAnTatDemLaForceFinish_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the result message and sets its flag.
      /// </summary>
      public Builder SetTienLenNhatAnTatDemLaResult(global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenNhatAnTatDemLaResult = true; result.tienLenNhatAnTatDemLaResult_ = value; return this; }
      public Builder SetTienLenNhatAnTatDemLaResult(global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaResult.Builder builderForValue) { PrepareBuilder(); result.hasTienLenNhatAnTatDemLaResult = true; result.tienLenNhatAnTatDemLaResult_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the stop-game message and sets its flag.
      /// </summary>
      public Builder SetTienLenNhatAnTatDemLaStopGame(global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenNhatAnTatDemLaStopGame = true; result.tienLenNhatAnTatDemLaStopGame_ = value; return this; }
      public Builder SetTienLenNhatAnTatDemLaStopGame(global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaStopGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenNhatAnTatDemLaStopGame = true; result.tienLenNhatAnTatDemLaStopGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores the shared punish type after a null check.
      /// </summary>
      public Builder SetTienLenPunish(global::com.velretor.nplay.proto.TienLenPunish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = value; return this; }
      /// <summary>
      /// Builds the punish builder now; calling it again replaces the stored punish message.
      /// </summary>
      public Builder SetTienLenPunish(global::com.velretor.nplay.proto.TienLenPunish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenPunish = true; result.tienLenPunish_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
