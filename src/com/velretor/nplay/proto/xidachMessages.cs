/*
 * Defines a set of protocol-buffer message types on the Google.ProtocolBuffers runtime, with
 * fields for user ids, money, card ids, result numbers and strings, time values and player lists,
 * plus XiDachMessage, which holds one optional field for each of the other top-level kinds. Each
 * message keeps every optional scalar as a private value paired with a has-flag, and every
 * repeated field as a PopsicleList with no flag. Values are written only through each type's
 * nested Builder: a setter calls PrepareBuilder, sets the flag, stores the value and returns the
 * builder so calls chain. Child messages such as XiDachPlayer and the nested Player types are
 * built first and then added to a parent list or set on XiDachMessage, so construction runs from
 * the leaves up. Field metadata for every type comes from a static accessor table read off the
 * xidach class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class XiDachSetBetMoney : pb::GeneratedMessage<XiDachSetBetMoney, XiDachSetBetMoney.Builder> {
    /// <summary>
    /// Returns the accessor table stored on xidach for this type; the GeneratedMessage base class
    /// uses it for field access by descriptor, so each message must point at its own table and not
    /// at a neighbour's.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachSetBetMoney, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachSetBetMoney__FieldAccessorTable; } }
    /// <summary>
    /// The flag and the value are kept apart so that "never set" differs from "set to zero": after
    /// SetMoney(0), money_ is still 0 but HasMoney turns true, while a fresh message reports 0 with
    /// HasMoney false.
    /// </summary>
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    /// <summary>
    /// isSuccess_ starts as false, so a reader sees false both for an explicit false and for a
    /// missing field; only HasIsSuccess tells the two apart.
    /// </summary>
    private bool hasIsSuccess; private bool isSuccess_;
    public bool HasIsSuccess { get { return hasIsSuccess; } }
    /// <summary>
    /// text_ starts as an empty string rather than null, so reading it on a message that never had
    /// SetText called yields a usable empty value while HasText stays false.
    /// </summary>
    private bool hasText; private string text_ = "";
    public bool HasText { get { return hasText; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachSetBetMoney, Builder> {
      /// <summary>
      /// Order matters here: PrepareBuilder runs before result is touched, then the flag and value
      /// are written together, so HasMoney can only report true once a value is stored. Returning
      /// this lets callers chain SetMoney(...).SetUserId(...) in one expression.
      /// </summary>
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetIsSuccess(bool value) { PrepareBuilder(); result.hasIsSuccess = true; result.isSuccess_ = value; return this; }
      /// <summary>
      /// The null check runs before PrepareBuilder and before the flag is set, so SetText(null)
      /// throws and leaves hasText and text_ exactly as they were; the other setters here take
      /// value types and need no such check.
      /// </summary>
      public Builder SetText(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasText = true; result.text_ = value; return this; }
    }
  }

  public sealed partial class XiDachStartGameResponse : pb::GeneratedMessage<XiDachStartGameResponse, XiDachStartGameResponse.Builder> {
    /// <summary>
    /// Table lookup for the outer message; the nested Player type uses a separate table under its
    /// own qualified name.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachStartGameResponse, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachStartGameResponse__FieldAccessorTable; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    /// <summary>
    /// Like every int field here, timeLimit_ defaults to 0 when unset, so a receiver should consult
    /// HasTimeLimit before treating 0 as a real limit.
    /// </summary>
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    private bool hasCardNum; private int cardNum_;
    public bool HasCardNum { get { return hasCardNum; } }
    /// <summary>
    /// A repeated field has no has-flag; an empty list is how an absent field shows. The list is
    /// created eagerly, so reading it never meets null even if no player was ever added.
    /// </summary>
    private pbc::PopsicleList<XiDachStartGameResponse.Types.Player> player_ = new pbc::PopsicleList<XiDachStartGameResponse.Types.Player>();
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        /// <summary>
        /// Player is nested under Types, so its accessor table name carries the parent's name as a
        /// prefix; XiDachJoinRoomSuccess has its own unrelated Player type with different fields.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachStartGameResponse_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        /// <summary>
        /// A per-player flag paired with the id above; both default (0 and false) when unset, so
        /// HasUserId and HasIsPlay are the only proof that a sender filled them.
        /// </summary>
        private bool hasIsPlay; private bool isPlay_;
        public bool HasIsPlay { get { return hasIsPlay; } }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          /// <summary>
          /// Same pattern as the outer builders: prepare, flag, store, return this; a finished
          /// Player is then passed to the parent's AddPlayer.
          /// </summary>
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetIsPlay(bool value) { PrepareBuilder(); result.hasIsPlay = true; result.isPlay_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachStartGameResponse, Builder> {
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCardNum(int value) { PrepareBuilder(); result.hasCardNum = true; result.cardNum_ = value; return this; }
      /// <summary>
      /// Appends one finished Player; a null argument throws before PrepareBuilder, so the list is
      /// left unchanged.
      /// </summary>
      public Builder AddPlayer(XiDachStartGameResponse.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      /// <summary>
      /// Calls Build on the given builder and appends the result; there is no explicit null check,
      /// so a null builder fails with a NullReferenceException from the Build call rather than the
      /// named-argument exception of the overload above.
      /// </summary>
      public Builder AddPlayer(XiDachStartGameResponse.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends every element of values to the end of the existing list in enumeration order;
      /// earlier entries stay, so calling it twice with the same two players leaves four entries.
      /// </summary>
      public Builder AddRangePlayer(scg::IEnumerable<XiDachStartGameResponse.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class XiDachResultResponse : pb::GeneratedMessage<XiDachResultResponse, XiDachResultResponse.Builder> {
    /// <summary>
    /// Accessor table for the per-user result message.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachResultResponse, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachResultResponse__FieldAccessorTable; } }
    /// <summary>
    /// userId_, resultNum_ and resultString_ each keep their own flag, so a sender may fill any
    /// subset, for example only the number with no string.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    private bool hasResultNum; private int resultNum_;
    public bool HasResultNum { get { return hasResultNum; } }
    /// <summary>
    /// Starts empty, not null; HasResultString separates "sent an empty string" from "never sent".
    /// </summary>
    private bool hasResultString; private string resultString_ = "";
    public bool HasResultString { get { return hasResultString; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachResultResponse, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
      /// <summary>
      /// The string setter checks for null first; the two int setters above need no check.
      /// </summary>
      public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
    }
  }

  public sealed partial class XiDachJoinRoomSuccess : pb::GeneratedMessage<XiDachJoinRoomSuccess, XiDachJoinRoomSuccess.Builder> {
    /// <summary>
    /// Accessor table for the join-room message, whose only content is its player list.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachJoinRoomSuccess, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachJoinRoomSuccess__FieldAccessorTable; } }
    /// <summary>
    /// With no scalar fields, a message with an empty list carries no data at all; receivers see an
    /// empty collection, not null.
    /// </summary>
    private pbc::PopsicleList<XiDachJoinRoomSuccess.Types.Player> player_ = new pbc::PopsicleList<XiDachJoinRoomSuccess.Types.Player>();
    public static partial class Types {
      public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
        protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachJoinRoomSuccess_Player__FieldAccessorTable; } }
        private bool hasUserId; private int userId_;
        public bool HasUserId { get { return hasUserId; } }
        /// <summary>
        /// money_ here belongs to each listed player, separate from money_ in XiDachSetBetMoney;
        /// both default to 0 when unset.
        /// </summary>
        private bool hasMoney; private int money_;
        public bool HasMoney { get { return hasMoney; } }
        public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
          public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
          public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachJoinRoomSuccess, Builder> {
      /// <summary>
      /// The value overload rejects null before preparing the builder; the builder overload on the
      /// next line builds its argument first and then appends.
      /// </summary>
      public Builder AddPlayer(XiDachJoinRoomSuccess.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
      public Builder AddPlayer(XiDachJoinRoomSuccess.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Adds the whole sequence after any players already present; nothing is deduplicated, so a
      /// repeated user id appears twice.
      /// </summary>
      public Builder AddRangePlayer(scg::IEnumerable<XiDachJoinRoomSuccess.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    }
  }

  public sealed partial class XiDachStopGameResponse : pb::GeneratedMessage<XiDachStopGameResponse, XiDachStopGameResponse.Builder> {
    /// <summary>
    /// Accessor table for the stop-game message, the widest of the scalar messages here.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachStopGameResponse, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachStopGameResponse__FieldAccessorTable; } }
    /// <summary>
    /// Each scalar below has its own flag, so a sender can report, say, exp without level; readers
    /// should check HasExp and HasLevel on their own rather than infer one from the other.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    /// <summary>
    /// status_ is a bare int with no enum attached, so any value, including negative ones, is
    /// stored as given.
    /// </summary>
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    private bool hasResultNum; private int resultNum_;
    public bool HasResultNum { get { return hasResultNum; } }
    /// <summary>
    /// Empty-string default, same rule as the other string fields: HasResultString is the only sign
    /// it was set.
    /// </summary>
    private bool hasResultString; private string resultString_ = "";
    public bool HasResultString { get { return hasResultString; } }
    private bool hasExp; private int exp_;
    public bool HasExp { get { return hasExp; } }
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    /// <summary>
    /// Card ids are plain ints kept in send order; there is no flag, and an empty list stands for
    /// "no cards".
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Unlike the int fields, this enum starts at EnumUserRankWin.rank_1 rather than zero, so an
    /// unset field still reads as rank_1; only HasRankPlayer shows whether a sender chose it.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachStopGameResponse, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Stores status as given and marks it present, even when it equals the default 0.
      /// </summary>
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
      public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
      public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      /// <summary>
      /// Appends one card id; adding the same id twice keeps both, since the list holds no
      /// uniqueness rule.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends the sequence after current entries; passing {3, 7} to a list holding {1} gives {1,
      /// 3, 7}.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Setting rank_1 explicitly still flips hasRankPlayer to true, which is the only way to tell
      /// it apart from the rank_1 default.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
    }
  }

  public sealed partial class XiDachMoveMessage : pb::GeneratedMessage<XiDachMoveMessage, XiDachMoveMessage.Builder> {
    /// <summary>
    /// Accessor table for the move message.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachMoveMessage, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachMoveMessage__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    /// <summary>
    /// cardIndex_ is a plain int; nothing in this type checks it against the length of listCardId_,
    /// so any range rule belongs to the code that builds or reads the message.
    /// </summary>
    private bool hasCardIndex; private int cardIndex_;
    public bool HasCardIndex { get { return hasCardIndex; } }
    /// <summary>
    /// Ordered card ids sent with the move; empty when none were added.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachMoveMessage, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Marks cardIndex present even for 0, which otherwise matches the unset default.
      /// </summary>
      public Builder SetCardIndex(int value) { PrepareBuilder(); result.hasCardIndex = true; result.cardIndex_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends after existing ids, keeping order.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
    }
  }

  public sealed partial class XiDachDrawCardResponse : pb::GeneratedMessage<XiDachDrawCardResponse, XiDachDrawCardResponse.Builder> {
    /// <summary>
    /// Accessor table for the draw-card message: one user id and one card id.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachDrawCardResponse, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachDrawCardResponse__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    /// <summary>
    /// A single card id; 0 when unset, so HasCardId must be checked before 0 is taken as a card.
    /// </summary>
    private bool hasCardId; private int cardId_;
    public bool HasCardId { get { return hasCardId; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachDrawCardResponse, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Both setters are independent, so a message can carry the card without the user or the
      /// reverse.
      /// </summary>
      public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
    }
  }

  public sealed partial class XiDachGamePlayingMessage : pb::GeneratedMessage<XiDachGamePlayingMessage, XiDachGamePlayingMessage.Builder> {
    /// <summary>
    /// Accessor table for the in-game state message.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachGamePlayingMessage, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachGamePlayingMessage__FieldAccessorTable; } }
    /// <summary>
    /// timeRemain_ and timeLimit_ are stored as separate ints; this type computes nothing between
    /// them and does not require remain to be at most limit.
    /// </summary>
    private bool hasTimeRemain; private int timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    /// <summary>
    /// playerMoveId_ and currentUserId_ are separate fields with separate flags; nothing here
    /// forces them to match each other or any entry in listPlayer_.
    /// </summary>
    private bool hasPlayerMoveId; private int playerMoveId_;
    public bool HasPlayerMoveId { get { return hasPlayerMoveId; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    /// <summary>
    /// Holds full XiDachPlayer messages, the same type used by XiDachShowCard, so one player object
    /// can be added to either list.
    /// </summary>
    private pbc::PopsicleList<XiDachPlayer> listPlayer_ = new pbc::PopsicleList<XiDachPlayer>();
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachGamePlayingMessage, Builder> {
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetPlayerMoveId(int value) { PrepareBuilder(); result.hasPlayerMoveId = true; result.playerMoveId_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Null is rejected before the list is prepared, leaving it untouched.
      /// </summary>
      public Builder AddListPlayer(XiDachPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// Builds the given player builder and appends the built message.
      /// </summary>
      public Builder AddListPlayer(XiDachPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends every player from values after those already present.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<XiDachPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class XiDachSkipTurn : pb::GeneratedMessage<XiDachSkipTurn, XiDachSkipTurn.Builder> {
    /// <summary>
    /// Accessor table for the skip-turn message, which names the user whose turn ends and the one
    /// who comes next.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachSkipTurn, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachSkipTurn__FieldAccessorTable; } }
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    /// <summary>
    /// Both ids default to 0; HasCurrentUserId and HasNextUserId tell a real 0 from an absent
    /// field.
    /// </summary>
    private bool hasNextUserId; private int nextUserId_;
    public bool HasNextUserId { get { return hasNextUserId; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachSkipTurn, Builder> {
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Setters are independent and order-free; calling SetNextUserId before SetCurrentUserId
      /// gives the same message.
      /// </summary>
      public Builder SetNextUserId(int value) { PrepareBuilder(); result.hasNextUserId = true; result.nextUserId_ = value; return this; }
    }
  }

  public sealed partial class XiDachPlayer : pb::GeneratedMessage<XiDachPlayer, XiDachPlayer.Builder> {
    /// <summary>
    /// Accessor table for XiDachPlayer, the shared per-player record placed inside
    /// XiDachGamePlayingMessage and XiDachShowCard.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachPlayer, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachPlayer__FieldAccessorTable; } }
    /// <summary>
    /// playerId_ is the key readers match on; like every int here it is 0 when unset.
    /// </summary>
    private bool hasPlayerId; private int playerId_;
    public bool HasPlayerId { get { return hasPlayerId; } }
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    private bool hasResultNum; private int resultNum_;
    public bool HasResultNum { get { return hasResultNum; } }
    private bool hasResultString; private string resultString_ = "";
    public bool HasResultString { get { return hasResultString; } }
    /// <summary>
    /// Card ids held by this player, in the order added.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// typeWin_ is a bare int with its own flag, stored exactly as the sender gave it.
    /// </summary>
    private bool hasTypeWin; private int typeWin_;
    public bool HasTypeWin { get { return hasTypeWin; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachPlayer, Builder> {
      public Builder SetPlayerId(int value) { PrepareBuilder(); result.hasPlayerId = true; result.playerId_ = value; return this; }
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
      public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Marks typeWin present even when set to 0.
      /// </summary>
      public Builder SetTypeWin(int value) { PrepareBuilder(); result.hasTypeWin = true; result.typeWin_ = value; return this; }
    }
  }

  public sealed partial class XiDachCheckCard : pb::GeneratedMessage<XiDachCheckCard, XiDachCheckCard.Builder> {
    /// <summary>
    /// Accessor table for the check-card message, which repeats the XiDachPlayer result fields and
    /// adds exp, level and an isCheckAll flag.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachCheckCard, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachCheckCard__FieldAccessorTable; } }
    /// <summary>
    /// The explicit 0 equals the language default for int; HasUserId still starts false.
    /// </summary>
    private bool hasUserId; private int userId_ = 0;
    public bool HasUserId { get { return hasUserId; } }
    private bool hasStatus; private int status_;
    public bool HasStatus { get { return hasStatus; } }
    private bool hasResultNum; private int resultNum_;
    public bool HasResultNum { get { return hasResultNum; } }
    private bool hasResultString; private string resultString_ = "";
    public bool HasResultString { get { return hasResultString; } }
    private bool hasExp; private int exp_;
    public bool HasExp { get { return hasExp; } }
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    private bool hasTypeWin; private int typeWin_;
    public bool HasTypeWin { get { return hasTypeWin; } }
    /// <summary>
    /// The explicit false equals the default for bool, so reading this on a message where
    /// SetIsCheckAll was never called gives false with HasIsCheckAll false.
    /// </summary>
    private bool hasIsCheckAll; private bool isCheckAll_ = false;
    public bool HasIsCheckAll { get { return hasIsCheckAll; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachCheckCard, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetResultNum(int value) { PrepareBuilder(); result.hasResultNum = true; result.resultNum_ = value; return this; }
      /// <summary>
      /// Null check comes before any state change, as in every string setter in this file.
      /// </summary>
      public Builder SetResultString(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasResultString = true; result.resultString_ = value; return this; }
      public Builder SetExp(int value) { PrepareBuilder(); result.hasExp = true; result.exp_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends card ids after existing ones, keeping order and duplicates.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      public Builder SetTypeWin(int value) { PrepareBuilder(); result.hasTypeWin = true; result.typeWin_ = value; return this; }
      /// <summary>
      /// Setting false explicitly still marks the field present.
      /// </summary>
      public Builder SetIsCheckAll(bool value) { PrepareBuilder(); result.hasIsCheckAll = true; result.isCheckAll_ = value; return this; }
    }
  }

  public sealed partial class XiDachShowCard : pb::GeneratedMessage<XiDachShowCard, XiDachShowCard.Builder> {
    /// <summary>
    /// Accessor table for the show-card message, whose only content is a list of XiDachPlayer
    /// records.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachShowCard, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachShowCard__FieldAccessorTable; } }
    /// <summary>
    /// An empty list means no players were shown; it is never null.
    /// </summary>
    private pbc::PopsicleList<XiDachPlayer> listPlayer_ = new pbc::PopsicleList<XiDachPlayer>();
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachShowCard, Builder> {
      /// <summary>
      /// Rejects null before preparing the builder, so a failed call leaves the list as it was.
      /// </summary>
      public Builder AddListPlayer(XiDachPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listPlayer_.Add(value); return this; }
      /// <summary>
      /// The builder overload builds first and then appends, so a builder can be filled in fully
      /// before being handed over.
      /// </summary>
      public Builder AddListPlayer(XiDachPlayer.Builder builderForValue) { PrepareBuilder(); result.listPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends all given players after any already present.
      /// </summary>
      public Builder AddRangeListPlayer(scg::IEnumerable<XiDachPlayer> values) { PrepareBuilder(); result.listPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class XiDachMessage : pb::GeneratedMessage<XiDachMessage, XiDachMessage.Builder> {
    /// <summary>
    /// Accessor table for XiDachMessage, which wraps the other top-level messages; the nested
    /// Player types are reached only through their parents.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<XiDachMessage, Builder> InternalFieldAccessors { get { return xidach.internal__static_XiDachMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each wrapped message has its own has-flag and reference field; an unset field stays null in
    /// the backing field while its flag is false, so HasXiDachSetBetMoney must be checked before
    /// this value is used.
    /// </summary>
    private bool hasXiDachSetBetMoney; private global::com.velretor.nplay.proto.XiDachSetBetMoney xiDachSetBetMoney_;
    public bool HasXiDachSetBetMoney { get { return hasXiDachSetBetMoney; } }
    /// <summary>
    /// A private read-through of the backing field; it does no null or flag check, so it returns
    /// null whenever the matching flag is false.
    /// </summary>
    private global::com.velretor.nplay.proto.XiDachSetBetMoney _xiDachSetBetMoney { get { return xiDachSetBetMoney_; } }
    private bool hasXiDachStartGameResponse; private global::com.velretor.nplay.proto.XiDachStartGameResponse xiDachStartGameResponse_;
    public bool HasXiDachStartGameResponse { get { return hasXiDachStartGameResponse; } }
    private global::com.velretor.nplay.proto.XiDachStartGameResponse _xiDachStartGameResponse { get { return xiDachStartGameResponse_; } }
    private bool hasXiDachResultResponse; private global::com.velretor.nplay.proto.XiDachResultResponse xiDachResultResponse_;
    public bool HasXiDachResultResponse { get { return hasXiDachResultResponse; } }
    private global::com.velretor.nplay.proto.XiDachResultResponse _xiDachResultResponse { get { return xiDachResultResponse_; } }
    private bool hasXiDachMoveMessage; private global::com.velretor.nplay.proto.XiDachMoveMessage xiDachMoveMessage_;
    public bool HasXiDachMoveMessage { get { return hasXiDachMoveMessage; } }
    private global::com.velretor.nplay.proto.XiDachMoveMessage _xiDachMoveMessage { get { return xiDachMoveMessage_; } }
    private bool hasXiDachStopGameResponse; private global::com.velretor.nplay.proto.XiDachStopGameResponse xiDachStopGameResponse_;
    public bool HasXiDachStopGameResponse { get { return hasXiDachStopGameResponse; } }
    private global::com.velretor.nplay.proto.XiDachStopGameResponse _xiDachStopGameResponse { get { return xiDachStopGameResponse_; } }
    private bool hasXiDachJoinRoomSuccess; private global::com.velretor.nplay.proto.XiDachJoinRoomSuccess xiDachJoinRoomSuccess_;
    public bool HasXiDachJoinRoomSuccess { get { return hasXiDachJoinRoomSuccess; } }
    private global::com.velretor.nplay.proto.XiDachJoinRoomSuccess _xiDachJoinRoomSuccess { get { return xiDachJoinRoomSuccess_; } }
    private bool hasXiDachGamePlayingMessage; private global::com.velretor.nplay.proto.XiDachGamePlayingMessage xiDachGamePlayingMessage_;
    public bool HasXiDachGamePlayingMessage { get { return hasXiDachGamePlayingMessage; } }
    private global::com.velretor.nplay.proto.XiDachGamePlayingMessage _xiDachGamePlayingMessage { get { return xiDachGamePlayingMessage_; } }
    private bool hasXiDachSkipTurn; private global::com.velretor.nplay.proto.XiDachSkipTurn xiDachSkipTurn_;
    public bool HasXiDachSkipTurn { get { return hasXiDachSkipTurn; } }
    private global::com.velretor.nplay.proto.XiDachSkipTurn _xiDachSkipTurn { get { return xiDachSkipTurn_; } }
    private bool hasXiDachDrawCardResponse; private global::com.velretor.nplay.proto.XiDachDrawCardResponse xiDachDrawCardResponse_;
    public bool HasXiDachDrawCardResponse { get { return hasXiDachDrawCardResponse; } }
    private global::com.velretor.nplay.proto.XiDachDrawCardResponse _xiDachDrawCardResponse { get { return xiDachDrawCardResponse_; } }
    private bool hasXiDachCheckCard; private global::com.velretor.nplay.proto.XiDachCheckCard xiDachCheckCard_;
    public bool HasXiDachCheckCard { get { return hasXiDachCheckCard; } }
    private global::com.velretor.nplay.proto.XiDachCheckCard _xiDachCheckCard { get { return xiDachCheckCard_; } }
    private bool hasXiDachShowCard; private global::com.velretor.nplay.proto.XiDachShowCard xiDachShowCard_;
    public bool HasXiDachShowCard { get { return hasXiDachShowCard; } }
    private global::com.velretor.nplay.proto.XiDachShowCard _xiDachShowCard { get { return xiDachShowCard_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<XiDachMessage, Builder> {
      /// <summary>
      /// Setting one kind writes only that kind's flag and field; the others keep their current
      /// state, so one XiDachMessage can carry several kinds at once if the sender sets several.
      /// Null is rejected before PrepareBuilder.
      /// </summary>
      public Builder SetXiDachSetBetMoney(global::com.velretor.nplay.proto.XiDachSetBetMoney value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachSetBetMoney = true; result.xiDachSetBetMoney_ = value; return this; }
      /// <summary>
      /// Calls Build on the given builder and stores the built message; no null check runs first,
      /// so a null builder fails in the Build call.
      /// </summary>
      public Builder SetXiDachSetBetMoney(global::com.velretor.nplay.proto.XiDachSetBetMoney.Builder builderForValue) { PrepareBuilder(); result.hasXiDachSetBetMoney = true; result.xiDachSetBetMoney_ = builderForValue.Build(); return this; }
      public Builder SetXiDachStartGameResponse(global::com.velretor.nplay.proto.XiDachStartGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachStartGameResponse = true; result.xiDachStartGameResponse_ = value; return this; }
      public Builder SetXiDachStartGameResponse(global::com.velretor.nplay.proto.XiDachStartGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasXiDachStartGameResponse = true; result.xiDachStartGameResponse_ = builderForValue.Build(); return this; }
      public Builder SetXiDachResultResponse(global::com.velretor.nplay.proto.XiDachResultResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachResultResponse = true; result.xiDachResultResponse_ = value; return this; }
      public Builder SetXiDachResultResponse(global::com.velretor.nplay.proto.XiDachResultResponse.Builder builderForValue) { PrepareBuilder(); result.hasXiDachResultResponse = true; result.xiDachResultResponse_ = builderForValue.Build(); return this; }
      public Builder SetXiDachMoveMessage(global::com.velretor.nplay.proto.XiDachMoveMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachMoveMessage = true; result.xiDachMoveMessage_ = value; return this; }
      public Builder SetXiDachMoveMessage(global::com.velretor.nplay.proto.XiDachMoveMessage.Builder builderForValue) { PrepareBuilder(); result.hasXiDachMoveMessage = true; result.xiDachMoveMessage_ = builderForValue.Build(); return this; }
      public Builder SetXiDachStopGameResponse(global::com.velretor.nplay.proto.XiDachStopGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachStopGameResponse = true; result.xiDachStopGameResponse_ = value; return this; }
      public Builder SetXiDachStopGameResponse(global::com.velretor.nplay.proto.XiDachStopGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasXiDachStopGameResponse = true; result.xiDachStopGameResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Join-room success goes through the same two-overload pattern: a finished message with a
      /// null check, or a builder that is built on the spot.
      /// </summary>
      public Builder SetXiDachJoinRoomSuccess(global::com.velretor.nplay.proto.XiDachJoinRoomSuccess value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachJoinRoomSuccess = true; result.xiDachJoinRoomSuccess_ = value; return this; }
      public Builder SetXiDachJoinRoomSuccess(global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Builder builderForValue) { PrepareBuilder(); result.hasXiDachJoinRoomSuccess = true; result.xiDachJoinRoomSuccess_ = builderForValue.Build(); return this; }
      public Builder SetXiDachGamePlayingMessage(global::com.velretor.nplay.proto.XiDachGamePlayingMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachGamePlayingMessage = true; result.xiDachGamePlayingMessage_ = value; return this; }
      public Builder SetXiDachGamePlayingMessage(global::com.velretor.nplay.proto.XiDachGamePlayingMessage.Builder builderForValue) { PrepareBuilder(); result.hasXiDachGamePlayingMessage = true; result.xiDachGamePlayingMessage_ = builderForValue.Build(); return this; }
      public Builder SetXiDachSkipTurn(global::com.velretor.nplay.proto.XiDachSkipTurn value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachSkipTurn = true; result.xiDachSkipTurn_ = value; return this; }
      public Builder SetXiDachSkipTurn(global::com.velretor.nplay.proto.XiDachSkipTurn.Builder builderForValue) { PrepareBuilder(); result.hasXiDachSkipTurn = true; result.xiDachSkipTurn_ = builderForValue.Build(); return this; }
      public Builder SetXiDachDrawCardResponse(global::com.velretor.nplay.proto.XiDachDrawCardResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachDrawCardResponse = true; result.xiDachDrawCardResponse_ = value; return this; }
      public Builder SetXiDachDrawCardResponse(global::com.velretor.nplay.proto.XiDachDrawCardResponse.Builder builderForValue) { PrepareBuilder(); result.hasXiDachDrawCardResponse = true; result.xiDachDrawCardResponse_ = builderForValue.Build(); return this; }
      public Builder SetXiDachCheckCard(global::com.velretor.nplay.proto.XiDachCheckCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachCheckCard = true; result.xiDachCheckCard_ = value; return this; }
      public Builder SetXiDachCheckCard(global::com.velretor.nplay.proto.XiDachCheckCard.Builder builderForValue) { PrepareBuilder(); result.hasXiDachCheckCard = true; result.xiDachCheckCard_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Last wrapped kind; a second call replaces the stored XiDachShowCard rather than merging
      /// the two player lists.
      /// </summary>
      public Builder SetXiDachShowCard(global::com.velretor.nplay.proto.XiDachShowCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasXiDachShowCard = true; result.xiDachShowCard_ = value; return this; }
      /// <summary>
      /// The builder overload stores builderForValue.Build() and, like its value twin, sets
      /// hasXiDachShowCard so readers see the field as present.
      /// </summary>
      public Builder SetXiDachShowCard(global::com.velretor.nplay.proto.XiDachShowCard.Builder builderForValue) { PrepareBuilder(); result.hasXiDachShowCard = true; result.xiDachShowCard_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
