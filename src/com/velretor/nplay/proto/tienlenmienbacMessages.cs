/*
 * Defines the immutable messages for one card game's network protocol, built on the
 * Google.ProtocolBuffers C# library, plus a mutable Builder for each. Callers fill a Builder
 * through chained Set/Add calls, then read the finished message through Has/get properties. Each
 * optional scalar or nested field is stored as a has-flag plus a value, and each repeated field as
 * a PopsicleList. TienLenMienBacPlayer is nested inside the ForceFinish, ShowCard, Result and
 * StopGame messages. TienLenMienBacMessage is an envelope with one optional slot for each of the
 * other nine message kinds, and a receiver checks its Has properties to find which slots arrived.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class TienLenMienBacSkipTurn : pb::GeneratedMessage<TienLenMienBacSkipTurn, TienLenMienBacSkipTurn.Builder> {
    /// <summary>
    /// Returns a static table held on the tienlenmienbac class, which the library's reflective
    /// field access uses to reach this message's fields; every message below wires its own table
    /// the same way.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacSkipTurn, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacSkipTurn__FieldAccessorTable; } }
    /// <summary>
    /// A set flag and a value stored side by side, so a default 0 can be told apart from an
    /// explicit 0. Both start false and 0, and only SetCurrentUserId changes them.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    /// <summary>
    /// True only after the builder's setter has run, even when it stored 0; use this rather than a
    /// zero check to tell whether the sender filled the field.
    /// </summary>
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    /// <summary>
    /// Returns 0 when the field was never set, so read it together with HasCurrentUserId.
    /// </summary>
    public int CurrentUserId { get { return currentUserId_; } }
    private bool hasNextUserId; private int nextUserId_;
    public bool HasNextUserId { get { return hasNextUserId; } }
    public int NextUserId { get { return nextUserId_; } }
    /// <summary>
    /// Same flag-and-value pattern for a bool, so an unset IsEndTurn reads as false with
    /// HasIsEndTurn false, and an explicit false reads as false with HasIsEndTurn true.
    /// </summary>
    private bool hasIsEndTurn; private bool isEndTurn_;
    public bool HasIsEndTurn { get { return hasIsEndTurn; } }
    public bool IsEndTurn { get { return isEndTurn_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacSkipTurn, Builder> {
      /// <summary>
      /// Every setter calls PrepareBuilder before writing into result, then raises the flag and
      /// stores the value. For example, SetCurrentUserId(0) leaves HasCurrentUserId true and
      /// CurrentUserId 0, while never calling it leaves HasCurrentUserId false and CurrentUserId 0.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Returns this so calls chain, for example
      /// SetCurrentUserId(3).SetNextUserId(4).SetIsEndTurn(true); calling a setter twice keeps only
      /// the last value.
      /// </summary>
      public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
      /// <summary>
      /// Setting false still marks the field as present.
      /// </summary>
      public Builder SetIsEndTurn(bool value) { PrepareBuilder(); result.hasIsEndTurn = true; result.isEndTurn_ = value; return this; }
    }
  }

  public sealed partial class TienLenMienBacGamePlaying : pb::GeneratedMessage<TienLenMienBacGamePlaying, TienLenMienBacGamePlaying.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacGamePlaying, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacGamePlaying__FieldAccessorTable; } }
    /// <summary>
    /// Nothing here ties TimeRemain to TimeLimit: neither range is checked, and each has its own
    /// flag, so a receiver must not assume TimeRemain is at most TimeLimit.
    /// </summary>
    private bool hasTimeRemain; private int timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    public int TimeRemain { get { return timeRemain_; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// Kept apart from CurrentUserId, so the two ids may differ and each can be present or absent
    /// alone.
    /// </summary>
    private bool hasPlayerMoveId; private int playerMoveId_;
    public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
    public int PlayerMoveId { get { return playerMoveId_; } }
    /// <summary>
    /// A repeated field has no has-flag. An empty list is how "no cards" reads, and the list starts
    /// empty, never null.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Hands out a read-only wrapper, so callers cannot change the message's cards through this
    /// list. Changes go only through the builder's Add methods.
    /// </summary>
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    /// <summary>
    /// Count of stored entries, duplicates included, since nothing removes repeated ids.
    /// </summary>
    public int ListCardIdCount { get { return listCardId_.Count; } }
    /// <summary>
    /// Indexes the list directly, so index must lie in 0 to ListCardIdCount - 1.
    /// </summary>
    public int GetListCardId(int index) { return listCardId_[index]; }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacGamePlaying, Builder> {
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
      /// <summary>
      /// Appends one id at the end. Order of calls is kept and a repeated id is stored again, so
      /// adding 5 twice gives a count of 2.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends every element of values in enumeration order after any existing ids. For example,
      /// AddListCardId(5) then AddRangeListCardId({7, 9}) gives ListCardIdCount 3 and
      /// GetListCardId(2) 9.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Shares its name and pattern with the field on SkipTurn, but the two are separate fields on
      /// separate messages.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    }
  }

  public sealed partial class TienLenMienBacMoveCard : pb::GeneratedMessage<TienLenMienBacMoveCard, TienLenMienBacMoveCard.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacMoveCard, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacMoveCard__FieldAccessorTable; } }
    /// <summary>
    /// Same repeated-int layout as GamePlaying's cards. Order of entries is the order the builder
    /// added them.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    /// <summary>
    /// Valid for index 0 to ListCardIdCount - 1, like the other list readers.
    /// </summary>
    public int GetListCardId(int index) { return listCardId_[index]; }
    /// <summary>
    /// Optional and independent of the card list, so a message may carry cards with no
    /// PlayerMoveId, or the other way round.
    /// </summary>
    private bool hasPlayerMoveId; private int playerMoveId_;
    public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
    public int PlayerMoveId { get { return playerMoveId_; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacMoveCard, Builder> {
      /// <summary>
      /// Each call appends; there is no setter that replaces or clears the list here, so building a
      /// fresh list means starting from a fresh builder.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Adds in the order values yields them; an empty sequence leaves the list unchanged.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    }
  }

  public sealed partial class TienLenMienBacStartGame : pb::GeneratedMessage<TienLenMienBacStartGame, TienLenMienBacStartGame.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacStartGame, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacStartGame__FieldAccessorTable; } }
    /// <summary>
    /// Read TimeLimit together with HasTimeLimit, because unset and an explicit 0 both return 0.
    /// </summary>
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// Starts empty. A start message with no cards added keeps ListCardIdCount at 0 rather than
    /// failing.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacStartGame, Builder> {
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Mutates the same list AddRangeListCardId feeds, so mixed calls interleave in call order.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenMienBacPlayer : pb::GeneratedMessage<TienLenMienBacPlayer, TienLenMienBacPlayer.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacPlayer, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacPlayer__FieldAccessorTable; } }
    /// <summary>
    /// The only scalar on this message. A player with no id set reads PlayerId 0 with HasPlayerId
    /// false.
    /// </summary>
    private bool hasPlayerId; private int playerId_;
    public bool HasPlayerId { get { return hasPlayerId; } }
    public int PlayerId { get { return playerId_; } }
    /// <summary>
    /// Cards tied to this one player. Count and order follow the builder's Add calls.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    public int GetListCardId(int index) { return listCardId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacPlayer, Builder> {
      /// <summary>
      /// Returns this for chaining, as in SetPlayerId(2).AddListCardId(10).
      /// </summary>
      public Builder SetPlayerId(int value) { PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenMienBacForceFinish : pb::GeneratedMessage<TienLenMienBacForceFinish, TienLenMienBacForceFinish.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacForceFinish, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacForceFinish__FieldAccessorTable; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// A repeated list of nested player messages. Each entry is a full TienLenMienBacPlayer, and
    /// the list starts empty.
    /// </summary>
    private pbc::PopsicleList<TienLenMienBacPlayer> listPlayer_ = new pbc::PopsicleList<TienLenMienBacPlayer>();
    public scg::IList<TienLenMienBacPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    /// <summary>
    /// Returns the stored player at index, which must be in 0 to ListPlayerCount - 1.
    /// </summary>
    public TienLenMienBacPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacForceFinish, Builder> {
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a null value throws and the builder is left
      /// untouched.
      /// </summary>
      public Builder AddListPlayer(TienLenMienBacPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Calls Build on the given player builder at once and stores the built message, not the
      /// builder.
      /// </summary>
      public Builder AddListPlayer(TienLenMienBacPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends each player from values in order after any already added.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenMienBacPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenMienBacShowCard : pb::GeneratedMessage<TienLenMienBacShowCard, TienLenMienBacShowCard.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacShowCard, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacShowCard__FieldAccessorTable; } }
    /// <summary>
    /// Holds only a player list. A ShowCard with no players added reads ListPlayerCount 0.
    /// </summary>
    private pbc::PopsicleList<TienLenMienBacPlayer> listPlayer_ = new pbc::PopsicleList<TienLenMienBacPlayer>();
    public scg::IList<TienLenMienBacPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public TienLenMienBacPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacShowCard, Builder> {
      /// <summary>
      /// Same null-first order as ForceFinish: the throw comes before any change to the list.
      /// </summary>
      public Builder AddListPlayer(TienLenMienBacPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the player from builderForValue at the moment of the call and appends that result.
      /// </summary>
      public Builder AddListPlayer(TienLenMienBacPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Bulk form of AddListPlayer; order of the input sequence becomes list order.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenMienBacPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class TienLenMienBacResult : pb::GeneratedMessage<TienLenMienBacResult, TienLenMienBacResult.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacResult, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacResult__FieldAccessorTable; } }
    /// <summary>
    /// UserId, RankWin, Exp and Level each keep their own flag, so any subset may be present and an
    /// absent one reads 0.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// RankWin is a plain int and RankPlayer an EnumUserRankWin. The two are separate fields, and
    /// nothing keeps them in step.
    /// </summary>
    private bool hasRankWin; private int rankWin_;
    public bool HasRankWin { get { return hasRankWin; } }
    public int RankWin { get { return rankWin_; } }
    private bool hasExp; private int exp_;
    public bool HasExp { get { return hasExp; } }
    public int Exp { get { return exp_; } }
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    public int Level { get { return level_; } }
    /// <summary>
    /// Player list with the same read-only, append-only rules as on ShowCard and ForceFinish.
    /// </summary>
    private pbc::PopsicleList<TienLenMienBacPlayer> listPlayer_ = new pbc::PopsicleList<TienLenMienBacPlayer>();
    public scg::IList<TienLenMienBacPlayer> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
    public int ListPlayerCount { get { return listPlayer_.Count; } }
    public TienLenMienBacPlayer GetListPlayer(int index) { return listPlayer_[index]; }
    /// <summary>
    /// Unlike the int fields, the default here is EnumUserRankWin.rank_1 rather than 0, so an unset
    /// RankPlayer reads as rank_1 and only HasRankPlayer shows it was not sent.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    /// <summary>
    /// Always returns an enum value, never null, because the field is initialised to rank_1.
    /// </summary>
    public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacResult, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetRankWin(int value) { PrepareBuilder(); result.hasRankWin = true; result.rankWin_ = value; return this; }
      public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      /// <summary>
      /// Throws on null before PrepareBuilder, matching the other message-typed adders.
      /// </summary>
      public Builder AddListPlayer(TienLenMienBacPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      public Builder AddListPlayer(TienLenMienBacPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListPlayer(scg::IEnumerable<TienLenMienBacPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
      /// <summary>
      /// Stores any EnumUserRankWin value passed in and raises HasRankPlayer, including when the
      /// value equals the rank_1 default.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
    }
  }

  public sealed partial class TienLenMienBacStopGame : pb::GeneratedMessage<TienLenMienBacStopGame, TienLenMienBacStopGame.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacStopGame, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacStopGame__FieldAccessorTable; } }
    /// <summary>
    /// Holds a single nested player rather than a list. player_ stays null until a SetPlayer
    /// overload runs.
    /// </summary>
    private bool hasPlayer; private TienLenMienBacPlayer player_;
    public bool HasPlayer { get { return hasPlayer; } }
    /// <summary>
    /// Never returns null: when nothing was set it falls back to the shared
    /// TienLenMienBacPlayer.DefaultInstance, so check HasPlayer to tell a real player from that
    /// default.
    /// </summary>
    public TienLenMienBacPlayer Player { get { return player_ ?? TienLenMienBacPlayer.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacStopGame, Builder> {
      /// <summary>
      /// Rejects null first, then stores the given player and raises HasPlayer; a second call
      /// replaces the first.
      /// </summary>
      public Builder SetPlayer(TienLenMienBacPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPlayer = true; result.player_ = value; return this; }
      /// <summary>
      /// Stores the message Build returns, so later reads see that built player, not the builder
      /// object.
      /// </summary>
      public Builder SetPlayer(TienLenMienBacPlayer.Builder builderForValue) { PrepareBuilder(); result.hasPlayer = true; result.player_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class TienLenMienBacPunish : pb::GeneratedMessage<TienLenMienBacPunish, TienLenMienBacPunish.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacPunish, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacPunish__FieldAccessorTable; } }
    /// <summary>
    /// Four independent optional fields, each with its own flag; absent ints read 0.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    private bool hasPlayerMoveId; private int playerMoveId_;
    public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
    public int PlayerMoveId { get { return playerMoveId_; } }
    /// <summary>
    /// Type is a bare int with no range check here, so any int passes through unchanged.
    /// </summary>
    private bool hasType; private int type_;
    public bool HasType { get { return hasType; } }
    public int Type { get { return type_; } }
    /// <summary>
    /// content_ starts as an empty string, not null, so Content never returns null.
    /// </summary>
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    /// <summary>
    /// Returns "" both when unset and when explicitly set to "", so use HasContent to tell the two
    /// apart.
    /// </summary>
    public string Content { get { return content_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacPunish, Builder> {
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
      public Builder SetType(int value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
      /// <summary>
      /// Throws on a null string before touching the builder, so content_ can never become null.
      /// </summary>
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
    }
  }

  public sealed partial class TienLenMienBacMessage : pb::GeneratedMessage<TienLenMienBacMessage, TienLenMienBacMessage.Builder> {
    /// <summary>
    /// Each of the nine message kinds has its own optional slot. Nothing here stops a sender from
    /// filling several slots at once, so a receiver must check each Has property it cares about.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TienLenMienBacMessage, Builder> InternalFieldAccessors { get { return tienlenmienbac.internal__static_TienLenMienBacMessage__FieldAccessorTable; } }
    /// <summary>
    /// Flag and reference for one nested slot; the reference stays null until one of the two
    /// SetTienLenMienBacSkipTurn overloads runs.
    /// </summary>
    private bool hasTienLenMienBacSkipTurn; private global::com.velretor.nplay.proto.TienLenMienBacSkipTurn tienLenMienBacSkipTurn_;
    public bool HasTienLenMienBacSkipTurn { get { return hasTienLenMienBacSkipTurn; } }
    /// <summary>
    /// Falls back to the SkipTurn DefaultInstance when the slot is empty, so callers never see null
    /// here; HasTienLenMienBacSkipTurn tells whether the slot was really filled.
    /// </summary>
    public global::com.velretor.nplay.proto.TienLenMienBacSkipTurn TienLenMienBacSkipTurn { get { return tienLenMienBacSkipTurn_ ?? global::com.velretor.nplay.proto.TienLenMienBacSkipTurn.DefaultInstance; } }
    private bool hasTienLenMienBacGamePlaying; private global::com.velretor.nplay.proto.TienLenMienBacGamePlaying tienLenMienBacGamePlaying_;
    public bool HasTienLenMienBacGamePlaying { get { return hasTienLenMienBacGamePlaying; } }
    /// <summary>
    /// Same null-to-DefaultInstance fallback as every slot below.
    /// </summary>
    public global::com.velretor.nplay.proto.TienLenMienBacGamePlaying TienLenMienBacGamePlaying { get { return tienLenMienBacGamePlaying_ ?? global::com.velretor.nplay.proto.TienLenMienBacGamePlaying.DefaultInstance; } }
    private bool hasTienLenMienBacMoveCard; private global::com.velretor.nplay.proto.TienLenMienBacMoveCard tienLenMienBacMoveCard_;
    public bool HasTienLenMienBacMoveCard { get { return hasTienLenMienBacMoveCard; } }
    public global::com.velretor.nplay.proto.TienLenMienBacMoveCard TienLenMienBacMoveCard { get { return tienLenMienBacMoveCard_ ?? global::com.velretor.nplay.proto.TienLenMienBacMoveCard.DefaultInstance; } }
    private bool hasTienLenMienBacStartGame; private global::com.velretor.nplay.proto.TienLenMienBacStartGame tienLenMienBacStartGame_;
    public bool HasTienLenMienBacStartGame { get { return hasTienLenMienBacStartGame; } }
    public global::com.velretor.nplay.proto.TienLenMienBacStartGame TienLenMienBacStartGame { get { return tienLenMienBacStartGame_ ?? global::com.velretor.nplay.proto.TienLenMienBacStartGame.DefaultInstance; } }
    private bool hasTienLenMienBacForceFinish; private global::com.velretor.nplay.proto.TienLenMienBacForceFinish tienLenMienBacForceFinish_;
    public bool HasTienLenMienBacForceFinish { get { return hasTienLenMienBacForceFinish; } }
    public global::com.velretor.nplay.proto.TienLenMienBacForceFinish TienLenMienBacForceFinish { get { return tienLenMienBacForceFinish_ ?? global::com.velretor.nplay.proto.TienLenMienBacForceFinish.DefaultInstance; } }
    private bool hasTienLenMienBacShowCard; private global::com.velretor.nplay.proto.TienLenMienBacShowCard tienLenMienBacShowCard_;
    public bool HasTienLenMienBacShowCard { get { return hasTienLenMienBacShowCard; } }
    public global::com.velretor.nplay.proto.TienLenMienBacShowCard TienLenMienBacShowCard { get { return tienLenMienBacShowCard_ ?? global::com.velretor.nplay.proto.TienLenMienBacShowCard.DefaultInstance; } }
    private bool hasTienLenMienBacResult; private global::com.velretor.nplay.proto.TienLenMienBacResult tienLenMienBacResult_;
    public bool HasTienLenMienBacResult { get { return hasTienLenMienBacResult; } }
    /// <summary>
    /// A Result in this slot carries its own nested player list and rank fields, which keep the
    /// rules described on TienLenMienBacResult.
    /// </summary>
    public global::com.velretor.nplay.proto.TienLenMienBacResult TienLenMienBacResult { get { return tienLenMienBacResult_ ?? global::com.velretor.nplay.proto.TienLenMienBacResult.DefaultInstance; } }
    private bool hasTienLenMienBacStopGame; private global::com.velretor.nplay.proto.TienLenMienBacStopGame tienLenMienBacStopGame_;
    public bool HasTienLenMienBacStopGame { get { return hasTienLenMienBacStopGame; } }
    /// <summary>
    /// Reading a missing StopGame slot gives the default StopGame, whose Player in turn falls back
    /// to the default player.
    /// </summary>
    public global::com.velretor.nplay.proto.TienLenMienBacStopGame TienLenMienBacStopGame { get { return tienLenMienBacStopGame_ ?? global::com.velretor.nplay.proto.TienLenMienBacStopGame.DefaultInstance; } }
    private bool hasTienLenMienBacPunish; private global::com.velretor.nplay.proto.TienLenMienBacPunish tienLenMienBacPunish_;
    public bool HasTienLenMienBacPunish { get { return hasTienLenMienBacPunish; } }
    public global::com.velretor.nplay.proto.TienLenMienBacPunish TienLenMienBacPunish { get { return tienLenMienBacPunish_ ?? global::com.velretor.nplay.proto.TienLenMienBacPunish.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<TienLenMienBacMessage, Builder> {
      /// <summary>
      /// The value overload throws on null before PrepareBuilder, then raises the flag and stores
      /// the message. Calling it again overwrites the slot.
      /// </summary>
      public Builder SetTienLenMienBacSkipTurn(global::com.velretor.nplay.proto.TienLenMienBacSkipTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacSkipTurn = true; result.tienLenMienBacSkipTurn_ = value; return this; }
      /// <summary>
      /// The builder overload calls Build immediately and stores the built SkipTurn, so the slot
      /// holds a finished message.
      /// </summary>
      public Builder SetTienLenMienBacSkipTurn(global::com.velretor.nplay.proto.TienLenMienBacSkipTurn.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacSkipTurn = true; result.tienLenMienBacSkipTurn_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMienBacGamePlaying(global::com.velretor.nplay.proto.TienLenMienBacGamePlaying value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacGamePlaying = true; result.tienLenMienBacGamePlaying_ = value; return this; }
      public Builder SetTienLenMienBacGamePlaying(global::com.velretor.nplay.proto.TienLenMienBacGamePlaying.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacGamePlaying = true; result.tienLenMienBacGamePlaying_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMienBacMoveCard(global::com.velretor.nplay.proto.TienLenMienBacMoveCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacMoveCard = true; result.tienLenMienBacMoveCard_ = value; return this; }
      public Builder SetTienLenMienBacMoveCard(global::com.velretor.nplay.proto.TienLenMienBacMoveCard.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacMoveCard = true; result.tienLenMienBacMoveCard_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMienBacStartGame(global::com.velretor.nplay.proto.TienLenMienBacStartGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacStartGame = true; result.tienLenMienBacStartGame_ = value; return this; }
      public Builder SetTienLenMienBacStartGame(global::com.velretor.nplay.proto.TienLenMienBacStartGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacStartGame = true; result.tienLenMienBacStartGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Setting this slot leaves every other slot as it was; filling one kind does not clear
      /// another.
      /// </summary>
      public Builder SetTienLenMienBacForceFinish(global::com.velretor.nplay.proto.TienLenMienBacForceFinish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacForceFinish = true; result.tienLenMienBacForceFinish_ = value; return this; }
      public Builder SetTienLenMienBacForceFinish(global::com.velretor.nplay.proto.TienLenMienBacForceFinish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacForceFinish = true; result.tienLenMienBacForceFinish_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMienBacShowCard(global::com.velretor.nplay.proto.TienLenMienBacShowCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacShowCard = true; result.tienLenMienBacShowCard_ = value; return this; }
      public Builder SetTienLenMienBacShowCard(global::com.velretor.nplay.proto.TienLenMienBacShowCard.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacShowCard = true; result.tienLenMienBacShowCard_ = builderForValue.Build(); return this; }
      public Builder SetTienLenMienBacResult(global::com.velretor.nplay.proto.TienLenMienBacResult value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacResult = true; result.tienLenMienBacResult_ = value; return this; }
      public Builder SetTienLenMienBacResult(global::com.velretor.nplay.proto.TienLenMienBacResult.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacResult = true; result.tienLenMienBacResult_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Same null-first order as the other value overloads.
      /// </summary>
      public Builder SetTienLenMienBacStopGame(global::com.velretor.nplay.proto.TienLenMienBacStopGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacStopGame = true; result.tienLenMienBacStopGame_ = value; return this; }
      public Builder SetTienLenMienBacStopGame(global::com.velretor.nplay.proto.TienLenMienBacStopGame.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacStopGame = true; result.tienLenMienBacStopGame_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Last of the value overloads: null check, PrepareBuilder, then flag and store, in that
      /// order.
      /// </summary>
      public Builder SetTienLenMienBacPunish(global::com.velretor.nplay.proto.TienLenMienBacPunish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasTienLenMienBacPunish = true; result.tienLenMienBacPunish_ = value; return this; }
      /// <summary>
      /// Like the other builder overloads, it stores the result of Build and raises
      /// HasTienLenMienBacPunish.
      /// </summary>
      public Builder SetTienLenMienBacPunish(global::com.velretor.nplay.proto.TienLenMienBacPunish.Builder builderForValue) { PrepareBuilder(); result.hasTienLenMienBacPunish = true; result.tienLenMienBacPunish_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
