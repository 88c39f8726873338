/*
 * Declares the messages of a second card game's protocol on the same Google.ProtocolBuffers
 * runtime; each nested Builder fills its message one field at a time after PrepareBuilder. Every
 * type except the envelope lives in the global namespace, yet all of them take their accessor
 * tables from the catte class in com.velretor.nplay.proto. Some records are shared:
 * CatteMoveCardInfo sits inside both the move and the show-card messages, and CattePlayerInfo
 * fills both the playing and the stop-game lists. CatteResultPlayer and CatteForceFinishPlayer
 * fill the two end-of-game lists. CatteMessage gathers the payloads as optional sub-messages
 * beside a command enum.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

public sealed partial class CatteJoinRoomSuccess : pb::GeneratedMessage<CatteJoinRoomSuccess, CatteJoinRoomSuccess.Builder> {
  /// <summary>
  /// Looks the table up by its full namespace path. This type is declared outside
  /// com.velretor.nplay.proto and the file has no using directive for that namespace, so an
  /// unqualified catte would not resolve.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<CatteJoinRoomSuccess, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteJoinRoomSuccess__FieldAccessorTable; } }
  /// <summary>
  /// The player list for a join notice. Presence is the count, the list is never null, and players
  /// keep insertion order with no duplicate check.
  /// </summary>
  private pbc::PopsicleList<CatteJoinRoomSuccess.Types.Player> player_ = new pbc::PopsicleList<CatteJoinRoomSuccess.Types.Player>();
  public scg::IList<CatteJoinRoomSuccess.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public CatteJoinRoomSuccess.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      /// <summary>
      /// The nested Player has its own table entry, separate from the Player types nested in the
      /// start-game message and in the other game's messages.
      /// </summary>
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteJoinRoomSuccess_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// Money here is an int, unlike the long Money and TotalMoney on CatteResultPlayer and
      /// CatteForceFinishPlayer. Moving a long amount into this field needs an explicit cast.
      /// Outside a checked context, C# silently truncates values beyond int range.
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
  public sealed partial class Builder : pb::GeneratedBuilder<CatteJoinRoomSuccess, Builder> {
    public Builder AddPlayer(CatteJoinRoomSuccess.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    /// <summary>
    /// Builds the nested player at the moment of the call. A null builder throws
    /// NullReferenceException at Build, not the ArgumentNullException that the message overload
    /// raises.
    /// </summary>
    public Builder AddPlayer(CatteJoinRoomSuccess.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<CatteJoinRoomSuccess.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class CatteNextTurn : pb::GeneratedMessage<CatteNextTurn, CatteNextTurn.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteNextTurn, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteNextTurn__FieldAccessorTable; } }
  /// <summary>
  /// CurrentUserId and NextUserId are independent ints. Nothing here stops them from being equal or
  /// checks them against any player list.
  /// </summary>
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  private bool hasNextUserId; private int nextUserId_;
  public bool HasNextUserId { get { return hasNextUserId; } }
  public int NextUserId { get { return nextUserId_; } }
  /// <summary>
  /// IsEndTurn and IsShowCard read false when unset. A turn notice built without them looks like an
  /// explicit false unless HasIsEndTurn and HasIsShowCard are tested.
  /// </summary>
  private bool hasIsEndTurn; private bool isEndTurn_;
  public bool HasIsEndTurn { get { return hasIsEndTurn; } }
  public bool IsEndTurn { get { return isEndTurn_; } }
  private bool hasIsShowCard; private bool isShowCard_;
  public bool HasIsShowCard { get { return hasIsShowCard; } }
  public bool IsShowCard { get { return isShowCard_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteNextTurn, Builder> {
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
    /// <summary>
    /// As with every bool setter here, passing false still marks the field present.
    /// </summary>
    public Builder SetIsEndTurn(bool value) { PrepareBuilder(); result.hasIsEndTurn = true; result.isEndTurn_ = value; return this; }
    public Builder SetIsShowCard(bool value) { PrepareBuilder(); result.hasIsShowCard = true; result.isShowCard_ = value; return this; }
  }
}

public sealed partial class CatteStartGameMessage : pb::GeneratedMessage<CatteStartGameMessage, CatteStartGameMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteStartGameMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteStartGameMessage__FieldAccessorTable; } }
  /// <summary>
  /// CurrentUserId sits beside the player list, but the code does not require that id to appear
  /// among the players.
  /// </summary>
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  private bool hasTimeLimit; private int timeLimit_;
  public bool HasTimeLimit { get { return hasTimeLimit; } }
  public int TimeLimit { get { return timeLimit_; } }
  /// <summary>
  /// Each player carries its own ordered card-id list, so a start notice holds one list per player
  /// inside one list of players. Card k of player p is read as GetPlayer(p).GetListCardId(k). For
  /// example, with 4 players of 13 cards each, p must stay below 4 and k below 13.
  /// </summary>
  private pbc::PopsicleList<CatteStartGameMessage.Types.Player> player_ = new pbc::PopsicleList<CatteStartGameMessage.Types.Player>();
  public scg::IList<CatteStartGameMessage.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public CatteStartGameMessage.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      /// <summary>
      /// This Player's table entry is distinct from the one used by CatteJoinRoomSuccess's Player.
      /// </summary>
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteStartGameMessage_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      private bool hasIsPlaying; private bool isPlaying_;
      public bool HasIsPlaying { get { return hasIsPlaying; } }
      public bool IsPlaying { get { return isPlaying_; } }
      private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
      public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
      public int ListCardIdCount { get { return listCardId_.Count; } }
      public int GetListCardId(int index) { return listCardId_[index]; }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
        /// <summary>
        /// Appends a single id. Ids are plain ints with no range or uniqueness check, so the same
        /// card can be listed twice.
        /// </summary>
        public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
        public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteStartGameMessage, Builder> {
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
    /// <summary>
    /// A null player throws ArgumentNullException before PrepareBuilder; otherwise the player goes
    /// after those already added.
    /// </summary>
    public Builder AddPlayer(CatteStartGameMessage.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    public Builder AddPlayer(CatteStartGameMessage.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<CatteStartGameMessage.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class CatteMoveCardInfo : pb::GeneratedMessage<CatteMoveCardInfo, CatteMoveCardInfo.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteMoveCardInfo, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteMoveCardInfo__FieldAccessorTable; } }
  /// <summary>
  /// One move record holding three ints: the acting user, the next user and a card.
  /// CatteMoveMessage and CatteShowCardMessage both embed this type, so a field added here appears
  /// in both.
  /// </summary>
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  private bool hasNextUserId; private int nextUserId_;
  public bool HasNextUserId { get { return hasNextUserId; } }
  public int NextUserId { get { return nextUserId_; } }
  private bool hasCardId; private int cardId_;
  public bool HasCardId { get { return hasCardId; } }
  public int CardId { get { return cardId_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteMoveCardInfo, Builder> {
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
    public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
  }
}

public sealed partial class CatteMoveMessage : pb::GeneratedMessage<CatteMoveMessage, CatteMoveMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteMoveMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteMoveMessage__FieldAccessorTable; } }
  /// <summary>
  /// A sub-message field: null until set, with hasMoveInfo recording that a setter ran.
  /// </summary>
  private bool hasMoveInfo; private CatteMoveCardInfo moveInfo_;
  public bool HasMoveInfo { get { return hasMoveInfo; } }
  /// <summary>
  /// Falls back to CatteMoveCardInfo.DefaultInstance when unset, so MoveInfo.CardId can be read
  /// without a null test. HasMoveInfo still has to be checked to tell a real move from the default.
  /// </summary>
  public CatteMoveCardInfo MoveInfo { get { return moveInfo_ ?? CatteMoveCardInfo.DefaultInstance; } }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteMoveMessage, Builder> {
    public Builder SetMoveInfo(CatteMoveCardInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMoveInfo = true; result.moveInfo_ = value; return this; }
    /// <summary>
    /// Builds the passed builder at the moment of the call. The has-flag is written before Build
    /// runs, so if Build throws, the flag is already true while moveInfo_ keeps its previous value.
    /// </summary>
    public Builder SetMoveInfo(CatteMoveCardInfo.Builder builderForValue) { PrepareBuilder(); result.hasMoveInfo = true; result.moveInfo_ = builderForValue.Build(); return this; }
  }
}

public sealed partial class CatteShowCardMessage : pb::GeneratedMessage<CatteShowCardMessage, CatteShowCardMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteShowCardMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteShowCardMessage__FieldAccessorTable; } }
  /// <summary>
  /// Same layout as CatteMoveMessage: a single CatteMoveCardInfo. The two types differ only in
  /// their accessor-table entry and the envelope field that carries them.
  /// </summary>
  private bool hasMoveInfo; private CatteMoveCardInfo moveInfo_;
  public bool HasMoveInfo { get { return hasMoveInfo; } }
  public CatteMoveCardInfo MoveInfo { get { return moveInfo_ ?? CatteMoveCardInfo.DefaultInstance; } }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteShowCardMessage, Builder> {
    public Builder SetMoveInfo(CatteMoveCardInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMoveInfo = true; result.moveInfo_ = value; return this; }
    public Builder SetMoveInfo(CatteMoveCardInfo.Builder builderForValue) { PrepareBuilder(); result.hasMoveInfo = true; result.moveInfo_ = builderForValue.Build(); return this; }
  }
}

public sealed partial class CatteEatCardMessage : pb::GeneratedMessage<CatteEatCardMessage, CatteEatCardMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteEatCardMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteEatCardMessage__FieldAccessorTable; } }
  /// <summary>
  /// CurrentUserId, LastUserId and CardDisId are plain ints with their own flags, and each may be
  /// present or absent independently.
  /// </summary>
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  private bool hasLastUserId; private int lastUserId_;
  public bool HasLastUserId { get { return hasLastUserId; } }
  public int LastUserId { get { return lastUserId_; } }
  private bool hasCardDisId; private int cardDisId_;
  public bool HasCardDisId { get { return hasCardDisId; } }
  public int CardDisId { get { return cardDisId_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteEatCardMessage, Builder> {
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    public Builder SetLastUserId(int value) { PrepareBuilder(); result.hasLastUserId = true; result.lastUserId_ = value; return this; }
    public Builder SetCardDisId(int value) { PrepareBuilder(); result.hasCardDisId = true; result.cardDisId_ = value; return this; }
  }
}

public sealed partial class CattePlayerInfo : pb::GeneratedMessage<CattePlayerInfo, CattePlayerInfo.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CattePlayerInfo, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CattePlayerInfo__FieldAccessorTable; } }
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  /// <summary>
  /// UserName starts as the empty string, and SetUserName rejects null, so reads through these
  /// members never give null.
  /// </summary>
  private bool hasUserName; private string userName_ = "";
  public bool HasUserName { get { return hasUserName; } }
  public string UserName { get { return userName_; } }
  /// <summary>
  /// The status enum defaults to EnumCatteStatus.STATUS_NORMAL, so a player with no status set
  /// reads as STATUS_NORMAL. HasStatus is the only way to see that nothing was sent.
  /// </summary>
  private bool hasStatus; private com.velretor.nplay.proto.EnumCatteStatus status_ = com.velretor.nplay.proto.EnumCatteStatus.STATUS_NORMAL;
  public bool HasStatus { get { return hasStatus; } }
  public com.velretor.nplay.proto.EnumCatteStatus Status { get { return status_; } }
  /// <summary>
  /// Two card collections live side by side. listCard_ holds ListCard records, each pairing a card
  /// id with an int status, and listCardId_ holds bare ids. Separate builder methods fill them and
  /// nothing keeps them in step, so a player may have entries in one and none in the other.
  /// </summary>
  private pbc::PopsicleList<CattePlayerInfo.Types.ListCard> listCard_ = new pbc::PopsicleList<CattePlayerInfo.Types.ListCard>();
  public scg::IList<CattePlayerInfo.Types.ListCard> ListCardList { get { return pbc::Lists.AsReadOnly(listCard_); } }
  public int ListCardCount { get { return listCard_.Count; } }
  public CattePlayerInfo.Types.ListCard GetListCard(int index) { return listCard_[index]; }
  /// <summary>
  /// A single int with its own flag. It is not tied to either card list, so the id need not appear
  /// in them.
  /// </summary>
  private bool hasLastMoveCardId; private int lastMoveCardId_;
  public bool HasLastMoveCardId { get { return hasLastMoveCardId; } }
  public int LastMoveCardId { get { return lastMoveCardId_; } }
  private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
  public int ListCardIdCount { get { return listCardId_.Count; } }
  public int GetListCardId(int index) { return listCardId_[index]; }
  private bool hasIsPlaying; private bool isPlaying_;
  public bool HasIsPlaying { get { return hasIsPlaying; } }
  public bool IsPlaying { get { return isPlaying_; } }
  public static partial class Types {
    public sealed partial class ListCard : pb::GeneratedMessage<ListCard, ListCard.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<ListCard, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CattePlayerInfo_ListCard__FieldAccessorTable; } }
      private bool hasCardId; private int cardId_;
      public bool HasCardId { get { return hasCardId; } }
      public int CardId { get { return cardId_; } }
      /// <summary>
      /// ListCard.Status is an int, not the EnumCatteStatus used on the player itself, so the two
      /// status fields take different types and cannot be compared directly.
      /// </summary>
      private bool hasStatus; private int status_;
      public bool HasStatus { get { return hasStatus; } }
      public int Status { get { return status_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<ListCard, Builder> {
        public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
        public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<CattePlayerInfo, Builder> {
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
    public Builder SetStatus(com.velretor.nplay.proto.EnumCatteStatus value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
    /// <summary>
    /// Appends to listCard_ only; the card's id is not added to listCardId_.
    /// </summary>
    public Builder AddListCard(CattePlayerInfo.Types.ListCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listCard_.Add(value); return this; }
    public Builder AddListCard(CattePlayerInfo.Types.ListCard.Builder builderForValue) { PrepareBuilder(); result.listCard_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeListCard(scg::IEnumerable<CattePlayerInfo.Types.ListCard> values) { PrepareBuilder(); result.listCard_.Add(values); return this; }
    public Builder SetLastMoveCardId(int value) { PrepareBuilder(); result.hasLastMoveCardId = true; result.lastMoveCardId_ = value; return this; }
    public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
    /// <summary>
    /// Appends every id to the bare-id list in enumeration order, keeping duplicates.
    /// </summary>
    public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
  }
}

public sealed partial class CatteGamePlayingMessage : pb::GeneratedMessage<CatteGamePlayingMessage, CatteGamePlayingMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteGamePlayingMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteGamePlayingMessage__FieldAccessorTable; } }
  /// <summary>
  /// LimitTime and RemainTime are separate ints, and RemainTime is not checked against LimitTime.
  /// For example, LimitTime 30 with RemainTime 45 is stored exactly as given.
  /// </summary>
  private bool hasLimitTime; private int limitTime_;
  public bool HasLimitTime { get { return hasLimitTime; } }
  public int LimitTime { get { return limitTime_; } }
  private bool hasRemainTime; private int remainTime_;
  public bool HasRemainTime { get { return hasRemainTime; } }
  public int RemainTime { get { return remainTime_; } }
  private bool hasCurrentUserId; private int currentUserId_;
  public bool HasCurrentUserId { get { return hasCurrentUserId; } }
  public int CurrentUserId { get { return currentUserId_; } }
  /// <summary>
  /// Shares CattePlayerInfo with CatteStopGame, so any field added to the player record appears in
  /// both messages.
  /// </summary>
  private pbc::PopsicleList<CattePlayerInfo> listPlayer_ = new pbc::PopsicleList<CattePlayerInfo>();
  public scg::IList<CattePlayerInfo> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
  public int ListPlayerCount { get { return listPlayer_.Count; } }
  public CattePlayerInfo GetListPlayer(int index) { return listPlayer_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteGamePlayingMessage, Builder> {
    public Builder SetLimitTime(int value) { PrepareBuilder(); result.hasLimitTime = true; result.limitTime_ = value; return this; }
    public Builder SetRemainTime(int value) { PrepareBuilder(); result.hasRemainTime = true; result.remainTime_ = value; return this; }
    public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    /// <summary>
    /// Null players are rejected with ArgumentNullException. Otherwise each player is appended
    /// after those already added, and duplicates are kept.
    /// </summary>
    public Builder AddListPlayer(CattePlayerInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
    public Builder AddListPlayer(CattePlayerInfo.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeListPlayer(scg::IEnumerable<CattePlayerInfo> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
  }
}

public sealed partial class CatteStatusMessage : pb::GeneratedMessage<CatteStatusMessage, CatteStatusMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteStatusMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteStatusMessage__FieldAccessorTable; } }
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  /// <summary>
  /// Holds the same EnumCatteStatus type as CattePlayerInfo.Status and likewise reads STATUS_NORMAL
  /// when unset. HasStatud is needed to tell an absent status from an explicit STATUS_NORMAL.
  /// </summary>
  private bool hasStatud; private com.velretor.nplay.proto.EnumCatteStatus statud_ = com.velretor.nplay.proto.EnumCatteStatus.STATUS_NORMAL;
  public bool HasStatud { get { return hasStatud; } }
  public com.velretor.nplay.proto.EnumCatteStatus Statud { get { return statud_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteStatusMessage, Builder> {
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetStatud(com.velretor.nplay.proto.EnumCatteStatus value) { PrepareBuilder(); result.hasStatud = true; result.statud_ = value; return this; }
  }
}

public sealed partial class CatteResultPlayer : pb::GeneratedMessage<CatteResultPlayer, CatteResultPlayer.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteResultPlayer, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteResultPlayer__FieldAccessorTable; } }
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  /// <summary>
  /// Money and TotalMoney are 64-bit, so they can hold amounts past int range such as 3000000000.
  /// The int Money fields of the join messages cannot.
  /// </summary>
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  private bool hasTotalMoney; private long totalMoney_;
  public bool HasTotalMoney { get { return hasTotalMoney; } }
  public long TotalMoney { get { return totalMoney_; } }
  /// <summary>
  /// ResultCards and LastCards are independent ints with their own flags. Neither is derived from
  /// or checked against any card list.
  /// </summary>
  private bool hasResultCards; private int resultCards_;
  public bool HasResultCards { get { return hasResultCards; } }
  public int ResultCards { get { return resultCards_; } }
  private bool hasLastCards; private int lastCards_;
  public bool HasLastCards { get { return hasLastCards; } }
  public int LastCards { get { return lastCards_; } }
  private bool hasExp; private int exp_;
  public bool HasExp { get { return hasExp; } }
  public int Exp { get { return exp_; } }
  private bool hasLevel; private int level_;
  public bool HasLevel { get { return hasLevel; } }
  public int Level { get { return level_; } }
  /// <summary>
  /// RankPlayer reads EnumUserRankWin.rank_1 when unset, the same default the other game's stop
  /// record uses. HasRankPlayer separates an explicit rank_1 from an absent rank.
  /// </summary>
  private bool hasRankPlayer; private com.velretor.nplay.proto.EnumUserRankWin rankPlayer_ = com.velretor.nplay.proto.EnumUserRankWin.rank_1;
  public bool HasRankPlayer { get { return hasRankPlayer; } }
  public com.velretor.nplay.proto.EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteResultPlayer, Builder> {
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
    public Builder SetResultCards(int value) { PrepareBuilder(); result.hasResultCards = true; result.resultCards_ = value; return this; }
    public Builder SetLastCards(int value) { PrepareBuilder(); result.hasLastCards = true; result.lastCards_ = value; return this; }
    public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
    public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
    public Builder SetRankPlayer(com.velretor.nplay.proto.EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
  }
}

public sealed partial class CatteResultMessage : pb::GeneratedMessage<CatteResultMessage, CatteResultMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteResultMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteResultMessage__FieldAccessorTable; } }
  /// <summary>
  /// WinnerId is a single int beside the per-player list. It is not checked to match any UserId in
  /// ResultPlayerList.
  /// </summary>
  private bool hasWinnerId; private int winnerId_;
  public bool HasWinnerId { get { return hasWinnerId; } }
  public int WinnerId { get { return winnerId_; } }
  private pbc::PopsicleList<CatteResultPlayer> resultPlayer_ = new pbc::PopsicleList<CatteResultPlayer>();
  public scg::IList<CatteResultPlayer> ResultPlayerList { get { return pbc::Lists.AsReadOnly(resultPlayer_); } }
  public int ResultPlayerCount { get { return resultPlayer_.Count; } }
  public CatteResultPlayer GetResultPlayer(int index) { return resultPlayer_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteResultMessage, Builder> {
    public Builder SetWinnerId(int value) { PrepareBuilder(); result.hasWinnerId = true; result.winnerId_ = value; return this; }
    /// <summary>
    /// Result rows are appended in call order, and a row is kept even if another row has the same
    /// UserId.
    /// </summary>
    public Builder AddResultPlayer(CatteResultPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.resultPlayer_.Add(value); return this; }
    public Builder AddResultPlayer(CatteResultPlayer.Builder builderForValue) { PrepareBuilder(); result.resultPlayer_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeResultPlayer(scg::IEnumerable<CatteResultPlayer> values) { PrepareBuilder(); result.resultPlayer_.Add(values); return this; }
  }
}

public sealed partial class CatteStopGame : pb::GeneratedMessage<CatteStopGame, CatteStopGame.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteStopGame, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteStopGame__FieldAccessorTable; } }
  /// <summary>
  /// A stop notice carries full CattePlayerInfo records, card lists included, where the result
  /// messages carry CatteResultPlayer rows.
  /// </summary>
  private pbc::PopsicleList<CattePlayerInfo> listPlayer_ = new pbc::PopsicleList<CattePlayerInfo>();
  public scg::IList<CattePlayerInfo> ListPlayerList { get { return pbc::Lists.AsReadOnly(listPlayer_); } }
  public int ListPlayerCount { get { return listPlayer_.Count; } }
  public CattePlayerInfo GetListPlayer(int index) { return listPlayer_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteStopGame, Builder> {
    public Builder AddListPlayer(CattePlayerInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
    public Builder AddListPlayer(CattePlayerInfo.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeListPlayer(scg::IEnumerable<CattePlayerInfo> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
  }
}

public sealed partial class CatteForceFinishPlayer : pb::GeneratedMessage<CatteForceFinishPlayer, CatteForceFinishPlayer.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteForceFinishPlayer, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteForceFinishPlayer__FieldAccessorTable; } }
  /// <summary>
  /// Has the same money, exp, level and rank fields as CatteResultPlayer, but has no ResultCards or
  /// LastCards and adds a list of card ids.
  /// </summary>
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  private bool hasTotalMoney; private long totalMoney_;
  public bool HasTotalMoney { get { return hasTotalMoney; } }
  public long TotalMoney { get { return totalMoney_; } }
  private bool hasExp; private int exp_;
  public bool HasExp { get { return hasExp; } }
  public int Exp { get { return exp_; } }
  private bool hasLevel; private int level_;
  public bool HasLevel { get { return hasLevel; } }
  public int Level { get { return level_; } }
  private bool hasRankPlayer; private com.velretor.nplay.proto.EnumUserRankWin rankPlayer_ = com.velretor.nplay.proto.EnumUserRankWin.rank_1;
  public bool HasRankPlayer { get { return hasRankPlayer; } }
  public com.velretor.nplay.proto.EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
  /// <summary>
  /// Repeated ids with no has-flag. An empty list is how a player with no listed cards appears.
  /// </summary>
  private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
  public int ListCardIdCount { get { return listCardId_.Count; } }
  public int GetListCardId(int index) { return listCardId_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteForceFinishPlayer, Builder> {
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
    public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
    public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
    public Builder SetRankPlayer(com.velretor.nplay.proto.EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
    public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
    public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
  }
}

public sealed partial class CatteForceFinish : pb::GeneratedMessage<CatteForceFinish, CatteForceFinish.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<CatteForceFinish, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.catte.internal__static_CatteForceFinish__FieldAccessorTable; } }
  /// <summary>
  /// Same winner-plus-rows shape as CatteResultMessage, but the rows are CatteForceFinishPlayer. A
  /// reader learns which row type to expect from which envelope field arrived.
  /// </summary>
  private bool hasWinnerId; private int winnerId_;
  public bool HasWinnerId { get { return hasWinnerId; } }
  public int WinnerId { get { return winnerId_; } }
  private pbc::PopsicleList<CatteForceFinishPlayer> forceFinishPlayer_ = new pbc::PopsicleList<CatteForceFinishPlayer>();
  public scg::IList<CatteForceFinishPlayer> ForceFinishPlayerList { get { return pbc::Lists.AsReadOnly(forceFinishPlayer_); } }
  public int ForceFinishPlayerCount { get { return forceFinishPlayer_.Count; } }
  public CatteForceFinishPlayer GetForceFinishPlayer(int index) { return forceFinishPlayer_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<CatteForceFinish, Builder> {
    public Builder SetWinnerId(int value) { PrepareBuilder(); result.hasWinnerId = true; result.winnerId_ = value; return this; }
    /// <summary>
    /// A null row throws ArgumentNullException before PrepareBuilder. Rows are kept in call order.
    /// </summary>
    public Builder AddForceFinishPlayer(CatteForceFinishPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.forceFinishPlayer_.Add(value); return this; }
    public Builder AddForceFinishPlayer(CatteForceFinishPlayer.Builder builderForValue) { PrepareBuilder(); result.forceFinishPlayer_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeForceFinishPlayer(scg::IEnumerable<CatteForceFinishPlayer> values) { PrepareBuilder(); result.forceFinishPlayer_.Add(values); return this; }
  }
}
namespace com.velretor.nplay.proto {

  public sealed partial class CatteMessage : pb::GeneratedMessage<CatteMessage, CatteMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<CatteMessage, Builder> InternalFieldAccessors { get { return catte.internal__static_CatteMessage__FieldAccessorTable; } }
    /// <summary>
    /// The command defaults to CatteCommand.CATTE_DISCARD, so an envelope with no command set reads
    /// as CATTE_DISCARD. Only HasCommand reveals that no command was sent.
    /// </summary>
    private bool hasCommand; private CatteCommand command_ = CatteCommand.CATTE_DISCARD;
    public bool HasCommand { get { return hasCommand; } }
    public CatteCommand Command { get { return command_; } }
    /// <summary>
    /// The payload types are written with global:: because they live in the global namespace and
    /// share their names with these properties. The prefix makes each name bind to the type instead
    /// of the member.
    /// </summary>
    private bool hasCatteStartGameMessage; private global::CatteStartGameMessage catteStartGameMessage_;
    public bool HasCatteStartGameMessage { get { return hasCatteStartGameMessage; } }
    public global::CatteStartGameMessage CatteStartGameMessage { get { return catteStartGameMessage_ ?? global::CatteStartGameMessage.DefaultInstance; } }
    private bool hasCatteMoveMessage; private global::CatteMoveMessage catteMoveMessage_;
    public bool HasCatteMoveMessage { get { return hasCatteMoveMessage; } }
    public global::CatteMoveMessage CatteMoveMessage { get { return catteMoveMessage_ ?? global::CatteMoveMessage.DefaultInstance; } }
    /// <summary>
    /// The member is named CattePlayingMessage while its type is CatteGamePlayingMessage, so the
    /// matching setter is SetCattePlayingMessage.
    /// </summary>
    private bool hasCattePlayingMessage; private global::CatteGamePlayingMessage cattePlayingMessage_;
    public bool HasCattePlayingMessage { get { return hasCattePlayingMessage; } }
    /// <summary>
    /// Like every payload getter here, returns the type's DefaultInstance when nothing was stored,
    /// so the result is never null.
    /// </summary>
    public global::CatteGamePlayingMessage CattePlayingMessage { get { return cattePlayingMessage_ ?? global::CatteGamePlayingMessage.DefaultInstance; } }
    private bool hasCatteResultMessage; private global::CatteResultMessage catteResultMessage_;
    public bool HasCatteResultMessage { get { return hasCatteResultMessage; } }
    public global::CatteResultMessage CatteResultMessage { get { return catteResultMessage_ ?? global::CatteResultMessage.DefaultInstance; } }
    private bool hasCatteShowCardMessage; private global::CatteShowCardMessage catteShowCardMessage_;
    public bool HasCatteShowCardMessage { get { return hasCatteShowCardMessage; } }
    public global::CatteShowCardMessage CatteShowCardMessage { get { return catteShowCardMessage_ ?? global::CatteShowCardMessage.DefaultInstance; } }
    private bool hasCatteStatusMessage; private global::CatteStatusMessage catteStatusMessage_;
    public bool HasCatteStatusMessage { get { return hasCatteStatusMessage; } }
    public global::CatteStatusMessage CatteStatusMessage { get { return catteStatusMessage_ ?? global::CatteStatusMessage.DefaultInstance; } }
    private bool hasCatteEatCardMessage; private global::CatteEatCardMessage catteEatCardMessage_;
    public bool HasCatteEatCardMessage { get { return hasCatteEatCardMessage; } }
    public global::CatteEatCardMessage CatteEatCardMessage { get { return catteEatCardMessage_ ?? global::CatteEatCardMessage.DefaultInstance; } }
    private bool hasCatteJoinRoomSuccess; private global::CatteJoinRoomSuccess catteJoinRoomSuccess_;
    public bool HasCatteJoinRoomSuccess { get { return hasCatteJoinRoomSuccess; } }
    public global::CatteJoinRoomSuccess CatteJoinRoomSuccess { get { return catteJoinRoomSuccess_ ?? global::CatteJoinRoomSuccess.DefaultInstance; } }
    private bool hasCatteNextTurn; private global::CatteNextTurn catteNextTurn_;
    public bool HasCatteNextTurn { get { return hasCatteNextTurn; } }
    public global::CatteNextTurn CatteNextTurn { get { return catteNextTurn_ ?? global::CatteNextTurn.DefaultInstance; } }
    private bool hasCatteStopGame; private global::CatteStopGame catteStopGame_;
    public bool HasCatteStopGame { get { return hasCatteStopGame; } }
    public global::CatteStopGame CatteStopGame { get { return catteStopGame_ ?? global::CatteStopGame.DefaultInstance; } }
    private bool hasCatteForceFinish; private global::CatteForceFinish catteForceFinish_;
    public bool HasCatteForceFinish { get { return hasCatteForceFinish; } }
    public global::CatteForceFinish CatteForceFinish { get { return catteForceFinish_ ?? global::CatteForceFinish.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CatteMessage, Builder> {
      /// <summary>
      /// Command is an enum value type, so the setter needs no null check. It is set independently
      /// of any payload, and the code does not tie a command to the payload that accompanies it.
      /// </summary>
      public Builder SetCommand(CatteCommand value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      /// <summary>
      /// Message overloads reject null with ArgumentNullException before PrepareBuilder runs. The
      /// matching builder overloads call Build on their argument immediately and set the has-flag
      /// before that call.
      /// </summary>
      public Builder SetCatteStartGameMessage(global::CatteStartGameMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteStartGameMessage = true; result.catteStartGameMessage_ = value; return this; }
      public Builder SetCatteStartGameMessage(global::CatteStartGameMessage.Builder builderForValue) { PrepareBuilder(); result.hasCatteStartGameMessage = true; result.catteStartGameMessage_ = builderForValue.Build(); return this; }
      public Builder SetCatteMoveMessage(global::CatteMoveMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteMoveMessage = true; result.catteMoveMessage_ = value; return this; }
      public Builder SetCatteMoveMessage(global::CatteMoveMessage.Builder builderForValue) { PrepareBuilder(); result.hasCatteMoveMessage = true; result.catteMoveMessage_ = builderForValue.Build(); return this; }
      public Builder SetCattePlayingMessage(global::CatteGamePlayingMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCattePlayingMessage = true; result.cattePlayingMessage_ = value; return this; }
      public Builder SetCattePlayingMessage(global::CatteGamePlayingMessage.Builder builderForValue) { PrepareBuilder(); result.hasCattePlayingMessage = true; result.cattePlayingMessage_ = builderForValue.Build(); return this; }
      public Builder SetCatteResultMessage(global::CatteResultMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteResultMessage = true; result.catteResultMessage_ = value; return this; }
      public Builder SetCatteResultMessage(global::CatteResultMessage.Builder builderForValue) { PrepareBuilder(); result.hasCatteResultMessage = true; result.catteResultMessage_ = builderForValue.Build(); return this; }
      public Builder SetCatteShowCardMessage(global::CatteShowCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteShowCardMessage = true; result.catteShowCardMessage_ = value; return this; }
      public Builder SetCatteShowCardMessage(global::CatteShowCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasCatteShowCardMessage = true; result.catteShowCardMessage_ = builderForValue.Build(); return this; }
      public Builder SetCatteStatusMessage(global::CatteStatusMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteStatusMessage = true; result.catteStatusMessage_ = value; return this; }
      public Builder SetCatteStatusMessage(global::CatteStatusMessage.Builder builderForValue) { PrepareBuilder(); result.hasCatteStatusMessage = true; result.catteStatusMessage_ = builderForValue.Build(); return this; }
      public Builder SetCatteEatCardMessage(global::CatteEatCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteEatCardMessage = true; result.catteEatCardMessage_ = value; return this; }
      public Builder SetCatteEatCardMessage(global::CatteEatCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasCatteEatCardMessage = true; result.catteEatCardMessage_ = builderForValue.Build(); return this; }
      public Builder SetCatteJoinRoomSuccess(global::CatteJoinRoomSuccess value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteJoinRoomSuccess = true; result.catteJoinRoomSuccess_ = value; return this; }
      public Builder SetCatteJoinRoomSuccess(global::CatteJoinRoomSuccess.Builder builderForValue) { PrepareBuilder(); result.hasCatteJoinRoomSuccess = true; result.catteJoinRoomSuccess_ = builderForValue.Build(); return this; }
      public Builder SetCatteNextTurn(global::CatteNextTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteNextTurn = true; result.catteNextTurn_ = value; return this; }
      public Builder SetCatteNextTurn(global::CatteNextTurn.Builder builderForValue) { PrepareBuilder(); result.hasCatteNextTurn = true; result.catteNextTurn_ = builderForValue.Build(); return this; }
      public Builder SetCatteStopGame(global::CatteStopGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteStopGame = true; result.catteStopGame_ = value; return this; }
      public Builder SetCatteStopGame(global::CatteStopGame.Builder builderForValue) { PrepareBuilder(); result.hasCatteStopGame = true; result.catteStopGame_ = builderForValue.Build(); return this; }
      public Builder SetCatteForceFinish(global::CatteForceFinish value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasCatteForceFinish = true; result.catteForceFinish_ = value; return this; }
      /// <summary>
      /// No setter clears another, so an envelope may carry a command plus several payloads.
      /// Readers should test each HasX rather than assume exactly one is set.
      /// </summary>
      public Builder SetCatteForceFinish(global::CatteForceFinish.Builder builderForValue) { PrepareBuilder(); result.hasCatteForceFinish = true; result.catteForceFinish_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
