/*
 * Defines the friend message classes and their builders: FriendMessage carries a Command plus five
 * optional sub-messages, while ListFriendInvitedFBMessage and ResponseFriend hold repeated entries
 * of their nested types. Each single field is a private value paired with a has-flag; the Builder
 * setters write both, calling PrepareBuilder before touching result, and return the builder so
 * calls chain. Getters never return null: unset strings read empty and unset sub-messages read
 * their type's DefaultInstance. Each class reaches its reflective accessors through a table that
 * the friend class fills in its static constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class FriendMessage : pb::GeneratedMessage<FriendMessage, FriendMessage.Builder> {
    /// <summary>
    /// Reading this table triggers friend's static constructor, which is where the table is
    /// created.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<FriendMessage, Builder> InternalFieldAccessors { get { return friend.internal__static_FriendMessage__FieldAccessorTable; } }
    /// <summary>
    /// Command defaults to FRIEND_REQUEST, so an unset command and an explicit FRIEND_REQUEST read
    /// alike; HasCommand is what tells them apart.
    /// </summary>
    private bool hasCommand; private FriendCommand command_ = FriendCommand.FRIEND_REQUEST;
    public bool HasCommand { get { return hasCommand; } }
    public FriendCommand Command { get { return command_; } }
    /// <summary>
    /// Sub-message fields may hold null internally; the getters substitute the type's
    /// DefaultInstance.
    /// </summary>
    private bool hasMsgAddFriend; private AddFriend msgAddFriend_;
    public bool HasMsgAddFriend { get { return hasMsgAddFriend; } }
    /// <summary>
    /// With nothing set this yields AddFriend.DefaultInstance, so MsgAddFriend.FriendId reads 0
    /// without a null check; HasMsgAddFriend shows whether it was actually included.
    /// </summary>
    public AddFriend MsgAddFriend { get { return msgAddFriend_ ?? AddFriend.DefaultInstance; } }
    private bool hasMsgRemoveFriend; private RemoveFriend msgRemoveFriend_;
    public bool HasMsgRemoveFriend { get { return hasMsgRemoveFriend; } }
    public RemoveFriend MsgRemoveFriend { get { return msgRemoveFriend_ ?? RemoveFriend.DefaultInstance; } }
    private bool hasMsgSearchFriend; private SearchFriend msgSearchFriend_;
    public bool HasMsgSearchFriend { get { return hasMsgSearchFriend; } }
    public SearchFriend MsgSearchFriend { get { return msgSearchFriend_ ?? SearchFriend.DefaultInstance; } }
    private bool hasMsgListFriendInvitedFB; private ListFriendInvitedFBMessage msgListFriendInvitedFB_;
    public bool HasMsgListFriendInvitedFB { get { return hasMsgListFriendInvitedFB; } }
    public ListFriendInvitedFBMessage MsgListFriendInvitedFB { get { return msgListFriendInvitedFB_ ?? ListFriendInvitedFBMessage.DefaultInstance; } }
    private bool hasMsgResponseFriend; private ResponseFriend msgResponseFriend_;
    public bool HasMsgResponseFriend { get { return hasMsgResponseFriend; } }
    public ResponseFriend MsgResponseFriend { get { return msgResponseFriend_ ?? ResponseFriend.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<FriendMessage, Builder> {
      /// <summary>
      /// Value and has-flag are written together after PrepareBuilder, so
      /// SetCommand(FRIEND_REQUEST) still makes HasCommand true.
      /// </summary>
      public Builder SetCommand(FriendCommand value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      /// <summary>
      /// A null message is rejected by ThrowIfNull before PrepareBuilder runs, leaving result
      /// untouched in that case.
      /// </summary>
      public Builder SetMsgAddFriend(AddFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgAddFriend = true; result.msgAddFriend_ = value; return this; }
      /// <summary>
      /// Stores what builderForValue.Build() returns at this call rather than the builder itself.
      /// </summary>
      public Builder SetMsgAddFriend(AddFriend.Builder builderForValue) { PrepareBuilder(); result.hasMsgAddFriend = true; result.msgAddFriend_ = builderForValue.Build(); return this; }
      public Builder SetMsgRemoveFriend(RemoveFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgRemoveFriend = true; result.msgRemoveFriend_ = value; return this; }
      public Builder SetMsgRemoveFriend(RemoveFriend.Builder builderForValue) { PrepareBuilder(); result.hasMsgRemoveFriend = true; result.msgRemoveFriend_ = builderForValue.Build(); return this; }
      public Builder SetMsgSearchFriend(SearchFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgSearchFriend = true; result.msgSearchFriend_ = value; return this; }
      public Builder SetMsgSearchFriend(SearchFriend.Builder builderForValue) { PrepareBuilder(); result.hasMsgSearchFriend = true; result.msgSearchFriend_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Nothing here ties a sub-message to the Command value or clears the others, so several
      /// sub-messages can be present at once and receivers decide which to read.
      /// </summary>
      public Builder SetMsgListFriendInvitedFB(ListFriendInvitedFBMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgListFriendInvitedFB = true; result.msgListFriendInvitedFB_ = value; return this; }
      public Builder SetMsgListFriendInvitedFB(ListFriendInvitedFBMessage.Builder builderForValue) { PrepareBuilder(); result.hasMsgListFriendInvitedFB = true; result.msgListFriendInvitedFB_ = builderForValue.Build(); return this; }
      public Builder SetMsgResponseFriend(ResponseFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasMsgResponseFriend = true; result.msgResponseFriend_ = value; return this; }
      public Builder SetMsgResponseFriend(ResponseFriend.Builder builderForValue) { PrepareBuilder(); result.hasMsgResponseFriend = true; result.msgResponseFriend_ = builderForValue.Build(); return this; }
    }
  }

  public sealed partial class AddFriend : pb::GeneratedMessage<AddFriend, AddFriend.Builder> {
    /// <summary>
    /// AddFriend and RemoveFriend share the same single int FriendId layout but have separate
    /// descriptors and accessor tables, so they stay distinct C# types.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<AddFriend, Builder> InternalFieldAccessors { get { return friend.internal__static_AddFriend__FieldAccessorTable; } }
    /// <summary>
    /// An unset FriendId reads 0; HasFriendId separates that from an explicit SetFriendId(0).
    /// </summary>
    private bool hasFriendId; private int friendId_;
    public bool HasFriendId { get { return hasFriendId; } }
    public int FriendId { get { return friendId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<AddFriend, Builder> {
      public Builder SetFriendId(int value) { PrepareBuilder(); result.hasFriendId = true; result.friendId_ = value; return this; }
    }
  }

  public sealed partial class RemoveFriend : pb::GeneratedMessage<RemoveFriend, RemoveFriend.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<RemoveFriend, Builder> InternalFieldAccessors { get { return friend.internal__static_RemoveFriend__FieldAccessorTable; } }
    private bool hasFriendId; private int friendId_;
    public bool HasFriendId { get { return hasFriendId; } }
    public int FriendId { get { return friendId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<RemoveFriend, Builder> {
      public Builder SetFriendId(int value) { PrepareBuilder(); result.hasFriendId = true; result.friendId_ = value; return this; }
    }
  }

  public sealed partial class SearchFriend : pb::GeneratedMessage<SearchFriend, SearchFriend.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<SearchFriend, Builder> InternalFieldAccessors { get { return friend.internal__static_SearchFriend__FieldAccessorTable; } }
    /// <summary>
    /// Content starts as an empty string so the getter never returns null; SetContent("") differs
    /// only in making HasContent true.
    /// </summary>
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SearchFriend, Builder> {
      /// <summary>
      /// Null is refused by ThrowIfNull, while an empty string is accepted.
      /// </summary>
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
    }
  }

  public sealed partial class ListFriendInvitedFBMessage : pb::GeneratedMessage<ListFriendInvitedFBMessage, ListFriendInvitedFBMessage.Builder> {
    /// <summary>
    /// Holds a repeated list of ListFriendInvited entries with no has-flag; an empty list stands
    /// for no entries.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ListFriendInvitedFBMessage, Builder> InternalFieldAccessors { get { return friend.internal__static_ListFriendInvitedFBMessage__FieldAccessorTable; } }
    /// <summary>
    /// The list is created along with the message, and the builder appends to it through result.
    /// </summary>
    private pbc::PopsicleList<ListFriendInvitedFBMessage.Types.ListFriendInvited> listFriendInvited_ = new pbc::PopsicleList<ListFriendInvitedFBMessage.Types.ListFriendInvited>();
    /// <summary>
    /// Lists.AsReadOnly wraps the list, so callers cannot add or remove through this property;
    /// additions go through the Builder.
    /// </summary>
    public scg::IList<ListFriendInvitedFBMessage.Types.ListFriendInvited> ListFriendInvitedList { get { return pbc::Lists.AsReadOnly(listFriendInvited_); } }
    public int ListFriendInvitedCount { get { return listFriendInvited_.Count; } }
    /// <summary>
    /// Indexes the list directly with no check of its own: valid indices run 0 to
    /// ListFriendInvitedCount - 1, so with 3 entries index 3 is out of range.
    /// </summary>
    public ListFriendInvitedFBMessage.Types.ListFriendInvited GetListFriendInvited(int index) { return listFriendInvited_[index]; }
    public static partial class Types {
      public sealed partial class ListFriendInvited : pb::GeneratedMessage<ListFriendInvited, ListFriendInvited.Builder> {
        /// <summary>
        /// Uses the table friend builds from NestedTypes[0] of the parent descriptor.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<ListFriendInvited, Builder> InternalFieldAccessors { get { return friend.internal__static_ListFriendInvitedFBMessage_ListFriendInvited__FieldAccessorTable; } }
        private bool hasProfileId; private string profileId_ = "";
        public bool HasProfileId { get { return hasProfileId; } }
        public string ProfileId { get { return profileId_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<ListFriendInvited, Builder> {
          public Builder SetProfileId(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasProfileId = true; result.profileId_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ListFriendInvitedFBMessage, Builder> {
      /// <summary>
      /// Appends one entry after rejecting null; entries keep insertion order and duplicates are
      /// allowed, so adding the same ProfileId twice gives a count of 2.
      /// </summary>
      public Builder AddListFriendInvited(ListFriendInvitedFBMessage.Types.ListFriendInvited value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listFriendInvited_.Add(value); return this; }
      /// <summary>
      /// Appends the message that builderForValue.Build() returns at this call.
      /// </summary>
      public Builder AddListFriendInvited(ListFriendInvitedFBMessage.Types.ListFriendInvited.Builder builderForValue) { PrepareBuilder(); result.listFriendInvited_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends each element of values, in enumeration order, through the list's Add overload for
      /// sequences.
      /// </summary>
      public Builder AddRangeListFriendInvited(scg::IEnumerable<ListFriendInvitedFBMessage.Types.ListFriendInvited> values) { PrepareBuilder(); result.listFriendInvited_.Add(values); return this; }
    }
  }

  public sealed partial class ResponseFriend : pb::GeneratedMessage<ResponseFriend, ResponseFriend.Builder> {
    /// <summary>
    /// Same repeated-list layout as ListFriendInvitedFBMessage, here holding ListFriend entries.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ResponseFriend, Builder> InternalFieldAccessors { get { return friend.internal__static_ResponseFriend__FieldAccessorTable; } }
    private pbc::PopsicleList<ResponseFriend.Types.ListFriend> listFriend_ = new pbc::PopsicleList<ResponseFriend.Types.ListFriend>();
    /// <summary>
    /// Read-only view as with the invited list; any change goes through the Builder.
    /// </summary>
    public scg::IList<ResponseFriend.Types.ListFriend> ListFriendList { get { return pbc::Lists.AsReadOnly(listFriend_); } }
    public int ListFriendCount { get { return listFriend_.Count; } }
    /// <summary>
    /// No range check of its own: valid indices run 0 to ListFriendCount - 1.
    /// </summary>
    public ResponseFriend.Types.ListFriend GetListFriend(int index) { return listFriend_[index]; }
    public static partial class Types {
      public sealed partial class ListFriend : pb::GeneratedMessage<ListFriend, ListFriend.Builder> {
        /// <summary>
        /// Seventeen optional fields, each a value plus has-flag, matched by position with the
        /// seventeen names friend registers for this type.
        /// </summary>
        protected override pb::FieldAccess.FieldAccessorTable<ListFriend, Builder> InternalFieldAccessors { get { return friend.internal__static_ResponseFriend_ListFriend__FieldAccessorTable; } }
        private bool hasUserID; private int userID_;
        public bool HasUserID { get { return hasUserID; } }
        public int UserID { get { return userID_; } }
        /// <summary>
        /// Strings start empty and numbers and bools at 0 or false, so every getter returns a value
        /// whether or not it was set.
        /// </summary>
        private bool hasDisplayName; private string displayName_ = "";
        public bool HasDisplayName { get { return hasDisplayName; } }
        public string DisplayName { get { return displayName_; } }
        private bool hasAvatar; private string avatar_ = "";
        public bool HasAvatar { get { return hasAvatar; } }
        public string Avatar { get { return avatar_; } }
        /// <summary>
        /// UserMoney is a long while RoomMoney further down is an int, so only UserMoney holds
        /// values beyond int range.
        /// </summary>
        private bool hasUserMoney; private long userMoney_;
        public bool HasUserMoney { get { return hasUserMoney; } }
        public long UserMoney { get { return userMoney_; } }
        private bool hasLevel; private int level_;
        public bool HasLevel { get { return hasLevel; } }
        public int Level { get { return level_; } }
        /// <summary>
        /// Type is a plain int rather than an enum, so any int is accepted and none is checked
        /// here.
        /// </summary>
        private bool hasType; private int type_;
        public bool HasType { get { return hasType; } }
        public int Type { get { return type_; } }
        /// <summary>
        /// For bools the has-flag matters most: an unset IsOnline and SetIsOnline(false) both read
        /// false, and only HasIsOnline differs.
        /// </summary>
        private bool hasIsOnline; private bool isOnline_;
        public bool HasIsOnline { get { return hasIsOnline; } }
        public bool IsOnline { get { return isOnline_; } }
        private bool hasIsPlayedGame; private bool isPlayedGame_;
        public bool HasIsPlayedGame { get { return hasIsPlayedGame; } }
        public bool IsPlayedGame { get { return isPlayedGame_; } }
        private bool hasGameId; private int gameId_;
        public bool HasGameId { get { return hasGameId; } }
        public int GameId { get { return gameId_; } }
        private bool hasGameChannelId; private int gameChannelId_;
        public bool HasGameChannelId { get { return hasGameChannelId; } }
        public int GameChannelId { get { return gameChannelId_; } }
        private bool hasGameChannelLevel; private int gameChannelLevel_;
        public bool HasGameChannelLevel { get { return hasGameChannelLevel; } }
        public int GameChannelLevel { get { return gameChannelLevel_; } }
        /// <summary>
        /// PlayingRoomId, PlayingPlayer, MaxPlayer, RoomMoney and Roompass are set independently;
        /// nothing here keeps PlayingPlayer at or below MaxPlayer.
        /// </summary>
        private bool hasPlayingRoomId; private int playingRoomId_;
        public bool HasPlayingRoomId { get { return hasPlayingRoomId; } }
        public int PlayingRoomId { get { return playingRoomId_; } }
        private bool hasPlayingPlayer; private int playingPlayer_;
        public bool HasPlayingPlayer { get { return hasPlayingPlayer; } }
        public int PlayingPlayer { get { return playingPlayer_; } }
        private bool hasMaxPlayer; private int maxPlayer_;
        public bool HasMaxPlayer { get { return hasMaxPlayer; } }
        public int MaxPlayer { get { return maxPlayer_; } }
        private bool hasRoomMoney; private int roomMoney_;
        public bool HasRoomMoney { get { return hasRoomMoney; } }
        public int RoomMoney { get { return roomMoney_; } }
        private bool hasRoompass; private string roompass_ = "";
        public bool HasRoompass { get { return hasRoompass; } }
        public string Roompass { get { return roompass_; } }
        /// <summary>
        /// LastLogin is a string, not a date type, so its format is whatever the sender wrote.
        /// </summary>
        private bool hasLastLogin; private string lastLogin_ = "";
        public bool HasLastLogin { get { return hasLastLogin; } }
        public string LastLogin { get { return lastLogin_; } }
        public sealed partial class Builder : pb::GeneratedBuilder<ListFriend, Builder> {
          /// <summary>
          /// Each setter raises only its own has-flag, leaving the other sixteen fields as they
          /// were.
          /// </summary>
          public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
          /// <summary>
          /// String setters reject null through ThrowIfNull; numeric and bool setters take any
          /// value of their type.
          /// </summary>
          public Builder SetDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDisplayName = true; result.displayName_ = value; return this; }
          public Builder SetAvatar(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatar = true; result.avatar_ = value; return this; }
          public Builder SetUserMoney(long value) { PrepareBuilder(); result.hasUserMoney = true; result.userMoney_ = value; return this; }
          public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
          public Builder SetType(int value) { PrepareBuilder(); result.hasType = true; result.type_ = value; return this; }
          public Builder SetIsOnline(bool value) { PrepareBuilder(); result.hasIsOnline = true; result.isOnline_ = value; return this; }
          public Builder SetIsPlayedGame(bool value) { PrepareBuilder(); result.hasIsPlayedGame = true; result.isPlayedGame_ = value; return this; }
          public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
          public Builder SetGameChannelId(int value) { PrepareBuilder(); result.hasGameChannelId = true; result.gameChannelId_ = value; return this; }
          public Builder SetGameChannelLevel(int value) { PrepareBuilder(); result.hasGameChannelLevel = true; result.gameChannelLevel_ = value; return this; }
          public Builder SetPlayingRoomId(int value) { PrepareBuilder(); result.hasPlayingRoomId = true; result.playingRoomId_ = value; return this; }
          public Builder SetPlayingPlayer(int value) { PrepareBuilder(); result.hasPlayingPlayer = true; result.playingPlayer_ = value; return this; }
          public Builder SetMaxPlayer(int value) { PrepareBuilder(); result.hasMaxPlayer = true; result.maxPlayer_ = value; return this; }
          public Builder SetRoomMoney(int value) { PrepareBuilder(); result.hasRoomMoney = true; result.roomMoney_ = value; return this; }
          public Builder SetRoompass(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasRoompass = true; result.roompass_ = value; return this; }
          public Builder SetLastLogin(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasLastLogin = true; result.lastLogin_ = value; return this; }
        }
      }
    }
    public sealed partial class Builder : pb::GeneratedBuilder<ResponseFriend, Builder> {
      /// <summary>
      /// Appends one ListFriend after rejecting null; the order of calls becomes the order of
      /// ListFriendList.
      /// </summary>
      public Builder AddListFriend(ResponseFriend.Types.ListFriend value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listFriend_.Add(value); return this; }
      /// <summary>
      /// Appends the message built from builderForValue at this call.
      /// </summary>
      public Builder AddListFriend(ResponseFriend.Types.ListFriend.Builder builderForValue) { PrepareBuilder(); result.listFriend_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends each ListFriend from values in enumeration order, after any entries already
      /// present.
      /// </summary>
      public Builder AddRangeListFriend(scg::IEnumerable<ResponseFriend.Types.ListFriend> values) { PrepareBuilder(); result.listFriend_.Add(values); return this; }
    }
  }
}

#endregion Designer generated code
