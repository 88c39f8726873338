/*
 * Defines the message types that make up this program's phom protocol, each with a nested Builder
 * that is the only way to write its private fields. Every single-valued field is stored with a
 * has-flag that its setter turns on, so a reader calls HasX to tell an unset field from one that
 * holds zero or false. Repeated fields live in PopsicleList instances that are exposed as
 * read-only views, along with a count and an indexed getter. Small messages such as PhomCard,
 * PhomPlayerInfor and PlayerInfor are built first and then added into the outer builders.
 * PhomMessage is the envelope: it holds one optional slot for each of the other message kinds, and
 * each of its getters falls back to that kind's DefaultInstance. Field metadata for reflection
 * comes from the accessor tables that each type reads from phom.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class PhomStartGameMessage : pb::GeneratedMessage<PhomStartGameMessage, PhomStartGameMessage.Builder> {
    /// <summary>
    /// Gives the base GeneratedMessage the accessor table for this type, read from phom;
    /// reflection-based reading and writing of fields go through it. Every message type below
    /// overrides this the same way, each with its own table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomStartGameMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomStartGameMessage__FieldAccessorTable; } }
    /// <summary>
    /// The time limit is stored with its presence flag. TimeLimit reads 0 when SetTimeLimit was
    /// never called, so HasTimeLimit is the only way to tell an absent limit from an explicit zero.
    /// </summary>
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// The current user id follows the same has-flag pattern. An unset id reads 0, which callers
    /// must not take for a real user unless HasCurrentUserId is true.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// Repeated card ids, kept in the order they were added. The list starts empty rather than
    /// null, and duplicates are kept as given.
    /// </summary>
    private pbc::PopsicleList<int> listCardId_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Returns a read-only wrapper around the list, not the list itself, so callers cannot add or
    /// remove ids. Changing the contents goes only through the Builder.
    /// </summary>
    public scg::IList<int> ListCardIdList { get { return pbc::Lists.AsReadOnly(listCardId_); } }
    public int ListCardIdCount { get { return listCardId_.Count; } }
    /// <summary>
    /// Reads straight from the backing list. Valid indexes run from 0 to ListCardIdCount minus 1;
    /// for example, with three ids only 0, 1 and 2 work, and anything else fails as a list index
    /// does.
    /// </summary>
    public int GetListCardId(int index) { return listCardId_[index]; }
    /// <summary>
    /// The remaining-card value has its own has-flag. Like the others, it reads 0 until
    /// SetRemainCard runs.
    /// </summary>
    private bool hasRemainCard; private int remainCard_;
    public bool HasRemainCard { get { return hasRemainCard; } }
    public int RemainCard { get { return remainCard_; } }
    /// <summary>
    /// A second repeated int list, stored apart from listCardId_. In this type phomCard_ holds
    /// plain ints, whereas PhomMoveMessage, PhomGetCardMessage and PhomUMessage use a field of the
    /// same name that holds PhomCard messages.
    /// </summary>
    private pbc::PopsicleList<int> phomCard_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PhomCardList { get { return pbc::Lists.AsReadOnly(phomCard_); } }
    public int PhomCardCount { get { return phomCard_.Count; } }
    public int GetPhomCard(int index) { return phomCard_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomStartGameMessage, Builder> {
      /// <summary>
      /// Each setter calls PrepareBuilder before touching result, raises the has-flag together with
      /// the value, and returns this so calls can be chained, as in
      /// SetTimeLimit(30).SetCurrentUserId(7). Calling the same setter twice keeps only the second
      /// value.
      /// </summary>
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      /// <summary>
      /// Raises hasCurrentUserId even when the value is 0, so a zero set explicitly reads as
      /// present.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Appends one id to the end. Calling it twice with 5 leaves two 5s in the list, since
      /// nothing here checks for duplicates.
      /// </summary>
      public Builder AddListCardId(int value) { PrepareBuilder(); result.listCardId_.Add(value); return this; }
      /// <summary>
      /// Appends every value from the sequence, in its order, after whatever is already in the
      /// list, using PopsicleList's Add overload for sequences. It never replaces earlier entries.
      /// </summary>
      public Builder AddRangeListCardId(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardId_.Add(values); return this; }
      /// <summary>
      /// Sets the remaining-card value and its flag. It is independent of the card lists and is not
      /// derived from their counts.
      /// </summary>
      public Builder SetRemainCard(int value) { PrepareBuilder(); result.hasRemainCard = true; result.remainCard_ = value; return this; }
      /// <summary>
      /// Appends one int to phomCard_; listCardId_ is left unchanged.
      /// </summary>
      public Builder AddPhomCard(int value) { PrepareBuilder(); result.phomCard_.Add(value); return this; }
      /// <summary>
      /// Bulk form of AddPhomCard. For example, adding {3, 4} after 1 leaves the list as 1, 3, 4.
      /// </summary>
      public Builder AddRangePhomCard(scg::IEnumerable<int> values) { PrepareBuilder(); result.phomCard_.Add(values); return this; }
    }
  }

  public sealed partial class PhomPlayerInfor : pb::GeneratedMessage<PhomPlayerInfor, PhomPlayerInfor.Builder> {
    /// <summary>
    /// Reads the PhomPlayerInfor table from phom. This is the per-player type that
    /// PhomGamePlayingMessage and PhomUMessage embed as list elements.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomPlayerInfor, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomPlayerInfor__FieldAccessorTable; } }
    /// <summary>
    /// The player's id and its has-flag. UserID reads 0 until SetUserID is called.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    /// <summary>
    /// Card ids for this player's moves. They are kept apart from cardEatID_: the two lists are
    /// filled by different builder methods and are never merged here.
    /// </summary>
    private pbc::PopsicleList<int> cardMoveID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardMoveIDList { get { return pbc::Lists.AsReadOnly(cardMoveID_); } }
    public int CardMoveIDCount { get { return cardMoveID_.Count; } }
    /// <summary>
    /// Indexes cardMoveID_ only. CardEatID values come from GetCardEatID, and the two indexes are
    /// unrelated.
    /// </summary>
    public int GetCardMoveID(int index) { return cardMoveID_[index]; }
    /// <summary>
    /// The second repeated list for this player. It starts empty and grows only through
    /// AddCardEatID or AddRangeCardEatID.
    /// </summary>
    private pbc::PopsicleList<int> cardEatID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardEatIDList { get { return pbc::Lists.AsReadOnly(cardEatID_); } }
    public int CardEatIDCount { get { return cardEatID_.Count; } }
    public int GetCardEatID(int index) { return cardEatID_[index]; }
    /// <summary>
    /// The bool carries its own has-flag. IsPlaying false with HasIsPlaying false means never set,
    /// while false with the flag true was set explicitly.
    /// </summary>
    private bool hasIsPlaying; private bool isPlaying_;
    public bool HasIsPlaying { get { return hasIsPlaying; } }
    public bool IsPlaying { get { return isPlaying_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomPlayerInfor, Builder> {
      /// <summary>
      /// Sets the id and raises hasUserID. The builder enforces no order among its setters, so this
      /// may come before or after the list adds.
      /// </summary>
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      /// <summary>
      /// Appends a single move id. Repeated values are kept.
      /// </summary>
      public Builder AddCardMoveID(int value) { PrepareBuilder(); result.cardMoveID_.Add(value); return this; }
      /// <summary>
      /// Appends a whole sequence of move ids in order after any already present.
      /// </summary>
      public Builder AddRangeCardMoveID(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardMoveID_.Add(values); return this; }
      /// <summary>
      /// Appends to the eat list only; the move list is not touched.
      /// </summary>
      public Builder AddCardEatID(int value) { PrepareBuilder(); result.cardEatID_.Add(value); return this; }
      public Builder AddRangeCardEatID(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardEatID_.Add(values); return this; }
      /// <summary>
      /// Raises hasIsPlaying even for false, so SetIsPlaying(false) makes HasIsPlaying true.
      /// </summary>
      public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
    }
  }

  public sealed partial class PhomGamePlayingMessage : pb::GeneratedMessage<PhomGamePlayingMessage, PhomGamePlayingMessage.Builder> {
    /// <summary>
    /// Reads the PhomGamePlayingMessage table from phom. This type carries turn timing plus a list
    /// of per-player records.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomGamePlayingMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomGamePlayingMessage__FieldAccessorTable; } }
    /// <summary>
    /// Time remaining, with its flag. Nothing here checks it against TimeLimit, so a remaining time
    /// larger than the limit is stored as given.
    /// </summary>
    private bool hasTimeRemain; private int timeRemain_;
    public bool HasTimeRemain { get { return hasTimeRemain; } }
    public int TimeRemain { get { return timeRemain_; } }
    /// <summary>
    /// The time limit for this snapshot, held separately from the one in PhomStartGameMessage. Both
    /// read 0 when unset.
    /// </summary>
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    /// <summary>
    /// The current user id for this snapshot. It follows the same unset-reads-0 rule as the other
    /// int fields.
    /// </summary>
    private bool hasCurrentUserId; private int currentUserId_;
    public bool HasCurrentUserId { get { return hasCurrentUserId; } }
    public int CurrentUserId { get { return currentUserId_; } }
    /// <summary>
    /// FirstHaID with its has-flag. The same field also appears in PhomSkipMessage, and the two are
    /// stored independently.
    /// </summary>
    private bool hasFirstHaID; private int firstHaID_;
    public bool HasFirstHaID { get { return hasFirstHaID; } }
    public int FirstHaID { get { return firstHaID_; } }
    /// <summary>
    /// Repeated nested messages. Each element is a PhomPlayerInfor stored by the builder, and the
    /// read-only view lets callers read entries but not replace them.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.PhomPlayerInfor> phomPlayerInfor_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.PhomPlayerInfor>();
    public scg::IList<global::com.velretor.nplay.proto.PhomPlayerInfor> PhomPlayerInforList { get { return pbc::Lists.AsReadOnly(phomPlayerInfor_); } }
    public int PhomPlayerInforCount { get { return phomPlayerInfor_.Count; } }
    /// <summary>
    /// Returns the stored PhomPlayerInfor at the index. Valid indexes run from 0 to
    /// PhomPlayerInforCount minus 1.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomPlayerInfor GetPhomPlayerInfor(int index) { return phomPlayerInfor_[index]; }
    /// <summary>
    /// The remaining card count for this snapshot, with its flag.
    /// </summary>
    private bool hasRemainCard; private int remainCard_;
    public bool HasRemainCard { get { return hasRemainCard; } }
    public int RemainCard { get { return remainCard_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomGamePlayingMessage, Builder> {
      /// <summary>
      /// Sets time remaining and its flag. Any int is accepted, including negatives.
      /// </summary>
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
      /// <summary>
      /// Sets FirstHaID. Like the other int setters, it raises the flag even for 0.
      /// </summary>
      public Builder SetFirstHaID(int value) { PrepareBuilder(); result.hasFirstHaID = true; result.firstHaID_ = value; return this; }
      /// <summary>
      /// ThrowHelper.ThrowIfNull rejects a null message before PrepareBuilder runs, so a failed
      /// call leaves result unchanged.
      /// </summary>
      public Builder AddPhomPlayerInfor(global::com.velretor.nplay.proto.PhomPlayerInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.phomPlayerInfor_.Add(value); return this; }
      /// <summary>
      /// Overload for a builder: it calls Build on builderForValue and stores the message returned
      /// at that moment, so the caller does not need to build it first.
      /// </summary>
      public Builder AddPhomPlayerInfor(global::com.velretor.nplay.proto.PhomPlayerInfor.Builder builderForValue) { PrepareBuilder(); result.phomPlayerInfor_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends each PhomPlayerInfor from the sequence, in order, after those already added.
      /// </summary>
      public Builder AddRangePhomPlayerInfor(scg::IEnumerable<global::com.velretor.nplay.proto.PhomPlayerInfor> values) { PrepareBuilder(); result.phomPlayerInfor_.Add(values); return this; }
      /// <summary>
      /// Sets the remaining card count. It is not derived from any list in this message.
      /// </summary>
      public Builder SetRemainCard(int value) { PrepareBuilder(); result.hasRemainCard = true; result.remainCard_ = value; return this; }
    }
  }

  public sealed partial class PhomMoveMessage : pb::GeneratedMessage<PhomMoveMessage, PhomMoveMessage.Builder> {
    /// <summary>
    /// Reads the PhomMoveMessage table from phom. This type describes one move: the card, the users
    /// involved, counters, PhomCard groups and a list of moved card ids.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomMoveMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomMoveMessage__FieldAccessorTable; } }
    /// <summary>
    /// The single card id for the move, with its has-flag. The repeated cardMoveId_ list below is a
    /// separate field.
    /// </summary>
    private bool hasCardID; private int cardID_;
    public bool HasCardID { get { return hasCardID; } }
    public int CardID { get { return cardID_; } }
    /// <summary>
    /// Current and next user ids are independent fields. The message does not require them to
    /// differ, and either may be unset while the other is set.
    /// </summary>
    private bool hasCurrentUserID; private int currentUserID_;
    public bool HasCurrentUserID { get { return hasCurrentUserID; } }
    public int CurrentUserID { get { return currentUserID_; } }
    private bool hasNextUserID; private int nextUserID_;
    public bool HasNextUserID { get { return hasNextUserID; } }
    public int NextUserID { get { return nextUserID_; } }
    /// <summary>
    /// CardNumMoved with its has-flag. It is not computed from CardMoveIdCount; it holds whatever
    /// the builder set.
    /// </summary>
    private bool hasCardNumMoved; private int cardNumMoved_;
    public bool HasCardNumMoved { get { return hasCardNumMoved; } }
    public int CardNumMoved { get { return cardNumMoved_; } }
    /// <summary>
    /// Unlike the int list with the same name in PhomStartGameMessage, this phomCard_ holds
    /// PhomCard messages. Each element carries its own repeated id list, so the field is a list of
    /// groups.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.PhomCard> phomCard_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.PhomCard>();
    public scg::IList<global::com.velretor.nplay.proto.PhomCard> PhomCardList { get { return pbc::Lists.AsReadOnly(phomCard_); } }
    public int PhomCardCount { get { return phomCard_.Count; } }
    /// <summary>
    /// Returns the whole PhomCard at the index. Its ids are then read with that element's
    /// GetCardPhomID.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomCard GetPhomCard(int index) { return phomCard_[index]; }
    /// <summary>
    /// NextCountTurn with its has-flag. It reads 0 until set.
    /// </summary>
    private bool hasNextCountTurn; private int nextCountTurn_;
    public bool HasNextCountTurn { get { return hasNextCountTurn; } }
    public int NextCountTurn { get { return nextCountTurn_; } }
    /// <summary>
    /// IsTaiLuot is a bool with its own presence flag. Reading false alone does not show whether it
    /// was ever set.
    /// </summary>
    private bool hasIsTaiLuot; private bool isTaiLuot_;
    public bool HasIsTaiLuot { get { return hasIsTaiLuot; } }
    public bool IsTaiLuot { get { return isTaiLuot_; } }
    /// <summary>
    /// A flat list of ints, apart from the grouped phomCard_ list above. Adding to one never
    /// changes the other.
    /// </summary>
    private pbc::PopsicleList<int> cardMoveId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardMoveIdList { get { return pbc::Lists.AsReadOnly(cardMoveId_); } }
    public int CardMoveIdCount { get { return cardMoveId_.Count; } }
    public int GetCardMoveId(int index) { return cardMoveId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomMoveMessage, Builder> {
      /// <summary>
      /// Sets the card id and its flag, then returns the builder for chaining.
      /// </summary>
      public Builder SetCardID(int value) { PrepareBuilder(); result.hasCardID = true; result.cardID_ = value; return this; }
      public Builder SetCurrentUserID(int value) { PrepareBuilder(); result.hasCurrentUserID = true; result.currentUserID_ = value; return this; }
      public Builder SetNextUserID(int value) { PrepareBuilder(); result.hasNextUserID = true; result.nextUserID_ = value; return this; }
      /// <summary>
      /// Stores the count as given. Nothing here compares it with the number of ids added through
      /// AddCardMoveId.
      /// </summary>
      public Builder SetCardNumMoved(int value) { PrepareBuilder(); result.hasCardNumMoved = true; result.cardNumMoved_ = value; return this; }
      /// <summary>
      /// A null PhomCard is refused by ThrowIfNull before anything is written.
      /// </summary>
      public Builder AddPhomCard(global::com.velretor.nplay.proto.PhomCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.phomCard_.Add(value); return this; }
      /// <summary>
      /// Builds the given PhomCard builder and appends the message it returns.
      /// </summary>
      public Builder AddPhomCard(global::com.velretor.nplay.proto.PhomCard.Builder builderForValue) { PrepareBuilder(); result.phomCard_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends a sequence of PhomCard messages in order, after any already present.
      /// </summary>
      public Builder AddRangePhomCard(scg::IEnumerable<global::com.velretor.nplay.proto.PhomCard> values) { PrepareBuilder(); result.phomCard_.Add(values); return this; }
      public Builder SetNextCountTurn(int value) { PrepareBuilder(); result.hasNextCountTurn = true; result.nextCountTurn_ = value; return this; }
      /// <summary>
      /// Raises hasIsTaiLuot for either bool value.
      /// </summary>
      public Builder SetIsTaiLuot(bool value) { PrepareBuilder(); result.hasIsTaiLuot = true; result.isTaiLuot_ = value; return this; }
      /// <summary>
      /// Appends one moved card id. Duplicates are kept.
      /// </summary>
      public Builder AddCardMoveId(int value) { PrepareBuilder(); result.cardMoveId_.Add(value); return this; }
      public Builder AddRangeCardMoveId(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardMoveId_.Add(values); return this; }
    }
  }

  public sealed partial class PhomAddCardMessage : pb::GeneratedMessage<PhomAddCardMessage, PhomAddCardMessage.Builder> {
    /// <summary>
    /// Reads the PhomAddCardMessage table from phom. This type names a card, a target user and a
    /// list of card ids.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomAddCardMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomAddCardMessage__FieldAccessorTable; } }
    /// <summary>
    /// The single CardID sits alongside the repeated CardIDs list below. The two have separate
    /// storage, and setting one never touches the other.
    /// </summary>
    private bool hasCardID; private int cardID_;
    public bool HasCardID { get { return hasCardID; } }
    public int CardID { get { return cardID_; } }
    /// <summary>
    /// The id of the user being added to, with its has-flag. It reads 0 when unset.
    /// </summary>
    private bool hasUserToAddID; private int userToAddID_;
    public bool HasUserToAddID { get { return hasUserToAddID; } }
    public int UserToAddID { get { return userToAddID_; } }
    /// <summary>
    /// Repeated card ids. The list starts empty, and its order is the order of the Add calls.
    /// </summary>
    private pbc::PopsicleList<int> cardIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDsList { get { return pbc::Lists.AsReadOnly(cardIDs_); } }
    public int CardIDsCount { get { return cardIDs_.Count; } }
    public int GetCardIDs(int index) { return cardIDs_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomAddCardMessage, Builder> {
      /// <summary>
      /// Sets the single card id only; cardIDs_ is left as it is.
      /// </summary>
      public Builder SetCardID(int value) { PrepareBuilder(); result.hasCardID = true; result.cardID_ = value; return this; }
      public Builder SetUserToAddID(int value) { PrepareBuilder(); result.hasUserToAddID = true; result.userToAddID_ = value; return this; }
      /// <summary>
      /// Appends to the repeated list. Repeating a value stores it again.
      /// </summary>
      public Builder AddCardIDs(int value) { PrepareBuilder(); result.cardIDs_.Add(value); return this; }
      public Builder AddRangeCardIDs(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDs_.Add(values); return this; }
    }
  }

  public sealed partial class PhomHaPhomMessage : pb::GeneratedMessage<PhomHaPhomMessage, PhomHaPhomMessage.Builder> {
    /// <summary>
    /// Reads the PhomHaPhomMessage table from phom. This type holds a list of card ids and the user
    /// they belong to.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomHaPhomMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomHaPhomMessage__FieldAccessorTable; } }
    /// <summary>
    /// Card ids for this message, in insertion order. An empty list is a valid state and is what a
    /// fresh message holds.
    /// </summary>
    private pbc::PopsicleList<int> cardIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDsList { get { return pbc::Lists.AsReadOnly(cardIDs_); } }
    public int CardIDsCount { get { return cardIDs_.Count; } }
    public int GetCardIDs(int index) { return cardIDs_[index]; }
    /// <summary>
    /// The user id, with its has-flag. It can be set before or after the card ids, because each
    /// builder method is independent.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomHaPhomMessage, Builder> {
      /// <summary>
      /// Appends one card id to cardIDs_.
      /// </summary>
      public Builder AddCardIDs(int value) { PrepareBuilder(); result.cardIDs_.Add(value); return this; }
      public Builder AddRangeCardIDs(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDs_.Add(values); return this; }
      /// <summary>
      /// Sets the user id and raises hasUserID, even for 0.
      /// </summary>
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
    }
  }

  public sealed partial class PhomEatCardMessage : pb::GeneratedMessage<PhomEatCardMessage, PhomEatCardMessage.Builder> {
    /// <summary>
    /// Reads the PhomEatCardMessage table from phom. This type carries the card taken, the users
    /// involved and three separate id lists.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomEatCardMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomEatCardMessage__FieldAccessorTable; } }
    /// <summary>
    /// The single eaten card id, with its flag. It is a different field from the listCardEat_ list
    /// further down.
    /// </summary>
    private bool hasCardEatID; private int cardEatID_;
    public bool HasCardEatID { get { return hasCardEatID; } }
    public int CardEatID { get { return cardEatID_; } }
    /// <summary>
    /// Repeated card ids. Its accessors are named CardID in the singular, unlike the CardIDs list
    /// in PhomAddCardMessage.
    /// </summary>
    private pbc::PopsicleList<int> cardID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDList { get { return pbc::Lists.AsReadOnly(cardID_); } }
    public int CardIDCount { get { return cardID_.Count; } }
    public int GetCardID(int index) { return cardID_[index]; }
    /// <summary>
    /// The acting user id, with its has-flag. It reads 0 until SetUserID runs.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    /// <summary>
    /// userMoveId_ starts at -1 rather than 0, so UserMoveId reads -1 until SetUserMoveId is
    /// called. The field of the same name in PhomUMessage starts at 0, so unset values of the two
    /// differ.
    /// </summary>
    private bool hasUserMoveId; private int userMoveId_ = -1;
    public bool HasUserMoveId { get { return hasUserMoveId; } }
    public int UserMoveId { get { return userMoveId_; } }
    /// <summary>
    /// Repeated move ids for this message, independent of cardID_ and listCardEat_.
    /// </summary>
    private pbc::PopsicleList<int> cardMoveId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardMoveIdList { get { return pbc::Lists.AsReadOnly(cardMoveId_); } }
    public int CardMoveIdCount { get { return cardMoveId_.Count; } }
    public int GetCardMoveId(int index) { return cardMoveId_[index]; }
    /// <summary>
    /// Repeated eaten-card ids. Its count need not match the other two lists.
    /// </summary>
    private pbc::PopsicleList<int> listCardEat_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ListCardEatList { get { return pbc::Lists.AsReadOnly(listCardEat_); } }
    public int ListCardEatCount { get { return listCardEat_.Count; } }
    public int GetListCardEat(int index) { return listCardEat_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomEatCardMessage, Builder> {
      /// <summary>
      /// Sets CardEatID and its flag; listCardEat_ is untouched.
      /// </summary>
      public Builder SetCardEatID(int value) { PrepareBuilder(); result.hasCardEatID = true; result.cardEatID_ = value; return this; }
      public Builder AddCardID(int value) { PrepareBuilder(); result.cardID_.Add(value); return this; }
      public Builder AddRangeCardID(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardID_.Add(values); return this; }
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      /// <summary>
      /// SetUserMoveId(-1) still raises the flag, so a value of -1 alone does not prove the field
      /// is unset; check HasUserMoveId.
      /// </summary>
      public Builder SetUserMoveId(int value) { PrepareBuilder(); result.hasUserMoveId = true; result.userMoveId_ = value; return this; }
      public Builder AddCardMoveId(int value) { PrepareBuilder(); result.cardMoveId_.Add(value); return this; }
      public Builder AddRangeCardMoveId(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardMoveId_.Add(values); return this; }
      /// <summary>
      /// Appends one id to listCardEat_ only.
      /// </summary>
      public Builder AddListCardEat(int value) { PrepareBuilder(); result.listCardEat_.Add(value); return this; }
      public Builder AddRangeListCardEat(scg::IEnumerable<int> values) { PrepareBuilder(); result.listCardEat_.Add(values); return this; }
    }
  }

  public sealed partial class PlayerInfor : pb::GeneratedMessage<PlayerInfor, PlayerInfor.Builder> {
    /// <summary>
    /// Reads the PlayerInfor table from phom. This is the per-player result record that
    /// PhomFinishMessage and PhomShowCardMessage embed.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PlayerInfor, Builder> InternalFieldAccessors { get { return phom.internal__static_PlayerInfor__FieldAccessorTable; } }
    /// <summary>
    /// The player's id, with its has-flag.
    /// </summary>
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    /// <summary>
    /// The score, with its flag. Negative scores are stored as given, since the int setter places
    /// no limits.
    /// </summary>
    private bool hasUserScore; private int userScore_;
    public bool HasUserScore { get { return hasUserScore; } }
    public int UserScore { get { return userScore_; } }
    /// <summary>
    /// There are two rank fields: this int UserRankWin and the enum RankPlayer below. They are
    /// stored and set independently, and nothing here converts between them.
    /// </summary>
    private bool hasUserRankWin; private int userRankWin_;
    public bool HasUserRankWin { get { return hasUserRankWin; } }
    public int UserRankWin { get { return userRankWin_; } }
    /// <summary>
    /// Bonus money is a 64-bit long, unlike the int fields around it, so values beyond int range
    /// fit; casting it to int in a caller could lose them.
    /// </summary>
    private bool hasUserBonusMoney; private long userBonusMoney_;
    public bool HasUserBonusMoney { get { return hasUserBonusMoney; } }
    public long UserBonusMoney { get { return userBonusMoney_; } }
    /// <summary>
    /// Card ids for this player's result, in the order they were added.
    /// </summary>
    private pbc::PopsicleList<int> userCardID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> UserCardIDList { get { return pbc::Lists.AsReadOnly(userCardID_); } }
    public int UserCardIDCount { get { return userCardID_.Count; } }
    public int GetUserCardID(int index) { return userCardID_[index]; }
    /// <summary>
    /// rankPlayer_ starts at EnumUserRankWin.rank_1, so an unset RankPlayer reads rank_1 just like
    /// one set to rank_1. Only HasRankPlayer tells them apart.
    /// </summary>
    private bool hasRankPlayer; private EnumUserRankWin rankPlayer_ = EnumUserRankWin.rank_1;
    public bool HasRankPlayer { get { return hasRankPlayer; } }
    public EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PlayerInfor, Builder> {
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
      /// <summary>
      /// Sets the score and raises hasUserScore.
      /// </summary>
      public Builder SetUserScore(int value) { PrepareBuilder(); result.hasUserScore = true; result.userScore_ = value; return this; }
      public Builder SetUserRankWin(int value) { PrepareBuilder(); result.hasUserRankWin = true; result.userRankWin_ = value; return this; }
      /// <summary>
      /// Takes a long, so the full 64-bit range passes through unchanged.
      /// </summary>
      public Builder SetUserBonusMoney(long value) { PrepareBuilder(); result.hasUserBonusMoney = true; result.userBonusMoney_ = value; return this; }
      /// <summary>
      /// Appends one card id for the player.
      /// </summary>
      public Builder AddUserCardID(int value) { PrepareBuilder(); result.userCardID_.Add(value); return this; }
      public Builder AddRangeUserCardID(scg::IEnumerable<int> values) { PrepareBuilder(); result.userCardID_.Add(values); return this; }
      /// <summary>
      /// Sets the enum rank and its flag. Setting rank_1 explicitly still raises HasRankPlayer.
      /// </summary>
      public Builder SetRankPlayer(EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
    }
  }

  public sealed partial class PhomFinishMessage : pb::GeneratedMessage<PhomFinishMessage, PhomFinishMessage.Builder> {
    /// <summary>
    /// Reads the PhomFinishMessage table from phom. This type holds one PlayerInfor per added entry
    /// plus a list of card ids.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomFinishMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomFinishMessage__FieldAccessorTable; } }
    /// <summary>
    /// Repeated PlayerInfor records in insertion order. Nothing here limits their number or checks
    /// for repeated user ids.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.PlayerInfor> playerInfor_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.PlayerInfor>();
    public scg::IList<global::com.velretor.nplay.proto.PlayerInfor> PlayerInforList { get { return pbc::Lists.AsReadOnly(playerInfor_); } }
    public int PlayerInforCount { get { return playerInfor_.Count; } }
    public global::com.velretor.nplay.proto.PlayerInfor GetPlayerInfor(int index) { return playerInfor_[index]; }
    /// <summary>
    /// Card ids for the finish message, separate from the ids inside each PlayerInfor.
    /// </summary>
    private pbc::PopsicleList<int> cardIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDsList { get { return pbc::Lists.AsReadOnly(cardIDs_); } }
    public int CardIDsCount { get { return cardIDs_.Count; } }
    public int GetCardIDs(int index) { return cardIDs_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomFinishMessage, Builder> {
      /// <summary>
      /// Refuses a null PlayerInfor through ThrowIfNull, then appends it.
      /// </summary>
      public Builder AddPlayerInfor(global::com.velretor.nplay.proto.PlayerInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.playerInfor_.Add(value); return this; }
      /// <summary>
      /// Builds the given PlayerInfor builder and appends the result.
      /// </summary>
      public Builder AddPlayerInfor(global::com.velretor.nplay.proto.PlayerInfor.Builder builderForValue) { PrepareBuilder(); result.playerInfor_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends a sequence of PlayerInfor records in order.
      /// </summary>
      public Builder AddRangePlayerInfor(scg::IEnumerable<global::com.velretor.nplay.proto.PlayerInfor> values) { PrepareBuilder(); result.playerInfor_.Add(values); return this; }
      /// <summary>
      /// Appends one id to cardIDs_.
      /// </summary>
      public Builder AddCardIDs(int value) { PrepareBuilder(); result.cardIDs_.Add(value); return this; }
      public Builder AddRangeCardIDs(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDs_.Add(values); return this; }
    }
  }

  public sealed partial class PhomShowCardMessage : pb::GeneratedMessage<PhomShowCardMessage, PhomShowCardMessage.Builder> {
    /// <summary>
    /// Reads the PhomShowCardMessage table from phom. It has the same shape as PhomFinishMessage
    /// but is its own type, so one cannot be passed where the other is expected.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomShowCardMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomShowCardMessage__FieldAccessorTable; } }
    /// <summary>
    /// Repeated PlayerInfor records, read through the read-only view, the count or the indexed
    /// getter.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.PlayerInfor> playerInfor_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.PlayerInfor>();
    public scg::IList<global::com.velretor.nplay.proto.PlayerInfor> PlayerInforList { get { return pbc::Lists.AsReadOnly(playerInfor_); } }
    public int PlayerInforCount { get { return playerInfor_.Count; } }
    public global::com.velretor.nplay.proto.PlayerInfor GetPlayerInfor(int index) { return playerInfor_[index]; }
    /// <summary>
    /// Card ids held in this message, apart from each player's own UserCardID list.
    /// </summary>
    private pbc::PopsicleList<int> cardIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDsList { get { return pbc::Lists.AsReadOnly(cardIDs_); } }
    public int CardIDsCount { get { return cardIDs_.Count; } }
    public int GetCardIDs(int index) { return cardIDs_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomShowCardMessage, Builder> {
      /// <summary>
      /// Null PlayerInfor values are rejected before PrepareBuilder runs.
      /// </summary>
      public Builder AddPlayerInfor(global::com.velretor.nplay.proto.PlayerInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.playerInfor_.Add(value); return this; }
      /// <summary>
      /// Stores what Build returns from the given builder.
      /// </summary>
      public Builder AddPlayerInfor(global::com.velretor.nplay.proto.PlayerInfor.Builder builderForValue) { PrepareBuilder(); result.playerInfor_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePlayerInfor(scg::IEnumerable<global::com.velretor.nplay.proto.PlayerInfor> values) { PrepareBuilder(); result.playerInfor_.Add(values); return this; }
      /// <summary>
      /// Appends one card id.
      /// </summary>
      public Builder AddCardIDs(int value) { PrepareBuilder(); result.cardIDs_.Add(value); return this; }
      public Builder AddRangeCardIDs(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDs_.Add(values); return this; }
    }
  }

  public sealed partial class PhomGetCardMessage : pb::GeneratedMessage<PhomGetCardMessage, PhomGetCardMessage.Builder> {
    /// <summary>
    /// Reads the PhomGetCardMessage table from phom. This type carries a card id, a user, PhomCard
    /// groups and a remaining count.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomGetCardMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomGetCardMessage__FieldAccessorTable; } }
    /// <summary>
    /// The card id, with its has-flag. It reads 0 when unset.
    /// </summary>
    private bool hasCardID; private int cardID_;
    public bool HasCardID { get { return hasCardID; } }
    public int CardID { get { return cardID_; } }
    /// <summary>
    /// The user id's members here are all named with the spelling UsserID, including HasUsserID and
    /// SetUsserID.
    /// </summary>
    private bool hasUsserID; private int usserID_;
    public bool HasUsserID { get { return hasUsserID; } }
    public int UsserID { get { return usserID_; } }
    /// <summary>
    /// Repeated PhomCard groups, each holding its own id list.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.PhomCard> phomCard_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.PhomCard>();
    public scg::IList<global::com.velretor.nplay.proto.PhomCard> PhomCardList { get { return pbc::Lists.AsReadOnly(phomCard_); } }
    public int PhomCardCount { get { return phomCard_.Count; } }
    public global::com.velretor.nplay.proto.PhomCard GetPhomCard(int index) { return phomCard_[index]; }
    /// <summary>
    /// RemainCard, with its flag. It is independent of the groups' sizes.
    /// </summary>
    private bool hasRemainCard; private int remainCard_;
    public bool HasRemainCard { get { return hasRemainCard; } }
    public int RemainCard { get { return remainCard_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomGetCardMessage, Builder> {
      /// <summary>
      /// Sets the card id and raises its flag.
      /// </summary>
      public Builder SetCardID(int value) { PrepareBuilder(); result.hasCardID = true; result.cardID_ = value; return this; }
      /// <summary>
      /// Sets usserID_ and raises hasUsserID.
      /// </summary>
      public Builder SetUsserID(int value) { PrepareBuilder(); result.hasUsserID = true; result.usserID_ = value; return this; }
      /// <summary>
      /// Rejects a null PhomCard before appending.
      /// </summary>
      public Builder AddPhomCard(global::com.velretor.nplay.proto.PhomCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.phomCard_.Add(value); return this; }
      /// <summary>
      /// Appends the message built from the given PhomCard builder.
      /// </summary>
      public Builder AddPhomCard(global::com.velretor.nplay.proto.PhomCard.Builder builderForValue) { PrepareBuilder(); result.phomCard_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePhomCard(scg::IEnumerable<global::com.velretor.nplay.proto.PhomCard> values) { PrepareBuilder(); result.phomCard_.Add(values); return this; }
      /// <summary>
      /// Sets the remaining count; 0 still raises the flag.
      /// </summary>
      public Builder SetRemainCard(int value) { PrepareBuilder(); result.hasRemainCard = true; result.remainCard_ = value; return this; }
    }
  }

  public sealed partial class PhomSkipMessage : pb::GeneratedMessage<PhomSkipMessage, PhomSkipMessage.Builder> {
    /// <summary>
    /// Reads the PhomSkipMessage table from phom. This type holds just two user ids.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomSkipMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomSkipMessage__FieldAccessorTable; } }
    /// <summary>
    /// The current user id, with its flag.
    /// </summary>
    private bool hasCurrentUserID; private int currentUserID_;
    public bool HasCurrentUserID { get { return hasCurrentUserID; } }
    public int CurrentUserID { get { return currentUserID_; } }
    /// <summary>
    /// FirstHaID, with its flag, stored separately from the field of that name in
    /// PhomGamePlayingMessage.
    /// </summary>
    private bool hasFirstHaID; private int firstHaID_;
    public bool HasFirstHaID { get { return hasFirstHaID; } }
    public int FirstHaID { get { return firstHaID_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomSkipMessage, Builder> {
      /// <summary>
      /// Sets the current user id. The builder returns itself for chaining with SetFirstHaID.
      /// </summary>
      public Builder SetCurrentUserID(int value) { PrepareBuilder(); result.hasCurrentUserID = true; result.currentUserID_ = value; return this; }
      public Builder SetFirstHaID(int value) { PrepareBuilder(); result.hasFirstHaID = true; result.firstHaID_ = value; return this; }
    }
  }

  public sealed partial class PhomResetPhomMessage : pb::GeneratedMessage<PhomResetPhomMessage, PhomResetPhomMessage.Builder> {
    /// <summary>
    /// Reads the PhomResetPhomMessage table from phom. This type pairs a list of card ids with a
    /// success flag.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomResetPhomMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomResetPhomMessage__FieldAccessorTable; } }
    /// <summary>
    /// Card ids for the reset, in the order they were added.
    /// </summary>
    private pbc::PopsicleList<int> cardIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDsList { get { return pbc::Lists.AsReadOnly(cardIDs_); } }
    public int CardIDsCount { get { return cardIDs_.Count; } }
    public int GetCardIDs(int index) { return cardIDs_[index]; }
    /// <summary>
    /// IsSuccess with its own presence flag. An unset value reads false, like an explicit false.
    /// </summary>
    private bool hasIsSuccess; private bool isSuccess_;
    public bool HasIsSuccess { get { return hasIsSuccess; } }
    public bool IsSuccess { get { return isSuccess_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomResetPhomMessage, Builder> {
      /// <summary>
      /// Appends one id. Duplicates are kept.
      /// </summary>
      public Builder AddCardIDs(int value) { PrepareBuilder(); result.cardIDs_.Add(value); return this; }
      public Builder AddRangeCardIDs(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDs_.Add(values); return this; }
      /// <summary>
      /// Raises hasIsSuccess for both true and false.
      /// </summary>
      public Builder SetIsSuccess(bool value) { PrepareBuilder(); result.hasIsSuccess = true; result.isSuccess_ = value; return this; }
    }
  }

  public sealed partial class PhomCheckPhomMessage : pb::GeneratedMessage<PhomCheckPhomMessage, PhomCheckPhomMessage.Builder> {
    /// <summary>
    /// Reads the PhomCheckPhomMessage table from phom. This type carries card ids and a bool
    /// result.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomCheckPhomMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomCheckPhomMessage__FieldAccessorTable; } }
    /// <summary>
    /// Card ids to be read with IsPhom, in insertion order.
    /// </summary>
    private pbc::PopsicleList<int> cardIDs_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardIDsList { get { return pbc::Lists.AsReadOnly(cardIDs_); } }
    public int CardIDsCount { get { return cardIDs_.Count; } }
    public int GetCardIDs(int index) { return cardIDs_[index]; }
    /// <summary>
    /// IsPhom with its has-flag. HasIsPhom false with IsPhom false means never set.
    /// </summary>
    private bool hasIsPhom; private bool isPhom_;
    public bool HasIsPhom { get { return hasIsPhom; } }
    public bool IsPhom { get { return isPhom_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomCheckPhomMessage, Builder> {
      /// <summary>
      /// Appends one id to cardIDs_.
      /// </summary>
      public Builder AddCardIDs(int value) { PrepareBuilder(); result.cardIDs_.Add(value); return this; }
      public Builder AddRangeCardIDs(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardIDs_.Add(values); return this; }
      /// <summary>
      /// Sets IsPhom and raises its flag, even for false.
      /// </summary>
      public Builder SetIsPhom(bool value) { PrepareBuilder(); result.hasIsPhom = true; result.isPhom_ = value; return this; }
    }
  }

  public sealed partial class PhomCard : pb::GeneratedMessage<PhomCard, PhomCard.Builder> {
    /// <summary>
    /// Reads the PhomCard table from phom. This is the smallest type here: it holds only a repeated
    /// id list and is used as list elements in PhomMoveMessage, PhomGetCardMessage and
    /// PhomUMessage.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomCard, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomCard__FieldAccessorTable; } }
    /// <summary>
    /// The ids in this group, in insertion order. A fresh PhomCard has an empty list.
    /// </summary>
    private pbc::PopsicleList<int> cardPhomID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> CardPhomIDList { get { return pbc::Lists.AsReadOnly(cardPhomID_); } }
    public int CardPhomIDCount { get { return cardPhomID_.Count; } }
    /// <summary>
    /// Returns one id in the group. Valid indexes run from 0 to CardPhomIDCount minus 1.
    /// </summary>
    public int GetCardPhomID(int index) { return cardPhomID_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomCard, Builder> {
      /// <summary>
      /// Appends one id to the group.
      /// </summary>
      public Builder AddCardPhomID(int value) { PrepareBuilder(); result.cardPhomID_.Add(value); return this; }
      /// <summary>
      /// Appends a sequence of ids to the group in order; for example, {2, 3, 4} after nothing
      /// gives a group of three.
      /// </summary>
      public Builder AddRangeCardPhomID(scg::IEnumerable<int> values) { PrepareBuilder(); result.cardPhomID_.Add(values); return this; }
    }
  }

  public sealed partial class PhomUMessage : pb::GeneratedMessage<PhomUMessage, PhomUMessage.Builder> {
    /// <summary>
    /// Reads the PhomUMessage table from phom. This type carries two user ids, PhomCard groups,
    /// per-player records and a move user id.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomUMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomUMessage__FieldAccessorTable; } }
    /// <summary>
    /// The current user id, with its flag.
    /// </summary>
    private bool hasCurrentUserID; private int currentUserID_;
    public bool HasCurrentUserID { get { return hasCurrentUserID; } }
    public int CurrentUserID { get { return currentUserID_; } }
    /// <summary>
    /// UID, with its own flag, stored apart from CurrentUserID.
    /// </summary>
    private bool hasUID; private int uID_;
    public bool HasUID { get { return hasUID; } }
    public int UID { get { return uID_; } }
    /// <summary>
    /// Repeated PhomCard groups for this message.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.PhomCard> phomCard_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.PhomCard>();
    public scg::IList<global::com.velretor.nplay.proto.PhomCard> PhomCardList { get { return pbc::Lists.AsReadOnly(phomCard_); } }
    public int PhomCardCount { get { return phomCard_.Count; } }
    public global::com.velretor.nplay.proto.PhomCard GetPhomCard(int index) { return phomCard_[index]; }
    /// <summary>
    /// Repeated PhomPlayerInfor records, the same element type PhomGamePlayingMessage uses.
    /// </summary>
    private pbc::PopsicleList<global::com.velretor.nplay.proto.PhomPlayerInfor> phomPlayerInfor_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.PhomPlayerInfor>();
    public scg::IList<global::com.velretor.nplay.proto.PhomPlayerInfor> PhomPlayerInforList { get { return pbc::Lists.AsReadOnly(phomPlayerInfor_); } }
    public int PhomPlayerInforCount { get { return phomPlayerInfor_.Count; } }
    public global::com.velretor.nplay.proto.PhomPlayerInfor GetPhomPlayerInfor(int index) { return phomPlayerInfor_[index]; }
    /// <summary>
    /// userMoveId_ starts at 0 here, not -1 as in PhomEatCardMessage, so an unset UserMoveId reads
    /// 0.
    /// </summary>
    private bool hasUserMoveId; private int userMoveId_;
    public bool HasUserMoveId { get { return hasUserMoveId; } }
    public int UserMoveId { get { return userMoveId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomUMessage, Builder> {
      public Builder SetCurrentUserID(int value) { PrepareBuilder(); result.hasCurrentUserID = true; result.currentUserID_ = value; return this; }
      /// <summary>
      /// Sets UID and raises hasUID.
      /// </summary>
      public Builder SetUID(int value) { PrepareBuilder(); result.hasUID = true; result.uID_ = value; return this; }
      /// <summary>
      /// Rejects a null PhomCard before appending.
      /// </summary>
      public Builder AddPhomCard(global::com.velretor.nplay.proto.PhomCard value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.phomCard_.Add(value); return this; }
      public Builder AddPhomCard(global::com.velretor.nplay.proto.PhomCard.Builder builderForValue) { PrepareBuilder(); result.phomCard_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePhomCard(scg::IEnumerable<global::com.velretor.nplay.proto.PhomCard> values) { PrepareBuilder(); result.phomCard_.Add(values); return this; }
      /// <summary>
      /// Rejects a null PhomPlayerInfor before appending.
      /// </summary>
      public Builder AddPhomPlayerInfor(global::com.velretor.nplay.proto.PhomPlayerInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.phomPlayerInfor_.Add(value); return this; }
      /// <summary>
      /// Builds the given PhomPlayerInfor builder and appends its result.
      /// </summary>
      public Builder AddPhomPlayerInfor(global::com.velretor.nplay.proto.PhomPlayerInfor.Builder builderForValue) { PrepareBuilder(); result.phomPlayerInfor_.Add(builderForValue.Build()); return this; }
      public Builder AddRangePhomPlayerInfor(scg::IEnumerable<global::com.velretor.nplay.proto.PhomPlayerInfor> values) { PrepareBuilder(); result.phomPlayerInfor_.Add(values); return this; }
      /// <summary>
      /// Sets the move user id and raises its flag, even for 0.
      /// </summary>
      public Builder SetUserMoveId(int value) { PrepareBuilder(); result.hasUserMoveId = true; result.userMoveId_ = value; return this; }
    }
  }

  public sealed partial class PhomMessage : pb::GeneratedMessage<PhomMessage, PhomMessage.Builder> {
    /// <summary>
    /// Reads the PhomMessage table from phom. This envelope has one optional slot for each message
    /// kind above.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomMessage__FieldAccessorTable; } }
    /// <summary>
    /// Each slot pairs a has-flag with a reference that stays null until a setter runs. The getter
    /// never passes that null on.
    /// </summary>
    private bool hasPhomStartGameMessage; private global::com.velretor.nplay.proto.PhomStartGameMessage phomStartGameMessage_;
    public bool HasPhomStartGameMessage { get { return hasPhomStartGameMessage; } }
    /// <summary>
    /// Falls back through ?? to PhomStartGameMessage.DefaultInstance, so reading an unset slot
    /// yields an empty default message. Callers test HasPhomStartGameMessage rather than comparing
    /// with null.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomStartGameMessage PhomStartGameMessage { get { return phomStartGameMessage_ ?? global::com.velretor.nplay.proto.PhomStartGameMessage.DefaultInstance; } }
    private bool hasPhomGamePlayingMessage; private global::com.velretor.nplay.proto.PhomGamePlayingMessage phomGamePlayingMessage_;
    public bool HasPhomGamePlayingMessage { get { return hasPhomGamePlayingMessage; } }
    /// <summary>
    /// Same fallback: an unset slot returns PhomGamePlayingMessage.DefaultInstance, whose fields
    /// read 0 or empty.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomGamePlayingMessage PhomGamePlayingMessage { get { return phomGamePlayingMessage_ ?? global::com.velretor.nplay.proto.PhomGamePlayingMessage.DefaultInstance; } }
    private bool hasPhomMoveMessage; private global::com.velretor.nplay.proto.PhomMoveMessage phomMoveMessage_;
    public bool HasPhomMoveMessage { get { return hasPhomMoveMessage; } }
    /// <summary>
    /// An unset move slot returns the default PhomMoveMessage, so reading its lists gives counts of
    /// 0 instead of failing.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomMoveMessage PhomMoveMessage { get { return phomMoveMessage_ ?? global::com.velretor.nplay.proto.PhomMoveMessage.DefaultInstance; } }
    private bool hasPhomAddCardMessage; private global::com.velretor.nplay.proto.PhomAddCardMessage phomAddCardMessage_;
    public bool HasPhomAddCardMessage { get { return hasPhomAddCardMessage; } }
    public global::com.velretor.nplay.proto.PhomAddCardMessage PhomAddCardMessage { get { return phomAddCardMessage_ ?? global::com.velretor.nplay.proto.PhomAddCardMessage.DefaultInstance; } }
    private bool hasPhomEatCardMessage; private global::com.velretor.nplay.proto.PhomEatCardMessage phomEatCardMessage_;
    public bool HasPhomEatCardMessage { get { return hasPhomEatCardMessage; } }
    /// <summary>
    /// The eat-card slot falls back to a default PhomEatCardMessage, whose UserMoveId therefore
    /// reads -1.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomEatCardMessage PhomEatCardMessage { get { return phomEatCardMessage_ ?? global::com.velretor.nplay.proto.PhomEatCardMessage.DefaultInstance; } }
    private bool hasPhomHaPhomMessage; private global::com.velretor.nplay.proto.PhomHaPhomMessage phomHaPhomMessage_;
    public bool HasPhomHaPhomMessage { get { return hasPhomHaPhomMessage; } }
    public global::com.velretor.nplay.proto.PhomHaPhomMessage PhomHaPhomMessage { get { return phomHaPhomMessage_ ?? global::com.velretor.nplay.proto.PhomHaPhomMessage.DefaultInstance; } }
    private bool hasPhomFinishMessage; private global::com.velretor.nplay.proto.PhomFinishMessage phomFinishMessage_;
    public bool HasPhomFinishMessage { get { return hasPhomFinishMessage; } }
    /// <summary>
    /// The finish slot falls back to a default PhomFinishMessage with no PlayerInfor entries.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomFinishMessage PhomFinishMessage { get { return phomFinishMessage_ ?? global::com.velretor.nplay.proto.PhomFinishMessage.DefaultInstance; } }
    private bool hasPhomSkipMessage; private global::com.velretor.nplay.proto.PhomSkipMessage phomSkipMessage_;
    public bool HasPhomSkipMessage { get { return hasPhomSkipMessage; } }
    public global::com.velretor.nplay.proto.PhomSkipMessage PhomSkipMessage { get { return phomSkipMessage_ ?? global::com.velretor.nplay.proto.PhomSkipMessage.DefaultInstance; } }
    private bool hasPhomResetPhomMessage; private global::com.velretor.nplay.proto.PhomResetPhomMessage phomResetPhomMessage_;
    public bool HasPhomResetPhomMessage { get { return hasPhomResetPhomMessage; } }
    public global::com.velretor.nplay.proto.PhomResetPhomMessage PhomResetPhomMessage { get { return phomResetPhomMessage_ ?? global::com.velretor.nplay.proto.PhomResetPhomMessage.DefaultInstance; } }
    private bool hasPhomGetCardMessage; private global::com.velretor.nplay.proto.PhomGetCardMessage phomGetCardMessage_;
    public bool HasPhomGetCardMessage { get { return hasPhomGetCardMessage; } }
    public global::com.velretor.nplay.proto.PhomGetCardMessage PhomGetCardMessage { get { return phomGetCardMessage_ ?? global::com.velretor.nplay.proto.PhomGetCardMessage.DefaultInstance; } }
    private bool hasPhomUMessage; private global::com.velretor.nplay.proto.PhomUMessage phomUMessage_;
    public bool HasPhomUMessage { get { return hasPhomUMessage; } }
    /// <summary>
    /// The PhomUMessage slot uses the same null-to-default fallback as the others.
    /// </summary>
    public global::com.velretor.nplay.proto.PhomUMessage PhomUMessage { get { return phomUMessage_ ?? global::com.velretor.nplay.proto.PhomUMessage.DefaultInstance; } }
    private bool hasPhomCheckPhomMessage; private global::com.velretor.nplay.proto.PhomCheckPhomMessage phomCheckPhomMessage_;
    public bool HasPhomCheckPhomMessage { get { return hasPhomCheckPhomMessage; } }
    public global::com.velretor.nplay.proto.PhomCheckPhomMessage PhomCheckPhomMessage { get { return phomCheckPhomMessage_ ?? global::com.velretor.nplay.proto.PhomCheckPhomMessage.DefaultInstance; } }
    private bool hasPhomShowCardMessage; private global::com.velretor.nplay.proto.PhomShowCardMessage phomShowCardMessage_;
    public bool HasPhomShowCardMessage { get { return hasPhomShowCardMessage; } }
    public global::com.velretor.nplay.proto.PhomShowCardMessage PhomShowCardMessage { get { return phomShowCardMessage_ ?? global::com.velretor.nplay.proto.PhomShowCardMessage.DefaultInstance; } }
    /// <summary>
    /// The slots for PhomUpdateInfoReconnectMessage and PhomTransferCardMessage follow the same
    /// pattern, though those types are declared after PhomMessage. C# resolves them regardless of
    /// declaration order.
    /// </summary>
    private bool hasPhomUpdateInfoReconnectMessage; private global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage phomUpdateInfoReconnectMessage_;
    public bool HasPhomUpdateInfoReconnectMessage { get { return hasPhomUpdateInfoReconnectMessage; } }
    public global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage PhomUpdateInfoReconnectMessage { get { return phomUpdateInfoReconnectMessage_ ?? global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage.DefaultInstance; } }
    private bool hasPhomTransferCardMessage; private global::com.velretor.nplay.proto.PhomTransferCardMessage phomTransferCardMessage_;
    public bool HasPhomTransferCardMessage { get { return hasPhomTransferCardMessage; } }
    public global::com.velretor.nplay.proto.PhomTransferCardMessage PhomTransferCardMessage { get { return phomTransferCardMessage_ ?? global::com.velretor.nplay.proto.PhomTransferCardMessage.DefaultInstance; } }
    /// <summary>
    /// This slot's type is written as ListActionMessage without the global:: prefix. It resolves
    /// within this namespace to the ListActionMessage declared at the end, and the getter falls
    /// back to its DefaultInstance.
    /// </summary>
    private bool hasPhomListActionMessage; private ListActionMessage phomListActionMessage_;
    public bool HasPhomListActionMessage { get { return hasPhomListActionMessage; } }
    public ListActionMessage PhomListActionMessage { get { return phomListActionMessage_ ?? ListActionMessage.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomMessage, Builder> {
      /// <summary>
      /// Sets one slot after a null check. Nothing in these setters clears the other slots, so one
      /// envelope can carry several sub-messages at once, and readers check each Has flag they care
      /// about.
      /// </summary>
      public Builder SetPhomStartGameMessage(global::com.velretor.nplay.proto.PhomStartGameMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomStartGameMessage = true; result.phomStartGameMessage_ = value; return this; }
      /// <summary>
      /// Builder overload: calls Build on builderForValue, stores the result and raises the slot's
      /// flag.
      /// </summary>
      public Builder SetPhomStartGameMessage(global::com.velretor.nplay.proto.PhomStartGameMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomStartGameMessage = true; result.phomStartGameMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomGamePlayingMessage(global::com.velretor.nplay.proto.PhomGamePlayingMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomGamePlayingMessage = true; result.phomGamePlayingMessage_ = value; return this; }
      public Builder SetPhomGamePlayingMessage(global::com.velretor.nplay.proto.PhomGamePlayingMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomGamePlayingMessage = true; result.phomGamePlayingMessage_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Setting the move slot a second time replaces the earlier message; the flag stays true.
      /// </summary>
      public Builder SetPhomMoveMessage(global::com.velretor.nplay.proto.PhomMoveMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomMoveMessage = true; result.phomMoveMessage_ = value; return this; }
      public Builder SetPhomMoveMessage(global::com.velretor.nplay.proto.PhomMoveMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomMoveMessage = true; result.phomMoveMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomAddCardMessage(global::com.velretor.nplay.proto.PhomAddCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomAddCardMessage = true; result.phomAddCardMessage_ = value; return this; }
      public Builder SetPhomAddCardMessage(global::com.velretor.nplay.proto.PhomAddCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomAddCardMessage = true; result.phomAddCardMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomEatCardMessage(global::com.velretor.nplay.proto.PhomEatCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomEatCardMessage = true; result.phomEatCardMessage_ = value; return this; }
      public Builder SetPhomEatCardMessage(global::com.velretor.nplay.proto.PhomEatCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomEatCardMessage = true; result.phomEatCardMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomHaPhomMessage(global::com.velretor.nplay.proto.PhomHaPhomMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomHaPhomMessage = true; result.phomHaPhomMessage_ = value; return this; }
      public Builder SetPhomHaPhomMessage(global::com.velretor.nplay.proto.PhomHaPhomMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomHaPhomMessage = true; result.phomHaPhomMessage_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Rejects a null PhomFinishMessage through ThrowIfNull before writing.
      /// </summary>
      public Builder SetPhomFinishMessage(global::com.velretor.nplay.proto.PhomFinishMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomFinishMessage = true; result.phomFinishMessage_ = value; return this; }
      public Builder SetPhomFinishMessage(global::com.velretor.nplay.proto.PhomFinishMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomFinishMessage = true; result.phomFinishMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomSkipMessage(global::com.velretor.nplay.proto.PhomSkipMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomSkipMessage = true; result.phomSkipMessage_ = value; return this; }
      public Builder SetPhomSkipMessage(global::com.velretor.nplay.proto.PhomSkipMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomSkipMessage = true; result.phomSkipMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomResetPhomMessage(global::com.velretor.nplay.proto.PhomResetPhomMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomResetPhomMessage = true; result.phomResetPhomMessage_ = value; return this; }
      public Builder SetPhomResetPhomMessage(global::com.velretor.nplay.proto.PhomResetPhomMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomResetPhomMessage = true; result.phomResetPhomMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomGetCardMessage(global::com.velretor.nplay.proto.PhomGetCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomGetCardMessage = true; result.phomGetCardMessage_ = value; return this; }
      public Builder SetPhomGetCardMessage(global::com.velretor.nplay.proto.PhomGetCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomGetCardMessage = true; result.phomGetCardMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomUMessage(global::com.velretor.nplay.proto.PhomUMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomUMessage = true; result.phomUMessage_ = value; return this; }
      public Builder SetPhomUMessage(global::com.velretor.nplay.proto.PhomUMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomUMessage = true; result.phomUMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomCheckPhomMessage(global::com.velretor.nplay.proto.PhomCheckPhomMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomCheckPhomMessage = true; result.phomCheckPhomMessage_ = value; return this; }
      public Builder SetPhomCheckPhomMessage(global::com.velretor.nplay.proto.PhomCheckPhomMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomCheckPhomMessage = true; result.phomCheckPhomMessage_ = builderForValue.Build(); return this; }
      public Builder SetPhomShowCardMessage(global::com.velretor.nplay.proto.PhomShowCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomShowCardMessage = true; result.phomShowCardMessage_ = value; return this; }
      public Builder SetPhomShowCardMessage(global::com.velretor.nplay.proto.PhomShowCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomShowCardMessage = true; result.phomShowCardMessage_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores a reconnect message in its slot after the null check.
      /// </summary>
      public Builder SetPhomUpdateInfoReconnectMessage(global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomUpdateInfoReconnectMessage = true; result.phomUpdateInfoReconnectMessage_ = value; return this; }
      public Builder SetPhomUpdateInfoReconnectMessage(global::com.velretor.nplay.proto.PhomUpdateInfoReconnectMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomUpdateInfoReconnectMessage = true; result.phomUpdateInfoReconnectMessage_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Stores a transfer message in its slot after the null check.
      /// </summary>
      public Builder SetPhomTransferCardMessage(global::com.velretor.nplay.proto.PhomTransferCardMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomTransferCardMessage = true; result.phomTransferCardMessage_ = value; return this; }
      public Builder SetPhomTransferCardMessage(global::com.velretor.nplay.proto.PhomTransferCardMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomTransferCardMessage = true; result.phomTransferCardMessage_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Rejects a null ListActionMessage, then stores it and raises hasPhomListActionMessage.
      /// </summary>
      public Builder SetPhomListActionMessage(ListActionMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPhomListActionMessage = true; result.phomListActionMessage_ = value; return this; }
      public Builder SetPhomListActionMessage(ListActionMessage.Builder builderForValue) { PrepareBuilder(); result.hasPhomListActionMessage = true; result.phomListActionMessage_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class PhomUpdateInfoReconnectMessage : pb::GeneratedMessage<PhomUpdateInfoReconnectMessage, PhomUpdateInfoReconnectMessage.Builder> {
    /// <summary>
    /// Reads the PhomUpdateInfoReconnectMessage table from phom. This type holds three bool flags
    /// plus turn timing and the current user.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomUpdateInfoReconnectMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomUpdateInfoReconnectMessage__FieldAccessorTable; } }
    /// <summary>
    /// IsEatCard, IsGetCard and IsAddCard are separate bools, each with its own has-flag. Nothing
    /// here prevents more than one from being true.
    /// </summary>
    private bool hasIsEatCard; private bool isEatCard_;
    public bool HasIsEatCard { get { return hasIsEatCard; } }
    public bool IsEatCard { get { return isEatCard_; } }
    private bool hasIsGetCard; private bool isGetCard_;
    public bool HasIsGetCard { get { return hasIsGetCard; } }
    public bool IsGetCard { get { return isGetCard_; } }
    private bool hasIsAddCard; private bool isAddCard_;
    public bool HasIsAddCard { get { return hasIsAddCard; } }
    public bool IsAddCard { get { return isAddCard_; } }
    /// <summary>
    /// TimeRemain, TimeLimit and CurrentUserId mirror the fields of the same names in
    /// PhomGamePlayingMessage but are stored independently.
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
    public sealed partial class Builder : pb::GeneratedBuilder<PhomUpdateInfoReconnectMessage, Builder> {
      /// <summary>
      /// Raises hasIsEatCard whether the value is true or false.
      /// </summary>
      public Builder SetIsEatCard(bool value) { PrepareBuilder(); result.hasIsEatCard = true; result.isEatCard_ = value; return this; }
      public Builder SetIsGetCard(bool value) { PrepareBuilder(); result.hasIsGetCard = true; result.isGetCard_ = value; return this; }
      public Builder SetIsAddCard(bool value) { PrepareBuilder(); result.hasIsAddCard = true; result.isAddCard_ = value; return this; }
      /// <summary>
      /// Sets time remaining. It is not checked against TimeLimit.
      /// </summary>
      public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      /// <summary>
      /// Sets the current user id and raises its flag, even for 0.
      /// </summary>
      public Builder SetCurrentUserId(int value) { PrepareBuilder(); result.hasCurrentUserId = true; result.currentUserId_ = value; return this; }
    }
  }

  public sealed partial class PhomTransferCardMessage : pb::GeneratedMessage<PhomTransferCardMessage, PhomTransferCardMessage.Builder> {
    /// <summary>
    /// Reads the PhomTransferCardMessage table from phom. This type names a source user, a target
    /// user, a card and two move-id lists.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PhomTransferCardMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_PhomTransferCardMessage__FieldAccessorTable; } }
    /// <summary>
    /// The source user id, with its flag. FromUserId and ToUserId may hold the same value, since no
    /// check compares them.
    /// </summary>
    private bool hasFromUserId; private int fromUserId_;
    public bool HasFromUserId { get { return hasFromUserId; } }
    public int FromUserId { get { return fromUserId_; } }
    private bool hasToUserId; private int toUserId_;
    public bool HasToUserId { get { return hasToUserId; } }
    public int ToUserId { get { return toUserId_; } }
    /// <summary>
    /// This type names the member CardId, unlike CardID in PhomMoveMessage and PhomAddCardMessage,
    /// so code moving between them must use each type's own name.
    /// </summary>
    private bool hasCardId; private int cardId_;
    public bool HasCardId { get { return hasCardId; } }
    public int CardId { get { return cardId_; } }
    /// <summary>
    /// Move ids on the source side. FromCardMoveIdCount and ToCardMoveIdCount are not tied together
    /// and may differ.
    /// </summary>
    private pbc::PopsicleList<int> fromCardMoveId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> FromCardMoveIdList { get { return pbc::Lists.AsReadOnly(fromCardMoveId_); } }
    public int FromCardMoveIdCount { get { return fromCardMoveId_.Count; } }
    public int GetFromCardMoveId(int index) { return fromCardMoveId_[index]; }
    /// <summary>
    /// Move ids on the target side, kept in their own list.
    /// </summary>
    private pbc::PopsicleList<int> toCardMoveId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> ToCardMoveIdList { get { return pbc::Lists.AsReadOnly(toCardMoveId_); } }
    public int ToCardMoveIdCount { get { return toCardMoveId_.Count; } }
    public int GetToCardMoveId(int index) { return toCardMoveId_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<PhomTransferCardMessage, Builder> {
      public Builder SetFromUserId(int value) { PrepareBuilder(); result.hasFromUserId = true; result.fromUserId_ = value; return this; }
      public Builder SetToUserId(int value) { PrepareBuilder(); result.hasToUserId = true; result.toUserId_ = value; return this; }
      /// <summary>
      /// Sets the card id and raises hasCardId.
      /// </summary>
      public Builder SetCardId(int value) { PrepareBuilder(); result.hasCardId = true; result.cardId_ = value; return this; }
      /// <summary>
      /// Appends to the source list only.
      /// </summary>
      public Builder AddFromCardMoveId(int value) { PrepareBuilder(); result.fromCardMoveId_.Add(value); return this; }
      public Builder AddRangeFromCardMoveId(scg::IEnumerable<int> values) { PrepareBuilder(); result.fromCardMoveId_.Add(values); return this; }
      /// <summary>
      /// Appends to the target list only.
      /// </summary>
      public Builder AddToCardMoveId(int value) { PrepareBuilder(); result.toCardMoveId_.Add(value); return this; }
      public Builder AddRangeToCardMoveId(scg::IEnumerable<int> values) { PrepareBuilder(); result.toCardMoveId_.Add(values); return this; }
    }
  }

  public sealed partial class ListActionMessage : pb::GeneratedMessage<ListActionMessage, ListActionMessage.Builder> {
    /// <summary>
    /// Reads the ListActionMessage table from phom. This type pairs a user id with a list of
    /// PhomListAction values, and PhomMessage holds it in its last slot.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ListActionMessage, Builder> InternalFieldAccessors { get { return phom.internal__static_ListActionMessage__FieldAccessorTable; } }
    /// <summary>
    /// The user id, with its has-flag. It reads 0 when unset.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    /// <summary>
    /// Repeated PhomListAction values in insertion order. Repeated values are kept.
    /// </summary>
    private pbc::PopsicleList<PhomListAction> actions_ = new pbc::PopsicleList<PhomListAction>();
    public scg::IList<PhomListAction> ActionsList { get { return pbc::Lists.AsReadOnly(actions_); } }
    public int ActionsCount { get { return actions_.Count; } }
    /// <summary>
    /// Returns the action at the index. Valid indexes run from 0 to ActionsCount minus 1.
    /// </summary>
    public PhomListAction GetActions(int index) { return actions_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<ListActionMessage, Builder> {
      /// <summary>
      /// Sets the user id and returns the builder for chaining.
      /// </summary>
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Appends one action. Unlike the message-typed adders above, this method has no ThrowIfNull
      /// call.
      /// </summary>
      public Builder AddActions(PhomListAction value) { PrepareBuilder(); result.actions_.Add(value); return this; }
      /// <summary>
      /// Appends a sequence of actions, in order, after those already present.
      /// </summary>
      public Builder AddRangeActions(scg::IEnumerable<PhomListAction> values) { PrepareBuilder(); result.actions_.Add(values); return this; }
    }
  }
}

#endregion Designer generated code
