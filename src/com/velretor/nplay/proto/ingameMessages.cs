/*
 * Defines the message types for in-game lobby and room traffic: board joins, game, channel and
 * room listings, seated and waiting users, chat, invitations, kicks and room settings. Each type
 * is a sealed partial class over the Google.ProtocolBuffers GeneratedMessage base, with a nested
 * Builder. Each scalar field here is a private presence flag paired with a value, exposed as a
 * HasX/X getter pair and written by the Builder's setters through its result instance. Repeated
 * fields sit in PopsicleList instances, which readers see as read-only wrappers and builders
 * append to. A sender chains Set and Add calls and builds the message, and a receiver checks HasX
 * before trusting X.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class JoinBoardRequest : pb::GeneratedMessage<JoinBoardRequest, JoinBoardRequest.Builder> {
    /// <summary>
    /// InternalFieldAccessors is the override the GeneratedMessage base reads to reach fields
    /// generically. Each class in this namespace returns the static table on ingame that carries
    /// its own name, so a renamed or copied message must point at its matching table.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JoinBoardRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_JoinBoardRequest__FieldAccessorTable; } }
    /// <summary>
    /// The password starts empty with hasPassword false. Only the flag tells whether a password was
    /// sent: SetPassword("") still turns HasPassword to true while Password stays empty.
    /// </summary>
    private bool hasPassword; private string password_ = "";
    public bool HasPassword { get { return hasPassword; } }
    public string Password { get { return password_; } }
    /// <summary>
    /// An unset IsCrash reads false, just like one set to false. HasIsCrash is the only way to tell
    /// the two apart.
    /// </summary>
    private bool hasIsCrash; private bool isCrash_;
    public bool HasIsCrash { get { return hasIsCrash; } }
    public bool IsCrash { get { return isCrash_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<JoinBoardRequest, Builder> {
      /// <summary>
      /// ThrowIfNull runs before PrepareBuilder and before any write, so a rejected null leaves the
      /// flag and the previous value as they were. A later call overwrites an earlier password, and
      /// the builder returns itself so calls can be chained.
      /// </summary>
      public Builder SetPassword(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPassword = true; result.password_ = value; return this; }
      /// <summary>
      /// Bool setters have no null check. Every call marks the field present, so SetIsCrash(false)
      /// makes HasIsCrash true even though IsCrash still reads false.
      /// </summary>
      public Builder SetIsCrash(bool value) { PrepareBuilder(); result.hasIsCrash = true; result.isCrash_ = value; return this; }
    }
  }

  public sealed partial class JoinBoardResponse : pb::GeneratedMessage<JoinBoardResponse, JoinBoardResponse.Builder> {
    /// <summary>
    /// Reply to a board join: an optional nested RoomInfor plus an outcome flag, a text, a player
    /// cap and three table flags. Each of these is set or left out on its own.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JoinBoardResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_JoinBoardResponse__FieldAccessorTable; } }
    /// <summary>
    /// roomInfor_ stays null until a setter stores a message. The flag next to it is the record of
    /// presence, not the null check.
    /// </summary>
    private bool hasRoomInfor; private global::com.velretor.nplay.proto.RoomInfor roomInfor_;
    public bool HasRoomInfor { get { return hasRoomInfor; } }
    /// <summary>
    /// This getter never returns null. When nothing was set, it falls back to the shared
    /// RoomInfor.DefaultInstance, so callers must use HasRoomInfor, not a null comparison, to learn
    /// whether a room came with the reply.
    /// </summary>
    public global::com.velretor.nplay.proto.RoomInfor RoomInfor { get { return roomInfor_ ?? global::com.velretor.nplay.proto.RoomInfor.DefaultInstance; } }
    private bool hasIsSuccess; private bool isSuccess_;
    public bool HasIsSuccess { get { return hasIsSuccess; } }
    public bool IsSuccess { get { return isSuccess_; } }
    /// <summary>
    /// Content defaults to the empty string, so reading it without HasContent cannot fail on null
    /// but also cannot tell an absent text from an empty one.
    /// </summary>
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    /// <summary>
    /// MaxPlayer is a plain int with no range kept here. Unset, it reads 0, the same as a reply
    /// that explicitly sent 0.
    /// </summary>
    private bool hasMaxPlayer; private int maxPlayer_;
    public bool HasMaxPlayer { get { return hasMaxPlayer; } }
    public int MaxPlayer { get { return maxPlayer_; } }
    private bool hasIsLastPlaying; private bool isLastPlaying_;
    public bool HasIsLastPlaying { get { return hasIsLastPlaying; } }
    public bool IsLastPlaying { get { return isLastPlaying_; } }
    private bool hasIsCrash; private bool isCrash_;
    public bool HasIsCrash { get { return hasIsCrash; } }
    public bool IsCrash { get { return isCrash_; } }
    private bool hasIsDealerTable; private bool isDealerTable_;
    public bool HasIsDealerTable { get { return hasIsDealerTable; } }
    public bool IsDealerTable { get { return isDealerTable_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<JoinBoardResponse, Builder> {
      /// <summary>
      /// Stores the given RoomInfor instance after rejecting null. The flag and the reference are
      /// set together, so HasRoomInfor and a non-default RoomInfor agree after this call.
      /// </summary>
      public Builder SetRoomInfor(global::com.velretor.nplay.proto.RoomInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasRoomInfor = true; result.roomInfor_ = value; return this; }
      /// <summary>
      /// This overload calls Build on the given builder and stores what it returns. It makes no
      /// ThrowIfNull call, so PrepareBuilder has already run by the time a null builderForValue
      /// fails at that Build call.
      /// </summary>
      public Builder SetRoomInfor(global::com.velretor.nplay.proto.RoomInfor.Builder builderForValue) { PrepareBuilder(); result.hasRoomInfor = true; result.roomInfor_ = builderForValue.Build(); return this; }
      public Builder SetIsSuccess(bool value) { PrepareBuilder(); result.hasIsSuccess = true; result.isSuccess_ = value; return this; }
      /// <summary>
      /// Same null-first order as SetPassword: a null text throws before the flag or field changes,
      /// while an empty text is stored and marks Content present.
      /// </summary>
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
      /// <summary>
      /// Any int is accepted, including zero and negatives. Nothing between this setter and the
      /// field limits the value.
      /// </summary>
      public Builder SetMaxPlayer(int value) { PrepareBuilder(); result.hasMaxPlayer = true; result.maxPlayer_ = value; return this; }
      /// <summary>
      /// Like the other bool setters, storing false still flips HasIsLastPlaying to true.
      /// </summary>
      public Builder SetIsLastPlaying(bool value) { PrepareBuilder(); result.hasIsLastPlaying = true; result.isLastPlaying_ = value; return this; }
      public Builder SetIsCrash(bool value) { PrepareBuilder(); result.hasIsCrash = true; result.isCrash_ = value; return this; }
      public Builder SetIsDealerTable(bool value) { PrepareBuilder(); result.hasIsDealerTable = true; result.isDealerTable_ = value; return this; }
    }
  }

  public sealed partial class GetGameList : pb::GeneratedMessage<GetGameList, GetGameList.Builder> {
    /// <summary>
    /// Holds one repeated field of GameInfor entries and nothing else. A message with an empty list
    /// is valid and reports ListGameCount 0.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GetGameList, Builder> InternalFieldAccessors { get { return ingame.internal__static_GetGameList__FieldAccessorTable; } }
    /// <summary>
    /// The backing list starts empty for each instance and grows only by appends, keeping the order
    /// in which builders added entries.
    /// </summary>
    private pbc::PopsicleList<GameInfor> listGame_ = new pbc::PopsicleList<GameInfor>();
    /// <summary>
    /// Callers get a read-only wrapper from Lists.AsReadOnly, so they cannot add to or remove from
    /// the message's list through this property.
    /// </summary>
    public scg::IList<GameInfor> ListGameList { get { return pbc::Lists.AsReadOnly(listGame_); } }
    public int ListGameCount { get { return listGame_.Count; } }
    /// <summary>
    /// Indexes straight into the backing list, so valid indexes run from 0 to ListGameCount - 1.
    /// With three games, GetListGame(3) fails in the list indexer.
    /// </summary>
    public GameInfor GetListGame(int index) { return listGame_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<GetGameList, Builder> {
      /// <summary>
      /// Appends one entry after those already present. Null is rejected first, and the same
      /// GameInfor may be added more than once, giving duplicate entries.
      /// </summary>
      public Builder AddListGame(GameInfor value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listGame_.Add(value); return this; }
      /// <summary>
      /// Builds the given builder at the time of the call and appends that result. Unlike the
      /// overload above, there is no ThrowIfNull here.
      /// </summary>
      public Builder AddListGame(GameInfor.Builder builderForValue) { PrepareBuilder(); result.listGame_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends the items of the sequence after the existing ones through the list's range Add, so
      /// repeated calls accumulate rather than replace. This method makes no ThrowIfNull call of
      /// its own; checks on values and its items are left to that Add.
      /// </summary>
      public Builder AddRangeListGame(scg::IEnumerable<GameInfor> values) { PrepareBuilder(); result.listGame_.Add(values); return this; }
    }
  }

  public sealed partial class GameInfor : pb::GeneratedMessage<GameInfor, GameInfor.Builder> {
    /// <summary>
    /// One game entry with an id, a name, a group id and a jackpot flag. Each is optional, and
    /// unset numbers read 0.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GameInfor, Builder> InternalFieldAccessors { get { return ingame.internal__static_GameInfor__FieldAccessorTable; } }
    private bool hasGameId; private int gameId_;
    public bool HasGameId { get { return hasGameId; } }
    public int GameId { get { return gameId_; } }
    private bool hasGameName; private string gameName_ = "";
    public bool HasGameName { get { return hasGameName; } }
    public string GameName { get { return gameName_; } }
    private bool hasGroupId; private int groupId_;
    public bool HasGroupId { get { return hasGroupId; } }
    public int GroupId { get { return groupId_; } }
    private bool hasIsJackpot; private bool isJackpot_;
    public bool HasIsJackpot { get { return hasIsJackpot; } }
    public bool IsJackpot { get { return isJackpot_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<GameInfor, Builder> {
      public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
      /// <summary>
      /// The only setter in this message with a null check, because GameName is its only
      /// reference-typed field.
      /// </summary>
      public Builder SetGameName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasGameName = true; result.gameName_ = value; return this; }
      public Builder SetGroupId(int value) { PrepareBuilder(); result.hasGroupId = true; result.groupId_ = value; return this; }
      public Builder SetIsJackpot(bool value) { PrepareBuilder(); result.hasIsJackpot = true; result.isJackpot_ = value; return this; }
    }
  }

  public sealed partial class GameChannelList : pb::GeneratedMessage<GameChannelList, GameChannelList.Builder> {
    /// <summary>
    /// Wraps a repeated list of GameChannel, following the same read-only-view and append-only
    /// pattern as GetGameList.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GameChannelList, Builder> InternalFieldAccessors { get { return ingame.internal__static_GameChannelList__FieldAccessorTable; } }
    private pbc::PopsicleList<GameChannel> listGameChannel_ = new pbc::PopsicleList<GameChannel>();
    public scg::IList<GameChannel> ListGameChannelList { get { return pbc::Lists.AsReadOnly(listGameChannel_); } }
    public int ListGameChannelCount { get { return listGameChannel_.Count; } }
    /// <summary>
    /// Valid indexes are 0 to ListGameChannelCount - 1, and anything else fails in the list
    /// indexer.
    /// </summary>
    public GameChannel GetListGameChannel(int index) { return listGameChannel_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<GameChannelList, Builder> {
      public Builder AddListGameChannel(GameChannel value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listGameChannel_.Add(value); return this; }
      public Builder AddListGameChannel(GameChannel.Builder builderForValue) { PrepareBuilder(); result.listGameChannel_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends after the existing channels rather than replacing them, so a builder reused for a
      /// fresh list keeps every channel it already holds.
      /// </summary>
      public Builder AddRangeListGameChannel(scg::IEnumerable<GameChannel> values) { PrepareBuilder(); result.listGameChannel_.Add(values); return this; }
    }
  }

  public sealed partial class GameChannel : pb::GeneratedMessage<GameChannel, GameChannel.Builder> {
    /// <summary>
    /// Describes one channel through four ints and an active flag. TotalRoom and PlayingRoom are
    /// independent fields: nothing here keeps PlayingRoom at or below TotalRoom, so a reader
    /// comparing them must handle any pair.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GameChannel, Builder> InternalFieldAccessors { get { return ingame.internal__static_GameChannel__FieldAccessorTable; } }
    private bool hasGameChannelId; private int gameChannelId_;
    public bool HasGameChannelId { get { return hasGameChannelId; } }
    public int GameChannelId { get { return gameChannelId_; } }
    private bool hasGameChannelLevel; private int gameChannelLevel_;
    public bool HasGameChannelLevel { get { return hasGameChannelLevel; } }
    public int GameChannelLevel { get { return gameChannelLevel_; } }
    private bool hasTotalRoom; private int totalRoom_;
    public bool HasTotalRoom { get { return hasTotalRoom; } }
    public int TotalRoom { get { return totalRoom_; } }
    private bool hasPlayingRoom; private int playingRoom_;
    public bool HasPlayingRoom { get { return hasPlayingRoom; } }
    public int PlayingRoom { get { return playingRoom_; } }
    /// <summary>
    /// An unset IsActive reads false, the same as an inactive channel. Check HasIsActive when the
    /// difference matters.
    /// </summary>
    private bool hasIsActive; private bool isActive_;
    public bool HasIsActive { get { return hasIsActive; } }
    public bool IsActive { get { return isActive_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<GameChannel, Builder> {
      /// <summary>
      /// Like every int setter here, this stores the value as given and marks it present, zero
      /// included.
      /// </summary>
      public Builder SetGameChannelId(int value) { PrepareBuilder(); result.hasGameChannelId = true; result.gameChannelId_ = value; return this; }
      public Builder SetGameChannelLevel(int value) { PrepareBuilder(); result.hasGameChannelLevel = true; result.gameChannelLevel_ = value; return this; }
      public Builder SetTotalRoom(int value) { PrepareBuilder(); result.hasTotalRoom = true; result.totalRoom_ = value; return this; }
      public Builder SetPlayingRoom(int value) { PrepareBuilder(); result.hasPlayingRoom = true; result.playingRoom_ = value; return this; }
      public Builder SetIsActive(bool value) { PrepareBuilder(); result.hasIsActive = true; result.isActive_ = value; return this; }
    }
  }

  public sealed partial class GameRoomListRequest : pb::GeneratedMessage<GameRoomListRequest, GameRoomListRequest.Builder> {
    /// <summary>
    /// A request made of a channel id and level pair. Both are optional ints, and an unset one
    /// reads 0.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GameRoomListRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_GameRoomListRequest__FieldAccessorTable; } }
    private bool hasGameChannelId; private int gameChannelId_;
    public bool HasGameChannelId { get { return hasGameChannelId; } }
    public int GameChannelId { get { return gameChannelId_; } }
    private bool hasGameChannelLevel; private int gameChannelLevel_;
    public bool HasGameChannelLevel { get { return hasGameChannelLevel; } }
    public int GameChannelLevel { get { return gameChannelLevel_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<GameRoomListRequest, Builder> {
      public Builder SetGameChannelId(int value) { PrepareBuilder(); result.hasGameChannelId = true; result.gameChannelId_ = value; return this; }
      public Builder SetGameChannelLevel(int value) { PrepareBuilder(); result.hasGameChannelLevel = true; result.gameChannelLevel_ = value; return this; }
    }
  }

  public sealed partial class GameRoomListResponse : pb::GeneratedMessage<GameRoomListResponse, GameRoomListResponse.Builder> {
    /// <summary>
    /// The reply repeats the same GameChannelId and GameChannelLevel field pair as the request and
    /// adds the room list. A receiver can compare the pair with what it asked for.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GameRoomListResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_GameRoomListResponse__FieldAccessorTable; } }
    private bool hasGameChannelId; private int gameChannelId_;
    public bool HasGameChannelId { get { return hasGameChannelId; } }
    public int GameChannelId { get { return gameChannelId_; } }
    private bool hasGameChannelLevel; private int gameChannelLevel_;
    public bool HasGameChannelLevel { get { return hasGameChannelLevel; } }
    public int GameChannelLevel { get { return gameChannelLevel_; } }
    /// <summary>
    /// Room entries keep the order in which the builder added them, and the same room may appear
    /// twice if it was added twice.
    /// </summary>
    private pbc::PopsicleList<GameRoom> listRoom_ = new pbc::PopsicleList<GameRoom>();
    public scg::IList<GameRoom> ListRoomList { get { return pbc::Lists.AsReadOnly(listRoom_); } }
    public int ListRoomCount { get { return listRoom_.Count; } }
    /// <summary>
    /// Indexes 0 to ListRoomCount - 1 are valid. An empty reply has ListRoomCount 0, so any call
    /// here then fails.
    /// </summary>
    public GameRoom GetListRoom(int index) { return listRoom_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<GameRoomListResponse, Builder> {
      public Builder SetGameChannelId(int value) { PrepareBuilder(); result.hasGameChannelId = true; result.gameChannelId_ = value; return this; }
      public Builder SetGameChannelLevel(int value) { PrepareBuilder(); result.hasGameChannelLevel = true; result.gameChannelLevel_ = value; return this; }
      /// <summary>
      /// Rejects null before PrepareBuilder, then appends the room at the end of the list.
      /// </summary>
      public Builder AddListRoom(GameRoom value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listRoom_.Add(value); return this; }
      public Builder AddListRoom(GameRoom.Builder builderForValue) { PrepareBuilder(); result.listRoom_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Range adds append after the existing rooms. Calling it with an empty sequence leaves the
      /// list as it was.
      /// </summary>
      public Builder AddRangeListRoom(scg::IEnumerable<GameRoom> values) { PrepareBuilder(); result.listRoom_.Add(values); return this; }
    }
  }

  public sealed partial class GameRoom : pb::GeneratedMessage<GameRoom, GameRoom.Builder> {
    /// <summary>
    /// One room row: id, money, player cap and current count, lock and playing flags, and the
    /// IsQuickPlay and IsWinChiAce fields.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GameRoom, Builder> InternalFieldAccessors { get { return ingame.internal__static_GameRoom__FieldAccessorTable; } }
    private bool hasRoomId; private int roomId_;
    public bool HasRoomId { get { return hasRoomId; } }
    public int RoomId { get { return roomId_; } }
    /// <summary>
    /// RoomMoney is a 32-bit int, so it holds at most 2,147,483,647. The long Money fields
    /// elsewhere in this file cannot be copied into it without an explicit cast.
    /// </summary>
    private bool hasRoomMoney; private int roomMoney_;
    public bool HasRoomMoney { get { return hasRoomMoney; } }
    public int RoomMoney { get { return roomMoney_; } }
    /// <summary>
    /// MaxPlayer and PlayingPlayer are separate optional ints. No code here checks PlayingPlayer
    /// against MaxPlayer, and either may be unset and read 0.
    /// </summary>
    private bool hasMaxPlayer; private int maxPlayer_;
    public bool HasMaxPlayer { get { return hasMaxPlayer; } }
    public int MaxPlayer { get { return maxPlayer_; } }
    private bool hasPlayingPlayer; private int playingPlayer_;
    public bool HasPlayingPlayer { get { return hasPlayingPlayer; } }
    public int PlayingPlayer { get { return playingPlayer_; } }
    private bool hasIsLock; private bool isLock_;
    public bool HasIsLock { get { return hasIsLock; } }
    public bool IsLock { get { return isLock_; } }
    private bool hasIsPlaying; private bool isPlaying_;
    public bool HasIsPlaying { get { return hasIsPlaying; } }
    public bool IsPlaying { get { return isPlaying_; } }
    /// <summary>
    /// Despite its Is prefix, IsQuickPlay is an int, not a bool. Code reading it must compare
    /// numbers; it cannot be used directly as a condition.
    /// </summary>
    private bool hasIsQuickPlay; private int isQuickPlay_;
    public bool HasIsQuickPlay { get { return hasIsQuickPlay; } }
    public int IsQuickPlay { get { return isQuickPlay_; } }
    private bool hasIsWinChiAce; private bool isWinChiAce_;
    public bool HasIsWinChiAce { get { return hasIsWinChiAce; } }
    public bool IsWinChiAce { get { return isWinChiAce_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<GameRoom, Builder> {
      public Builder SetRoomId(int value) { PrepareBuilder(); result.hasRoomId = true; result.roomId_ = value; return this; }
      public Builder SetRoomMoney(int value) { PrepareBuilder(); result.hasRoomMoney = true; result.roomMoney_ = value; return this; }
      public Builder SetMaxPlayer(int value) { PrepareBuilder(); result.hasMaxPlayer = true; result.maxPlayer_ = value; return this; }
      public Builder SetPlayingPlayer(int value) { PrepareBuilder(); result.hasPlayingPlayer = true; result.playingPlayer_ = value; return this; }
      public Builder SetIsLock(bool value) { PrepareBuilder(); result.hasIsLock = true; result.isLock_ = value; return this; }
      public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
      /// <summary>
      /// Takes an int to match the field's type. Any value, 0 included, is stored and marks the
      /// field present.
      /// </summary>
      public Builder SetIsQuickPlay(int value) { PrepareBuilder(); result.hasIsQuickPlay = true; result.isQuickPlay_ = value; return this; }
      public Builder SetIsWinChiAce(bool value) { PrepareBuilder(); result.hasIsWinChiAce = true; result.isWinChiAce_ = value; return this; }
    }
  }

  public sealed partial class UpdateUserInRoom : pb::GeneratedMessage<UpdateUserInRoom, UpdateUserInRoom.Builder> {
    /// <summary>
    /// The broadest message in this file: the room's channel, level and id, a user id and an owner
    /// id, the room's money and text, quick-play and table flags, a play mode, and the list of
    /// users in the room. Each scalar is optional on its own.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<UpdateUserInRoom, Builder> InternalFieldAccessors { get { return ingame.internal__static_UpdateUserInRoom__FieldAccessorTable; } }
    private bool hasGameChannelId; private int gameChannelId_;
    public bool HasGameChannelId { get { return hasGameChannelId; } }
    public int GameChannelId { get { return gameChannelId_; } }
    private bool hasGameChannelLevel; private int gameChannelLevel_;
    public bool HasGameChannelLevel { get { return hasGameChannelLevel; } }
    public int GameChannelLevel { get { return gameChannelLevel_; } }
    private bool hasRoomId; private int roomId_;
    public bool HasRoomId { get { return hasRoomId; } }
    public int RoomId { get { return roomId_; } }
    /// <summary>
    /// UserId and OwnerId are independent ints. Nothing here ties either to an entry in
    /// ListUserInRoomList, so a reader must look the owner up and handle finding nobody.
    /// </summary>
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasOwnerId; private int ownerId_;
    public bool HasOwnerId { get { return hasOwnerId; } }
    public int OwnerId { get { return ownerId_; } }
    private bool hasRoomMoney; private int roomMoney_;
    public bool HasRoomMoney { get { return hasRoomMoney; } }
    public int RoomMoney { get { return roomMoney_; } }
    /// <summary>
    /// Context defaults to empty. HasContext separates an absent text from one explicitly set to
    /// "".
    /// </summary>
    private bool hasContext; private string context_ = "";
    public bool HasContext { get { return hasContext; } }
    public string Context { get { return context_; } }
    /// <summary>
    /// As in GameRoom, IsQuickPlay here is an int, so values copied between the two messages need
    /// no conversion.
    /// </summary>
    private bool hasIsQuickPlay; private int isQuickPlay_;
    public bool HasIsQuickPlay { get { return hasIsQuickPlay; } }
    public int IsQuickPlay { get { return isQuickPlay_; } }
    private bool hasIsWinChiAce; private bool isWinChiAce_;
    public bool HasIsWinChiAce { get { return hasIsWinChiAce; } }
    public bool IsWinChiAce { get { return isWinChiAce_; } }
    private bool hasIsDealerTable; private bool isDealerTable_;
    public bool HasIsDealerTable { get { return hasIsDealerTable; } }
    public bool IsDealerTable { get { return isDealerTable_; } }
    private bool hasIsFriendTable; private bool isFriendTable_;
    public bool HasIsFriendTable { get { return hasIsFriendTable; } }
    public bool IsFriendTable { get { return isFriendTable_; } }
    /// <summary>
    /// playMode_ starts at PlayMode.PM_NORMAL. An unset PlayMode therefore reads PM_NORMAL, and
    /// only HasPlayMode shows whether the sender chose it.
    /// </summary>
    private bool hasPlayMode; private global::com.velretor.nplay.proto.PlayMode playMode_ = global::com.velretor.nplay.proto.PlayMode.PM_NORMAL;
    public bool HasPlayMode { get { return hasPlayMode; } }
    public global::com.velretor.nplay.proto.PlayMode PlayMode { get { return playMode_; } }
    /// <summary>
    /// The seated users, kept in the order added. Each entry is a complete UserInRoom message.
    /// </summary>
    private pbc::PopsicleList<UserInRoom> listUserInRoom_ = new pbc::PopsicleList<UserInRoom>();
    public scg::IList<UserInRoom> ListUserInRoomList { get { return pbc::Lists.AsReadOnly(listUserInRoom_); } }
    public int ListUserInRoomCount { get { return listUserInRoom_.Count; } }
    /// <summary>
    /// Indexes 0 to ListUserInRoomCount - 1 are valid, so with four users index 4 is out of range.
    /// </summary>
    public UserInRoom GetListUserInRoom(int index) { return listUserInRoom_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<UpdateUserInRoom, Builder> {
      public Builder SetGameChannelId(int value) { PrepareBuilder(); result.hasGameChannelId = true; result.gameChannelId_ = value; return this; }
      public Builder SetGameChannelLevel(int value) { PrepareBuilder(); result.hasGameChannelLevel = true; result.gameChannelLevel_ = value; return this; }
      public Builder SetRoomId(int value) { PrepareBuilder(); result.hasRoomId = true; result.roomId_ = value; return this; }
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetOwnerId(int value) { PrepareBuilder(); result.hasOwnerId = true; result.ownerId_ = value; return this; }
      public Builder SetRoomMoney(int value) { PrepareBuilder(); result.hasRoomMoney = true; result.roomMoney_ = value; return this; }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs; an empty string is stored and sets
      /// HasContext.
      /// </summary>
      public Builder SetContext(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContext = true; result.context_ = value; return this; }
      public Builder SetIsQuickPlay(int value) { PrepareBuilder(); result.hasIsQuickPlay = true; result.isQuickPlay_ = value; return this; }
      public Builder SetIsWinChiAce(bool value) { PrepareBuilder(); result.hasIsWinChiAce = true; result.isWinChiAce_ = value; return this; }
      public Builder SetIsDealerTable(bool value) { PrepareBuilder(); result.hasIsDealerTable = true; result.isDealerTable_ = value; return this; }
      public Builder SetIsFriendTable(bool value) { PrepareBuilder(); result.hasIsFriendTable = true; result.isFriendTable_ = value; return this; }
      /// <summary>
      /// Enum setters have no null check. Any PlayMode value is stored as given, including an
      /// integer cast to PlayMode that names no declared member.
      /// </summary>
      public Builder SetPlayMode(global::com.velretor.nplay.proto.PlayMode value) { PrepareBuilder(); result.hasPlayMode = true; result.playMode_ = value; return this; }
      /// <summary>
      /// Appends one user after any already present. Adding the same user twice gives two entries
      /// with identical contents.
      /// </summary>
      public Builder AddListUserInRoom(UserInRoom value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listUserInRoom_.Add(value); return this; }
      public Builder AddListUserInRoom(UserInRoom.Builder builderForValue) { PrepareBuilder(); result.listUserInRoom_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends the whole sequence at the end of the list, so building a fresh roster from a
      /// reused builder keeps the users it already held.
      /// </summary>
      public Builder AddRangeListUserInRoom(scg::IEnumerable<UserInRoom> values) { PrepareBuilder(); result.listUserInRoom_.Add(values); return this; }
    }
  }

  public sealed partial class UserInRoom : pb::GeneratedMessage<UserInRoom, UserInRoom.Builder> {
    /// <summary>
    /// One user in a room: seat, id, name, money, ready state, level, avatar path, friend fields,
    /// verify status and playing flag, each optional.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<UserInRoom, Builder> InternalFieldAccessors { get { return ingame.internal__static_UserInRoom__FieldAccessorTable; } }
    /// <summary>
    /// SeatNumber is a plain int with no range kept here. Unset, it reads 0, the same as a user
    /// explicitly placed at seat 0.
    /// </summary>
    private bool hasSeatNumber; private int seatNumber_;
    public bool HasSeatNumber { get { return hasSeatNumber; } }
    public int SeatNumber { get { return seatNumber_; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasUserName; private string userName_ = "";
    public bool HasUserName { get { return hasUserName; } }
    public string UserName { get { return userName_; } }
    /// <summary>
    /// Money here is a 64-bit long, unlike the int Money of SetMoneyRequest. Moving 3,000,000,000
    /// into an int needs an explicit cast, which wraps past 2,147,483,647 to -1,294,967,296 in an
    /// unchecked context.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasIsReady; private bool isReady_;
    public bool HasIsReady { get { return hasIsReady; } }
    public bool IsReady { get { return isReady_; } }
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    public int Level { get { return level_; } }
    /// <summary>
    /// UserAvatarPath defaults to empty like every string field here, so a display path read
    /// without HasUserAvatarPath comes back empty rather than null.
    /// </summary>
    private bool hasUserAvatarPath; private string userAvatarPath_ = "";
    public bool HasUserAvatarPath { get { return hasUserAvatarPath; } }
    public string UserAvatarPath { get { return userAvatarPath_; } }
    private bool hasIsFriend; private bool isFriend_;
    public bool HasIsFriend { get { return hasIsFriend; } }
    public bool IsFriend { get { return isFriend_; } }
    /// <summary>
    /// FriendType and VerifyStatus are ints stored as given. This code does not name or limit their
    /// values.
    /// </summary>
    private bool hasFriendType; private int friendType_;
    public bool HasFriendType { get { return hasFriendType; } }
    public int FriendType { get { return friendType_; } }
    private bool hasVerifyStatus; private int verifyStatus_;
    public bool HasVerifyStatus { get { return hasVerifyStatus; } }
    public int VerifyStatus { get { return verifyStatus_; } }
    private bool hasIsPlaying; private bool isPlaying_;
    public bool HasIsPlaying { get { return hasIsPlaying; } }
    public bool IsPlaying { get { return isPlaying_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<UserInRoom, Builder> {
      public Builder SetSeatNumber(int value) { PrepareBuilder(); result.hasSeatNumber = true; result.seatNumber_ = value; return this; }
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
      /// <summary>
      /// Takes a long to match the field. Passing an int widens implicitly without loss.
      /// </summary>
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetIsReady(bool value) { PrepareBuilder(); result.hasIsReady = true; result.isReady_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      public Builder SetUserAvatarPath(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserAvatarPath = true; result.userAvatarPath_ = value; return this; }
      public Builder SetIsFriend(bool value) { PrepareBuilder(); result.hasIsFriend = true; result.isFriend_ = value; return this; }
      public Builder SetFriendType(int value) { PrepareBuilder(); result.hasFriendType = true; result.friendType_ = value; return this; }
      public Builder SetVerifyStatus(int value) { PrepareBuilder(); result.hasVerifyStatus = true; result.verifyStatus_ = value; return this; }
      /// <summary>
      /// Storing false still sets HasIsPlaying, so a reader sees an explicit "not playing" as
      /// present.
      /// </summary>
      public Builder SetIsPlaying(bool value) { PrepareBuilder(); result.hasIsPlaying = true; result.isPlaying_ = value; return this; }
    }
  }

  public sealed partial class LeaveRoomResponse : pb::GeneratedMessage<LeaveRoomResponse, LeaveRoomResponse.Builder> {
    /// <summary>
    /// A text plus an IsInvited flag. Either can be absent, with Content then reading empty and
    /// IsInvited false.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<LeaveRoomResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_LeaveRoomResponse__FieldAccessorTable; } }
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    private bool hasIsInvited; private bool isInvited_;
    public bool HasIsInvited { get { return hasIsInvited; } }
    public bool IsInvited { get { return isInvited_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<LeaveRoomResponse, Builder> {
      /// <summary>
      /// A null text throws before the flag changes, so a failed call cannot leave HasContent true
      /// with a stale value.
      /// </summary>
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
      public Builder SetIsInvited(bool value) { PrepareBuilder(); result.hasIsInvited = true; result.isInvited_ = value; return this; }
    }
  }

  public sealed partial class SetMoneyRequest : pb::GeneratedMessage<SetMoneyRequest, SetMoneyRequest.Builder> {
    /// <summary>
    /// Money in this request is a 32-bit int. Values above 2,147,483,647 cannot be expressed, so a
    /// long amount must be narrowed by the caller.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetMoneyRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetMoneyRequest__FieldAccessorTable; } }
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetMoneyRequest, Builder> {
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    }
  }

  public sealed partial class SetMoneyResponse : pb::GeneratedMessage<SetMoneyResponse, SetMoneyResponse.Builder> {
    /// <summary>
    /// Replies with an int Money and a Content text. Either may be missing, with Money then reading
    /// 0 and Content empty.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetMoneyResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetMoneyResponse__FieldAccessorTable; } }
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetMoneyResponse, Builder> {
      /// <summary>
      /// Any int is stored, including zero and negatives, and HasMoney becomes true.
      /// </summary>
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
    }
  }

  public sealed partial class SetGameTypeRequest : pb::GeneratedMessage<SetGameTypeRequest, SetGameTypeRequest.Builder> {
    /// <summary>
    /// A request with a single optional GameId. An unset GameId reads 0, so HasGameId separates "no
    /// game given" from an explicit 0.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetGameTypeRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetGameTypeRequest__FieldAccessorTable; } }
    private bool hasGameId; private int gameId_;
    public bool HasGameId { get { return hasGameId; } }
    public int GameId { get { return gameId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetGameTypeRequest, Builder> {
      public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
    }
  }

  public sealed partial class SetGameTypeResponse : pb::GeneratedMessage<SetGameTypeResponse, SetGameTypeResponse.Builder> {
    /// <summary>
    /// The reply names its fields GameID, IsSucess and IsInvite, which differ in spelling from the
    /// request's GameId. Code moving values between the two must use each class's own property and
    /// setter names.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetGameTypeResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetGameTypeResponse__FieldAccessorTable; } }
    private bool hasGameID; private int gameID_;
    public bool HasGameID { get { return hasGameID; } }
    public int GameID { get { return gameID_; } }
    private bool hasIsSucess; private bool isSucess_;
    public bool HasIsSucess { get { return hasIsSucess; } }
    public bool IsSucess { get { return isSucess_; } }
    private bool hasIsInvite; private bool isInvite_;
    public bool HasIsInvite { get { return hasIsInvite; } }
    public bool IsInvite { get { return isInvite_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetGameTypeResponse, Builder> {
      /// <summary>
      /// Stores the id as given. The reply's GameID and the request's GameId share no field, so
      /// nothing here forces them to match.
      /// </summary>
      public Builder SetGameID(int value) { PrepareBuilder(); result.hasGameID = true; result.gameID_ = value; return this; }
      public Builder SetIsSucess(bool value) { PrepareBuilder(); result.hasIsSucess = true; result.isSucess_ = value; return this; }
      public Builder SetIsInvite(bool value) { PrepareBuilder(); result.hasIsInvite = true; result.isInvite_ = value; return this; }
    }
  }

  public sealed partial class RoomInfor : pb::GeneratedMessage<RoomInfor, RoomInfor.Builder> {
    /// <summary>
    /// A three-int room address (ChannelId, ChannelLevel, RoomId). JoinBoardResponse nests it, and
    /// its names drop the Game prefix used by GameChannelId and GameChannelLevel elsewhere.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<RoomInfor, Builder> InternalFieldAccessors { get { return ingame.internal__static_RoomInfor__FieldAccessorTable; } }
    private bool hasChannelId; private int channelId_;
    public bool HasChannelId { get { return hasChannelId; } }
    public int ChannelId { get { return channelId_; } }
    private bool hasChannelLevel; private int channelLevel_;
    public bool HasChannelLevel { get { return hasChannelLevel; } }
    public int ChannelLevel { get { return channelLevel_; } }
    private bool hasRoomId; private int roomId_;
    public bool HasRoomId { get { return hasRoomId; } }
    public int RoomId { get { return roomId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<RoomInfor, Builder> {
      /// <summary>
      /// Unset ids read 0. Because RoomInfor is also returned as a default instance when missing,
      /// check the Has flags before treating 0 as a real id.
      /// </summary>
      public Builder SetChannelId(int value) { PrepareBuilder(); result.hasChannelId = true; result.channelId_ = value; return this; }
      public Builder SetChannelLevel(int value) { PrepareBuilder(); result.hasChannelLevel = true; result.channelLevel_ = value; return this; }
      public Builder SetRoomId(int value) { PrepareBuilder(); result.hasRoomId = true; result.roomId_ = value; return this; }
    }
  }

  public sealed partial class KickRequest : pb::GeneratedMessage<KickRequest, KickRequest.Builder> {
    /// <summary>
    /// A request with one optional UserID. Note the upper-case ID, unlike the UserId fields in
    /// other messages.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<KickRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_KickRequest__FieldAccessorTable; } }
    private bool hasUserID; private int userID_;
    public bool HasUserID { get { return hasUserID; } }
    public int UserID { get { return userID_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<KickRequest, Builder> {
      public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
    }
  }

  public sealed partial class KickResponse : pb::GeneratedMessage<KickResponse, KickResponse.Builder> {
    /// <summary>
    /// A text Des together with the affected UserId. Either may be present without the other.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<KickResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_KickResponse__FieldAccessorTable; } }
    private bool hasDes; private string des_ = "";
    public bool HasDes { get { return hasDes; } }
    public string Des { get { return des_; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<KickResponse, Builder> {
      /// <summary>
      /// ThrowIfNull comes first, so a null description leaves the builder's earlier Des and HasDes
      /// untouched.
      /// </summary>
      public Builder SetDes(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDes = true; result.des_ = value; return this; }
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    }
  }

  public sealed partial class SetPassRequest : pb::GeneratedMessage<SetPassRequest, SetPassRequest.Builder> {
    /// <summary>
    /// Carries a Pass string that starts empty. HasPass is what shows a pass was sent, since
    /// SetPass("") stores an empty pass and still sets the flag.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetPassRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetPassRequest__FieldAccessorTable; } }
    private bool hasPass; private string pass_ = "";
    public bool HasPass { get { return hasPass; } }
    public string Pass { get { return pass_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetPassRequest, Builder> {
      /// <summary>
      /// Null is rejected before any write. An empty or repeated value overwrites the previous pass
      /// and marks it present.
      /// </summary>
      public Builder SetPass(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPass = true; result.pass_ = value; return this; }
    }
  }

  public sealed partial class SetPassResponse : pb::GeneratedMessage<SetPassResponse, SetPassResponse.Builder> {
    /// <summary>
    /// A reply with a single optional Des text. An unset Des reads empty.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetPassResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetPassResponse__FieldAccessorTable; } }
    private bool hasDes; private string des_ = "";
    public bool HasDes { get { return hasDes; } }
    public string Des { get { return des_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetPassResponse, Builder> {
      public Builder SetDes(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDes = true; result.des_ = value; return this; }
    }
  }

  public sealed partial class SetMaxPlayerRequest : pb::GeneratedMessage<SetMaxPlayerRequest, SetMaxPlayerRequest.Builder> {
    /// <summary>
    /// MaxPlayer is an int with no limit kept here. Zero and negative counts pass straight through
    /// the setter.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetMaxPlayerRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetMaxPlayerRequest__FieldAccessorTable; } }
    private bool hasMaxPlayer; private int maxPlayer_;
    public bool HasMaxPlayer { get { return hasMaxPlayer; } }
    public int MaxPlayer { get { return maxPlayer_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetMaxPlayerRequest, Builder> {
      public Builder SetMaxPlayer(int value) { PrepareBuilder(); result.hasMaxPlayer = true; result.maxPlayer_ = value; return this; }
    }
  }

  public sealed partial class SetMaxPlayerResponse : pb::GeneratedMessage<SetMaxPlayerResponse, SetMaxPlayerResponse.Builder> {
    /// <summary>
    /// The reply joins an IsSucces flag, the MaxPlayer value and a Des text. An unset IsSucces
    /// reads false, the same as a reported failure, so check HasIsSucces first.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetMaxPlayerResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetMaxPlayerResponse__FieldAccessorTable; } }
    private bool hasIsSucces; private bool isSucces_;
    public bool HasIsSucces { get { return hasIsSucces; } }
    public bool IsSucces { get { return isSucces_; } }
    private bool hasMaxPlayer; private int maxPlayer_;
    public bool HasMaxPlayer { get { return hasMaxPlayer; } }
    public int MaxPlayer { get { return maxPlayer_; } }
    private bool hasDes; private string des_ = "";
    public bool HasDes { get { return hasDes; } }
    public string Des { get { return des_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetMaxPlayerResponse, Builder> {
      /// <summary>
      /// Storing false still sets HasIsSucces. A reply that explicitly reports failure is thus
      /// distinct from one missing the flag.
      /// </summary>
      public Builder SetIsSucces(bool value) { PrepareBuilder(); result.hasIsSucces = true; result.isSucces_ = value; return this; }
      public Builder SetMaxPlayer(int value) { PrepareBuilder(); result.hasMaxPlayer = true; result.maxPlayer_ = value; return this; }
      public Builder SetDes(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDes = true; result.des_ = value; return this; }
    }
  }

  public sealed partial class ChatRoom : pb::GeneratedMessage<ChatRoom, ChatRoom.Builder> {
    /// <summary>
    /// A chat line: sender id and name, a text Context, an EmotionId and a chat type. Text and
    /// emotion fields are independent, and both may be present at once.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ChatRoom, Builder> InternalFieldAccessors { get { return ingame.internal__static_ChatRoom__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasUserName; private string userName_ = "";
    public bool HasUserName { get { return hasUserName; } }
    public string UserName { get { return userName_; } }
    private bool hasContext; private string context_ = "";
    public bool HasContext { get { return hasContext; } }
    public string Context { get { return context_; } }
    /// <summary>
    /// EmotionId is an int stored as given. Unset, it reads 0, the same as an explicit 0.
    /// </summary>
    private bool hasEmotionId; private int emotionId_;
    public bool HasEmotionId { get { return hasEmotionId; } }
    public int EmotionId { get { return emotionId_; } }
    /// <summary>
    /// typeChat_ starts at EnumTypeChat.TEXT. An unset TypeChat therefore reads TEXT, and only
    /// HasTypeChat shows whether the sender set it.
    /// </summary>
    private bool hasTypeChat; private EnumTypeChat typeChat_ = EnumTypeChat.TEXT;
    public bool HasTypeChat { get { return hasTypeChat; } }
    public EnumTypeChat TypeChat { get { return typeChat_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ChatRoom, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
      public Builder SetContext(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContext = true; result.context_ = value; return this; }
      public Builder SetEmotionId(int value) { PrepareBuilder(); result.hasEmotionId = true; result.emotionId_ = value; return this; }
      /// <summary>
      /// Any EnumTypeChat value is stored as given, with no null check since it is a value type.
      /// </summary>
      public Builder SetTypeChat(EnumTypeChat value) { PrepareBuilder(); result.hasTypeChat = true; result.typeChat_ = value; return this; }
    }
  }

  public sealed partial class Ready : pb::GeneratedMessage<Ready, Ready.Builder> {
    /// <summary>
    /// A user id with a ready flag. The same type serves as the element of ResetReady's player
    /// list.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Ready, Builder> InternalFieldAccessors { get { return ingame.internal__static_Ready__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasIsReady; private bool isReady_;
    public bool HasIsReady { get { return hasIsReady; } }
    public bool IsReady { get { return isReady_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<Ready, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Setting false marks IsReady present, which differs from leaving it out.
      /// </summary>
      public Builder SetIsReady(bool value) { PrepareBuilder(); result.hasIsReady = true; result.isReady_ = value; return this; }
    }
  }

  public sealed partial class IsStartGame : pb::GeneratedMessage<IsStartGame, IsStartGame.Builder> {
    /// <summary>
    /// This message has no fields, so its builder has no setters, and what it conveys is its own
    /// arrival.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<IsStartGame, Builder> InternalFieldAccessors { get { return ingame.internal__static_IsStartGame__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<IsStartGame, Builder> {
    }
  }

  public sealed partial class NotEnoughMoney : pb::GeneratedMessage<NotEnoughMoney, NotEnoughMoney.Builder> {
    /// <summary>
    /// Has no fields of its own. Its builder has nothing to set, so every instance carries the same
    /// empty content.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<NotEnoughMoney, Builder> InternalFieldAccessors { get { return ingame.internal__static_NotEnoughMoney__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<NotEnoughMoney, Builder> {
    }
  }

  public sealed partial class ChangeOwner : pb::GeneratedMessage<ChangeOwner, ChangeOwner.Builder> {
    /// <summary>
    /// Pairs a UserId with a Text. Both are optional, with an unset UserId reading 0 and an unset
    /// Text reading empty.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ChangeOwner, Builder> InternalFieldAccessors { get { return ingame.internal__static_ChangeOwner__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasText; private string text_ = "";
    public bool HasText { get { return hasText; } }
    public string Text { get { return text_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ChangeOwner, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// Null is rejected first. Otherwise the text replaces any earlier one and marks HasText.
      /// </summary>
      public Builder SetText(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasText = true; result.text_ = value; return this; }
    }
  }

  public sealed partial class ResetReady : pb::GeneratedMessage<ResetReady, ResetReady.Builder> {
    /// <summary>
    /// A list of Ready entries, each pairing a user id with a ready flag, kept in insertion order.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ResetReady, Builder> InternalFieldAccessors { get { return ingame.internal__static_ResetReady__FieldAccessorTable; } }
    private pbc::PopsicleList<Ready> playerList_ = new pbc::PopsicleList<Ready>();
    public scg::IList<Ready> PlayerListList { get { return pbc::Lists.AsReadOnly(playerList_); } }
    public int PlayerListCount { get { return playerList_.Count; } }
    public Ready GetPlayerList(int index) { return playerList_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<ResetReady, Builder> {
      /// <summary>
      /// Appends one Ready entry. Nothing merges entries with the same UserId, so a user added
      /// twice appears twice.
      /// </summary>
      public Builder AddPlayerList(Ready value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.playerList_.Add(value); return this; }
      public Builder AddPlayerList(Ready.Builder builderForValue) { PrepareBuilder(); result.playerList_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends the sequence after the existing entries rather than resetting the list.
      /// </summary>
      public Builder AddRangePlayerList(scg::IEnumerable<Ready> values) { PrepareBuilder(); result.playerList_.Add(values); return this; }
    }
  }

  public sealed partial class WaitingList : pb::GeneratedMessage<WaitingList, WaitingList.Builder> {
    /// <summary>
    /// A repeated list of WaitingPlayer entries, exposed read-only with a count and an indexed
    /// getter like the other lists here.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<WaitingList, Builder> InternalFieldAccessors { get { return ingame.internal__static_WaitingList__FieldAccessorTable; } }
    private pbc::PopsicleList<global::com.velretor.nplay.proto.WaitingPlayer> waitingPlayer_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.WaitingPlayer>();
    public scg::IList<global::com.velretor.nplay.proto.WaitingPlayer> WaitingPlayerList { get { return pbc::Lists.AsReadOnly(waitingPlayer_); } }
    public int WaitingPlayerCount { get { return waitingPlayer_.Count; } }
    /// <summary>
    /// Valid indexes are 0 to WaitingPlayerCount - 1, so an empty list has no valid index.
    /// </summary>
    public global::com.velretor.nplay.proto.WaitingPlayer GetWaitingPlayer(int index) { return waitingPlayer_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<WaitingList, Builder> {
      public Builder AddWaitingPlayer(global::com.velretor.nplay.proto.WaitingPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.waitingPlayer_.Add(value); return this; }
      public Builder AddWaitingPlayer(global::com.velretor.nplay.proto.WaitingPlayer.Builder builderForValue) { PrepareBuilder(); result.waitingPlayer_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Range appends accumulate, so two calls with the same three players give six entries.
      /// </summary>
      public Builder AddRangeWaitingPlayer(scg::IEnumerable<global::com.velretor.nplay.proto.WaitingPlayer> values) { PrepareBuilder(); result.waitingPlayer_.Add(values); return this; }
    }
  }

  public sealed partial class WaitingPlayer : pb::GeneratedMessage<WaitingPlayer, WaitingPlayer.Builder> {
    /// <summary>
    /// One waiting player: id, display name, avatar path, long money, level, friend flag and a VIP
    /// int, each optional.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<WaitingPlayer, Builder> InternalFieldAccessors { get { return ingame.internal__static_WaitingPlayer__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasUserDisplayName; private string userDisplayName_ = "";
    public bool HasUserDisplayName { get { return hasUserDisplayName; } }
    public string UserDisplayName { get { return userDisplayName_; } }
    private bool hasAvatarPath; private string avatarPath_ = "";
    public bool HasAvatarPath { get { return hasAvatarPath; } }
    public string AvatarPath { get { return avatarPath_; } }
    /// <summary>
    /// Money is a long here, matching UserInRoom.Money, so values copy between the two without a
    /// cast.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    public int Level { get { return level_; } }
    private bool hasIsFriend; private bool isFriend_;
    public bool HasIsFriend { get { return hasIsFriend; } }
    public bool IsFriend { get { return isFriend_; } }
    /// <summary>
    /// The VIP value is kept in vIP_ with its own hasVIP flag. It is an int stored as given, and
    /// reads 0 when unset.
    /// </summary>
    private bool hasVIP; private int vIP_;
    public bool HasVIP { get { return hasVIP; } }
    public int VIP { get { return vIP_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<WaitingPlayer, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetUserDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserDisplayName = true; result.userDisplayName_ = value; return this; }
      public Builder SetAvatarPath(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatarPath = true; result.avatarPath_ = value; return this; }
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      public Builder SetIsFriend(bool value) { PrepareBuilder(); result.hasIsFriend = true; result.isFriend_ = value; return this; }
      /// <summary>
      /// Any int is stored, zero and negatives included, and HasVIP becomes true.
      /// </summary>
      public Builder SetVIP(int value) { PrepareBuilder(); result.hasVIP = true; result.vIP_ = value; return this; }
    }
  }

  public sealed partial class InvitePlayGame : pb::GeneratedMessage<InvitePlayGame, InvitePlayGame.Builder> {
    /// <summary>
    /// An invitation: a repeated list of int group ids plus channel, level, room, game,
    /// description, pass, room money and an inviter name.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<InvitePlayGame, Builder> InternalFieldAccessors { get { return ingame.internal__static_InvitePlayGame__FieldAccessorTable; } }
    /// <summary>
    /// A repeated int field. It has no presence flag, so "none sent" and "empty list" look the
    /// same, with InviteesGroupIdCount 0.
    /// </summary>
    private pbc::PopsicleList<int> inviteesGroupId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> InviteesGroupIdList { get { return pbc::Lists.AsReadOnly(inviteesGroupId_); } }
    public int InviteesGroupIdCount { get { return inviteesGroupId_.Count; } }
    /// <summary>
    /// Returns the int at the index. Indexes outside 0 to InviteesGroupIdCount - 1 fail in the list
    /// indexer.
    /// </summary>
    public int GetInviteesGroupId(int index) { return inviteesGroupId_[index]; }
    private bool hasChannelID; private int channelID_;
    public bool HasChannelID { get { return hasChannelID; } }
    public int ChannelID { get { return channelID_; } }
    private bool hasChannelLevel; private int channelLevel_;
    public bool HasChannelLevel { get { return hasChannelLevel; } }
    public int ChannelLevel { get { return channelLevel_; } }
    private bool hasRoomID; private int roomID_;
    public bool HasRoomID { get { return hasRoomID; } }
    public int RoomID { get { return roomID_; } }
    private bool hasDesc; private string desc_ = "";
    public bool HasDesc { get { return hasDesc; } }
    public string Desc { get { return desc_; } }
    private bool hasPass; private string pass_ = "";
    public bool HasPass { get { return hasPass; } }
    public string Pass { get { return pass_; } }
    private bool hasGameID; private int gameID_;
    public bool HasGameID { get { return hasGameID; } }
    public int GameID { get { return gameID_; } }
    private bool hasRoomMoney; private int roomMoney_;
    public bool HasRoomMoney { get { return hasRoomMoney; } }
    public int RoomMoney { get { return roomMoney_; } }
    private bool hasInviteName; private string inviteName_ = "";
    public bool HasInviteName { get { return hasInviteName; } }
    public string InviteName { get { return inviteName_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<InvitePlayGame, Builder> {
      /// <summary>
      /// Takes a value-type int, so there is no null check. Duplicates are kept, and adding 5 twice
      /// gives two entries of 5.
      /// </summary>
      public Builder AddInviteesGroupId(int value) { PrepareBuilder(); result.inviteesGroupId_.Add(value); return this; }
      /// <summary>
      /// Appends each int of the sequence in turn after the existing ids.
      /// </summary>
      public Builder AddRangeInviteesGroupId(scg::IEnumerable<int> values) { PrepareBuilder(); result.inviteesGroupId_.Add(values); return this; }
      public Builder SetChannelID(int value) { PrepareBuilder(); result.hasChannelID = true; result.channelID_ = value; return this; }
      public Builder SetChannelLevel(int value) { PrepareBuilder(); result.hasChannelLevel = true; result.channelLevel_ = value; return this; }
      public Builder SetRoomID(int value) { PrepareBuilder(); result.hasRoomID = true; result.roomID_ = value; return this; }
      public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
      /// <summary>
      /// Null is rejected before the flag changes. An empty pass is stored and sets HasPass.
      /// </summary>
      public Builder SetPass(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPass = true; result.pass_ = value; return this; }
      public Builder SetGameID(int value) { PrepareBuilder(); result.hasGameID = true; result.gameID_ = value; return this; }
      public Builder SetRoomMoney(int value) { PrepareBuilder(); result.hasRoomMoney = true; result.roomMoney_ = value; return this; }
      public Builder SetInviteName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasInviteName = true; result.inviteName_ = value; return this; }
    }
  }

  public sealed partial class InvitePlayGameSuccess : pb::GeneratedMessage<InvitePlayGameSuccess, InvitePlayGameSuccess.Builder> {
    /// <summary>
    /// Has no fields. The builder has nothing to set, so each instance carries the same empty
    /// content.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<InvitePlayGameSuccess, Builder> InternalFieldAccessors { get { return ingame.internal__static_InvitePlayGameSuccess__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<InvitePlayGameSuccess, Builder> {
    }
  }

  public sealed partial class AcceptInvitation : pb::GeneratedMessage<AcceptInvitation, AcceptInvitation.Builder> {
    /// <summary>
    /// Uses the same ChannelID, ChannelLevel, RoomID, GameID and Pass names and types as
    /// InvitePlayGame, so values read from an invitation can be passed straight to these setters.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<AcceptInvitation, Builder> InternalFieldAccessors { get { return ingame.internal__static_AcceptInvitation__FieldAccessorTable; } }
    private bool hasChannelID; private int channelID_;
    public bool HasChannelID { get { return hasChannelID; } }
    public int ChannelID { get { return channelID_; } }
    private bool hasChannelLevel; private int channelLevel_;
    public bool HasChannelLevel { get { return hasChannelLevel; } }
    public int ChannelLevel { get { return channelLevel_; } }
    private bool hasRoomID; private int roomID_;
    public bool HasRoomID { get { return hasRoomID; } }
    public int RoomID { get { return roomID_; } }
    private bool hasGameID; private int gameID_;
    public bool HasGameID { get { return hasGameID; } }
    public int GameID { get { return gameID_; } }
    private bool hasPass; private string pass_ = "";
    public bool HasPass { get { return hasPass; } }
    public string Pass { get { return pass_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<AcceptInvitation, Builder> {
      public Builder SetChannelID(int value) { PrepareBuilder(); result.hasChannelID = true; result.channelID_ = value; return this; }
      public Builder SetChannelLevel(int value) { PrepareBuilder(); result.hasChannelLevel = true; result.channelLevel_ = value; return this; }
      public Builder SetRoomID(int value) { PrepareBuilder(); result.hasRoomID = true; result.roomID_ = value; return this; }
      public Builder SetGameID(int value) { PrepareBuilder(); result.hasGameID = true; result.gameID_ = value; return this; }
      /// <summary>
      /// Same null-first rule as the other string setters: a rejected null changes neither the flag
      /// nor the stored pass.
      /// </summary>
      public Builder SetPass(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasPass = true; result.pass_ = value; return this; }
    }
  }

  public sealed partial class QuickPlay : pb::GeneratedMessage<QuickPlay, QuickPlay.Builder> {
    /// <summary>
    /// A single optional PlayMode that starts at PM_NORMAL, so an unset mode and an explicit normal
    /// mode read the same apart from HasPlayMode.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<QuickPlay, Builder> InternalFieldAccessors { get { return ingame.internal__static_QuickPlay__FieldAccessorTable; } }
    private bool hasPlayMode; private global::com.velretor.nplay.proto.PlayMode playMode_ = global::com.velretor.nplay.proto.PlayMode.PM_NORMAL;
    public bool HasPlayMode { get { return hasPlayMode; } }
    public global::com.velretor.nplay.proto.PlayMode PlayMode { get { return playMode_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<QuickPlay, Builder> {
      /// <summary>
      /// Stores any PlayMode value without a check, including an integer cast to PlayMode.
      /// </summary>
      public Builder SetPlayMode(global::com.velretor.nplay.proto.PlayMode value) { PrepareBuilder(); result.hasPlayMode = true; result.playMode_ = value; return this; }
    }
  }

  public sealed partial class BuzzRoom : pb::GeneratedMessage<BuzzRoom, BuzzRoom.Builder> {
    /// <summary>
    /// Sender id, name and text. The field set matches ChatRoom's first three fields, with no
    /// emotion or chat type.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<BuzzRoom, Builder> InternalFieldAccessors { get { return ingame.internal__static_BuzzRoom__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasUserName; private string userName_ = "";
    public bool HasUserName { get { return hasUserName; } }
    public string UserName { get { return userName_; } }
    private bool hasContext; private string context_ = "";
    public bool HasContext { get { return hasContext; } }
    public string Context { get { return context_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<BuzzRoom, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetUserName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserName = true; result.userName_ = value; return this; }
      /// <summary>
      /// A null Context throws before any write, and an empty one is stored and marks HasContext.
      /// </summary>
      public Builder SetContext(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContext = true; result.context_ = value; return this; }
    }
  }

  public sealed partial class JoinViewRequest : pb::GeneratedMessage<JoinViewRequest, JoinViewRequest.Builder> {
    /// <summary>
    /// Has no fields. Its builder has no setters.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JoinViewRequest, Builder> InternalFieldAccessors { get { return ingame.internal__static_JoinViewRequest__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<JoinViewRequest, Builder> {
    }
  }

  public sealed partial class JoinViewResponse : pb::GeneratedMessage<JoinViewResponse, JoinViewResponse.Builder> {
    /// <summary>
    /// Has no fields either, so an instance carries no data beyond its type.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JoinViewResponse, Builder> InternalFieldAccessors { get { return ingame.internal__static_JoinViewResponse__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<JoinViewResponse, Builder> {
    }
  }

  public sealed partial class HistoryChatRoomList : pb::GeneratedMessage<HistoryChatRoomList, HistoryChatRoomList.Builder> {
    /// <summary>
    /// Has no fields. Despite the List in its name, it holds no repeated field.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<HistoryChatRoomList, Builder> InternalFieldAccessors { get { return ingame.internal__static_HistoryChatRoomList__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<HistoryChatRoomList, Builder> {
    }
  }

  public sealed partial class CheckFriend : pb::GeneratedMessage<CheckFriend, CheckFriend.Builder> {
    /// <summary>
    /// A friend record: id, display name, avatar path, long money, level, friend and delete flags,
    /// verify status, VIP and rank, each optional.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<CheckFriend, Builder> InternalFieldAccessors { get { return ingame.internal__static_CheckFriend__FieldAccessorTable; } }
    private bool hasFriendId; private int friendId_;
    public bool HasFriendId { get { return hasFriendId; } }
    public int FriendId { get { return friendId_; } }
    private bool hasUserDisplayName; private string userDisplayName_ = "";
    public bool HasUserDisplayName { get { return hasUserDisplayName; } }
    public string UserDisplayName { get { return userDisplayName_; } }
    private bool hasAvatarPath; private string avatarPath_ = "";
    public bool HasAvatarPath { get { return hasAvatarPath; } }
    public string AvatarPath { get { return avatarPath_; } }
    /// <summary>
    /// Money is a long, matching WaitingPlayer and UserInRoom, and wider than the int Money of the
    /// request and config messages.
    /// </summary>
    private bool hasMoney; private long money_;
    public bool HasMoney { get { return hasMoney; } }
    public long Money { get { return money_; } }
    private bool hasLevel; private int level_;
    public bool HasLevel { get { return hasLevel; } }
    public int Level { get { return level_; } }
    private bool hasIsFriend; private bool isFriend_;
    public bool HasIsFriend { get { return hasIsFriend; } }
    public bool IsFriend { get { return isFriend_; } }
    /// <summary>
    /// An unset IsDelete reads false, the same as an explicit false. Check HasIsDelete when the
    /// distinction matters.
    /// </summary>
    private bool hasIsDelete; private bool isDelete_;
    public bool HasIsDelete { get { return hasIsDelete; } }
    public bool IsDelete { get { return isDelete_; } }
    private bool hasVerifyStatus; private int verifyStatus_;
    public bool HasVerifyStatus { get { return hasVerifyStatus; } }
    public int VerifyStatus { get { return verifyStatus_; } }
    private bool hasVIP; private int vIP_;
    public bool HasVIP { get { return hasVIP; } }
    public int VIP { get { return vIP_; } }
    private bool hasRank; private int rank_;
    public bool HasRank { get { return hasRank; } }
    public int Rank { get { return rank_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CheckFriend, Builder> {
      public Builder SetFriendId(int value) { PrepareBuilder(); result.hasFriendId = true; result.friendId_ = value; return this; }
      public Builder SetUserDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUserDisplayName = true; result.userDisplayName_ = value; return this; }
      public Builder SetAvatarPath(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasAvatarPath = true; result.avatarPath_ = value; return this; }
      public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetLevel(int value) { PrepareBuilder(); result.hasLevel = true; result.level_ = value; return this; }
      public Builder SetIsFriend(bool value) { PrepareBuilder(); result.hasIsFriend = true; result.isFriend_ = value; return this; }
      public Builder SetIsDelete(bool value) { PrepareBuilder(); result.hasIsDelete = true; result.isDelete_ = value; return this; }
      public Builder SetVerifyStatus(int value) { PrepareBuilder(); result.hasVerifyStatus = true; result.verifyStatus_ = value; return this; }
      public Builder SetVIP(int value) { PrepareBuilder(); result.hasVIP = true; result.vIP_ = value; return this; }
      /// <summary>
      /// Rank is an int stored as given. Unset, it reads 0.
      /// </summary>
      public Builder SetRank(int value) { PrepareBuilder(); result.hasRank = true; result.rank_ = value; return this; }
    }
  }

  public sealed partial class QuickChatRoomList : pb::GeneratedMessage<QuickChatRoomList, QuickChatRoomList.Builder> {
    /// <summary>
    /// Carries two independent repeated lists. Their counts need not match, and entry i of one says
    /// nothing about entry i of the other.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<QuickChatRoomList, Builder> InternalFieldAccessors { get { return ingame.internal__static_QuickChatRoomList__FieldAccessorTable; } }
    private pbc::PopsicleList<global::com.velretor.nplay.proto.QuickChatRoomModel> quickChatRoomModel_ = new pbc::PopsicleList<global::com.velretor.nplay.proto.QuickChatRoomModel>();
    public scg::IList<global::com.velretor.nplay.proto.QuickChatRoomModel> QuickChatRoomModelList { get { return pbc::Lists.AsReadOnly(quickChatRoomModel_); } }
    public int QuickChatRoomModelCount { get { return quickChatRoomModel_.Count; } }
    /// <summary>
    /// Valid indexes run to QuickChatRoomModelCount - 1, counted separately from the money list.
    /// </summary>
    public global::com.velretor.nplay.proto.QuickChatRoomModel GetQuickChatRoomModel(int index) { return quickChatRoomModel_[index]; }
    private pbc::PopsicleList<ConfigRoomMoney> listConfigRoomMoney_ = new pbc::PopsicleList<ConfigRoomMoney>();
    public scg::IList<ConfigRoomMoney> ListConfigRoomMoneyList { get { return pbc::Lists.AsReadOnly(listConfigRoomMoney_); } }
    public int ListConfigRoomMoneyCount { get { return listConfigRoomMoney_.Count; } }
    /// <summary>
    /// Indexes this list on its own count, ListConfigRoomMoneyCount.
    /// </summary>
    public ConfigRoomMoney GetListConfigRoomMoney(int index) { return listConfigRoomMoney_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<QuickChatRoomList, Builder> {
      public Builder AddQuickChatRoomModel(global::com.velretor.nplay.proto.QuickChatRoomModel value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.quickChatRoomModel_.Add(value); return this; }
      public Builder AddQuickChatRoomModel(global::com.velretor.nplay.proto.QuickChatRoomModel.Builder builderForValue) { PrepareBuilder(); result.quickChatRoomModel_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeQuickChatRoomModel(scg::IEnumerable<global::com.velretor.nplay.proto.QuickChatRoomModel> values) { PrepareBuilder(); result.quickChatRoomModel_.Add(values); return this; }
      /// <summary>
      /// Appends to the money list only. The quick-chat list is untouched, so the two grow
      /// independently.
      /// </summary>
      public Builder AddListConfigRoomMoney(ConfigRoomMoney value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listConfigRoomMoney_.Add(value); return this; }
      public Builder AddListConfigRoomMoney(ConfigRoomMoney.Builder builderForValue) { PrepareBuilder(); result.listConfigRoomMoney_.Add(builderForValue.Build()); return this; }
      public Builder AddRangeListConfigRoomMoney(scg::IEnumerable<ConfigRoomMoney> values) { PrepareBuilder(); result.listConfigRoomMoney_.Add(values); return this; }
    }
  }

  public sealed partial class QuickChatRoomModel : pb::GeneratedMessage<QuickChatRoomModel, QuickChatRoomModel.Builder> {
    /// <summary>
    /// An Active flag with a Content text. An unset Active reads false, so inactive and unspecified
    /// look alike without HasActive.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<QuickChatRoomModel, Builder> InternalFieldAccessors { get { return ingame.internal__static_QuickChatRoomModel__FieldAccessorTable; } }
    private bool hasActive; private bool active_;
    public bool HasActive { get { return hasActive; } }
    public bool Active { get { return active_; } }
    private bool hasContent; private string content_ = "";
    public bool HasContent { get { return hasContent; } }
    public string Content { get { return content_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<QuickChatRoomModel, Builder> {
      public Builder SetActive(bool value) { PrepareBuilder(); result.hasActive = true; result.active_ = value; return this; }
      public Builder SetContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasContent = true; result.content_ = value; return this; }
    }
  }

  public sealed partial class ConfigRoomMoney : pb::GeneratedMessage<ConfigRoomMoney, ConfigRoomMoney.Builder> {
    /// <summary>
    /// A single int Money. Its 32-bit range tops out at 2,147,483,647.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ConfigRoomMoney, Builder> InternalFieldAccessors { get { return ingame.internal__static_ConfigRoomMoney__FieldAccessorTable; } }
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ConfigRoomMoney, Builder> {
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    }
  }

  public sealed partial class SetQuickPlay : pb::GeneratedMessage<SetQuickPlay, SetQuickPlay.Builder> {
    /// <summary>
    /// An int TimeLimit with an IsSucces flag and a Des text. An unset TimeLimit reads 0, so
    /// HasTimeLimit separates "none given" from an explicit 0.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetQuickPlay, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetQuickPlay__FieldAccessorTable; } }
    private bool hasTimeLimit; private int timeLimit_;
    public bool HasTimeLimit { get { return hasTimeLimit; } }
    public int TimeLimit { get { return timeLimit_; } }
    private bool hasIsSucces; private bool isSucces_;
    public bool HasIsSucces { get { return hasIsSucces; } }
    public bool IsSucces { get { return isSucces_; } }
    private bool hasDes; private string des_ = "";
    public bool HasDes { get { return hasDes; } }
    public string Des { get { return des_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetQuickPlay, Builder> {
      public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
      public Builder SetIsSucces(bool value) { PrepareBuilder(); result.hasIsSucces = true; result.isSucces_ = value; return this; }
      public Builder SetDes(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDes = true; result.des_ = value; return this; }
    }
  }

  public sealed partial class SetWinChiAce : pb::GeneratedMessage<SetWinChiAce, SetWinChiAce.Builder> {
    /// <summary>
    /// A Status flag next to IsSucces and Des. All three are optional, and the two bools read false
    /// when unset.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SetWinChiAce, Builder> InternalFieldAccessors { get { return ingame.internal__static_SetWinChiAce__FieldAccessorTable; } }
    private bool hasStatus; private bool status_;
    public bool HasStatus { get { return hasStatus; } }
    public bool Status { get { return status_; } }
    private bool hasIsSucces; private bool isSucces_;
    public bool HasIsSucces { get { return hasIsSucces; } }
    public bool IsSucces { get { return isSucces_; } }
    private bool hasDes; private string des_ = "";
    public bool HasDes { get { return hasDes; } }
    public string Des { get { return des_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SetWinChiAce, Builder> {
      /// <summary>
      /// Storing false still sets HasStatus, so an explicit off is distinct from an omitted Status.
      /// </summary>
      public Builder SetStatus(bool value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      public Builder SetIsSucces(bool value) { PrepareBuilder(); result.hasIsSucces = true; result.isSucces_ = value; return this; }
      public Builder SetDes(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDes = true; result.des_ = value; return this; }
    }
  }

  public sealed partial class PositionInRoom : pb::GeneratedMessage<PositionInRoom, PositionInRoom.Builder> {
    /// <summary>
    /// Has no fields. Its builder has nothing to set.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PositionInRoom, Builder> InternalFieldAccessors { get { return ingame.internal__static_PositionInRoom__FieldAccessorTable; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PositionInRoom, Builder> {
    }
  }

  public sealed partial class BadNotifyRequestMessage : pb::GeneratedMessage<BadNotifyRequestMessage, BadNotifyRequestMessage.Builder> {
    /// <summary>
    /// A user id with two text fields. This Builder also exposes each field as a property, unlike
    /// the other builders here.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<BadNotifyRequestMessage, Builder> InternalFieldAccessors { get { return ingame.internal__static_BadNotifyRequestMessage__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasBadContent; private string badContent_ = "";
    public bool HasBadContent { get { return hasBadContent; } }
    public string BadContent { get { return badContent_; } }
    private bool hasOtherReason; private string otherReason_ = "";
    public bool HasOtherReason { get { return hasOtherReason; } }
    public string OtherReason { get { return otherReason_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<BadNotifyRequestMessage, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      /// <summary>
      /// The getter reads the value held by the builder's current result. The setter routes through
      /// SetUserId, so assigning runs PrepareBuilder and sets HasUserId exactly as the method does.
      /// </summary>
      public int UserId { get { return result.UserId; } set { SetUserId(value); } }
      public Builder SetBadContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBadContent = true; result.badContent_ = value; return this; }
      /// <summary>
      /// Assigning null through this property throws inside SetBadContent before any write. Reading
      /// it before a set returns the empty default.
      /// </summary>
      public string BadContent { get { return result.BadContent; } set { SetBadContent(value); } }
      public Builder SetOtherReason(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasOtherReason = true; result.otherReason_ = value; return this; }
      /// <summary>
      /// Same delegation as above: the property set calls SetOtherReason, so its null check and
      /// flag update apply.
      /// </summary>
      public string OtherReason { get { return result.OtherReason; } set { SetOtherReason(value); } }
    }
  }

  public sealed partial class BadNotifyResponseMessage : pb::GeneratedMessage<BadNotifyResponseMessage, BadNotifyResponseMessage.Builder> {
    /// <summary>
    /// Two independent repeated lists, one of BadNotifyUser and one of BadNotifyContent. Their
    /// lengths are unrelated.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<BadNotifyResponseMessage, Builder> InternalFieldAccessors { get { return ingame.internal__static_BadNotifyResponseMessage__FieldAccessorTable; } }
    private pbc::PopsicleList<BadNotifyUser> listUser_ = new pbc::PopsicleList<BadNotifyUser>();
    public scg::IList<BadNotifyUser> ListUserList { get { return pbc::Lists.AsReadOnly(listUser_); } }
    public int ListUserCount { get { return listUser_.Count; } }
    public BadNotifyUser GetListUser(int index) { return listUser_[index]; }
    /// <summary>
    /// The list and its accessors use the ListBabContent spelling, which must be used as written
    /// when calling them.
    /// </summary>
    private pbc::PopsicleList<BadNotifyContent> listBabContent_ = new pbc::PopsicleList<BadNotifyContent>();
    public scg::IList<BadNotifyContent> ListBabContentList { get { return pbc::Lists.AsReadOnly(listBabContent_); } }
    public int ListBabContentCount { get { return listBabContent_.Count; } }
    public BadNotifyContent GetListBabContent(int index) { return listBabContent_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<BadNotifyResponseMessage, Builder> {
      public Builder AddListUser(BadNotifyUser value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listUser_.Add(value); return this; }
      public Builder AddListUser(BadNotifyUser.Builder builderForValue) { PrepareBuilder(); result.listUser_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends the sequence after the existing users. The content list is left unchanged.
      /// </summary>
      public Builder AddRangeListUser(scg::IEnumerable<BadNotifyUser> values) { PrepareBuilder(); result.listUser_.Add(values); return this; }
      public Builder AddListBabContent(BadNotifyContent value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listBabContent_.Add(value); return this; }
      public Builder AddListBabContent(BadNotifyContent.Builder builderForValue) { PrepareBuilder(); result.listBabContent_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends to the content list only, so it grows independently of the user list.
      /// </summary>
      public Builder AddRangeListBabContent(scg::IEnumerable<BadNotifyContent> values) { PrepareBuilder(); result.listBabContent_.Add(values); return this; }
    }
  }

  public sealed partial class BadNotifyUser : pb::GeneratedMessage<BadNotifyUser, BadNotifyUser.Builder> {
    /// <summary>
    /// A user id with a DisplayName. Both are optional, and the name reads empty when unset.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<BadNotifyUser, Builder> InternalFieldAccessors { get { return ingame.internal__static_BadNotifyUser__FieldAccessorTable; } }
    private bool hasUserId; private int userId_;
    public bool HasUserId { get { return hasUserId; } }
    public int UserId { get { return userId_; } }
    private bool hasDisplayName; private string displayName_ = "";
    public bool HasDisplayName { get { return hasDisplayName; } }
    public string DisplayName { get { return displayName_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<BadNotifyUser, Builder> {
      public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
      public Builder SetDisplayName(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDisplayName = true; result.displayName_ = value; return this; }
    }
  }

  public sealed partial class BadNotifyContent : pb::GeneratedMessage<BadNotifyContent, BadNotifyContent.Builder> {
    /// <summary>
    /// A single optional BadContent string, defaulting to empty.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<BadNotifyContent, Builder> InternalFieldAccessors { get { return ingame.internal__static_BadNotifyContent__FieldAccessorTable; } }
    private bool hasBadContent; private string badContent_ = "";
    public bool HasBadContent { get { return hasBadContent; } }
    public string BadContent { get { return badContent_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<BadNotifyContent, Builder> {
      public Builder SetBadContent(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBadContent = true; result.badContent_ = value; return this; }
    }
  }

  public sealed partial class AutoStartNewGameMessage : pb::GeneratedMessage<AutoStartNewGameMessage, AutoStartNewGameMessage.Builder> {
    /// <summary>
    /// An int TimeStartGame. Unset, it reads 0, so HasTimeStartGame separates an omitted time from
    /// an explicit 0.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<AutoStartNewGameMessage, Builder> InternalFieldAccessors { get { return ingame.internal__static_AutoStartNewGameMessage__FieldAccessorTable; } }
    private bool hasTimeStartGame; private int timeStartGame_;
    public bool HasTimeStartGame { get { return hasTimeStartGame; } }
    public int TimeStartGame { get { return timeStartGame_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<AutoStartNewGameMessage, Builder> {
      public Builder SetTimeStartGame(int value) { PrepareBuilder(); result.hasTimeStartGame = true; result.timeStartGame_ = value; return this; }
    }
  }

  public sealed partial class SearchRoomMessage : pb::GeneratedMessage<SearchRoomMessage, SearchRoomMessage.Builder> {
    /// <summary>
    /// Search criteria: game id, channel level, int money and room id. Each is optional, so a
    /// sender may fill only some of them.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<SearchRoomMessage, Builder> InternalFieldAccessors { get { return ingame.internal__static_SearchRoomMessage__FieldAccessorTable; } }
    private bool hasGameId; private int gameId_;
    public bool HasGameId { get { return hasGameId; } }
    public int GameId { get { return gameId_; } }
    private bool hasChannelLevel; private int channelLevel_;
    public bool HasChannelLevel { get { return hasChannelLevel; } }
    public int ChannelLevel { get { return channelLevel_; } }
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    private bool hasRoomId; private int roomId_;
    public bool HasRoomId { get { return hasRoomId; } }
    public int RoomId { get { return roomId_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<SearchRoomMessage, Builder> {
      public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
      public Builder SetChannelLevel(int value) { PrepareBuilder(); result.hasChannelLevel = true; result.channelLevel_ = value; return this; }
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
      public Builder SetRoomId(int value) { PrepareBuilder(); result.hasRoomId = true; result.roomId_ = value; return this; }
    }
  }

  public sealed partial class CreateRoomMessage : pb::GeneratedMessage<CreateRoomMessage, CreateRoomMessage.Builder> {
    /// <summary>
    /// The same GameId, ChannelLevel and Money fields as SearchRoomMessage, without RoomId. Values
    /// set on one builder can be passed to the other's setters unchanged.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<CreateRoomMessage, Builder> InternalFieldAccessors { get { return ingame.internal__static_CreateRoomMessage__FieldAccessorTable; } }
    private bool hasGameId; private int gameId_;
    public bool HasGameId { get { return hasGameId; } }
    public int GameId { get { return gameId_; } }
    private bool hasChannelLevel; private int channelLevel_;
    public bool HasChannelLevel { get { return hasChannelLevel; } }
    public int ChannelLevel { get { return channelLevel_; } }
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CreateRoomMessage, Builder> {
      public Builder SetGameId(int value) { PrepareBuilder(); result.hasGameId = true; result.gameId_ = value; return this; }
      public Builder SetChannelLevel(int value) { PrepareBuilder(); result.hasChannelLevel = true; result.channelLevel_ = value; return this; }
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    }
  }

  public sealed partial class PlayDealerMessage : pb::GeneratedMessage<PlayDealerMessage, PlayDealerMessage.Builder> {
    /// <summary>
    /// A single int Money. A long balance must be narrowed by the caller before it fits.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<PlayDealerMessage, Builder> InternalFieldAccessors { get { return ingame.internal__static_PlayDealerMessage__FieldAccessorTable; } }
    private bool hasMoney; private int money_;
    public bool HasMoney { get { return hasMoney; } }
    public int Money { get { return money_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<PlayDealerMessage, Builder> {
      public Builder SetMoney(int value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    }
  }

  public sealed partial class GetListRoomMsg : pb::GeneratedMessage<GetListRoomMsg, GetListRoomMsg.Builder> {
    /// <summary>
    /// A room-list query or reply with a game id, a long MoneyRequired, a solo flag, a sort mode
    /// and a repeated list of channels.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<GetListRoomMsg, Builder> InternalFieldAccessors { get { return ingame.internal__static_GetListRoomMsg__FieldAccessorTable; } }
    private bool hasGameid; private int gameid_;
    public bool HasGameid { get { return hasGameid; } }
    public int Gameid { get { return gameid_; } }
    /// <summary>
    /// MoneyRequired is a long, while the channels' BetMoney values are ints. Comparing them widens
    /// the int with no loss.
    /// </summary>
    private bool hasMoneyRequired; private long moneyRequired_;
    public bool HasMoneyRequired { get { return hasMoneyRequired; } }
    public long MoneyRequired { get { return moneyRequired_; } }
    private bool hasIsSolo; private bool isSolo_;
    public bool HasIsSolo { get { return hasIsSolo; } }
    public bool IsSolo { get { return isSolo_; } }
    /// <summary>
    /// sortMode_ starts at SortMode.SM_ALL, so an unset SortMode reads SM_ALL, and HasSortMode
    /// shows whether it was chosen.
    /// </summary>
    private bool hasSortMode; private global::com.velretor.nplay.proto.SortMode sortMode_ = global::com.velretor.nplay.proto.SortMode.SM_ALL;
    public bool HasSortMode { get { return hasSortMode; } }
    public global::com.velretor.nplay.proto.SortMode SortMode { get { return sortMode_; } }
    private pbc::PopsicleList<ListRoomChannel> channels_ = new pbc::PopsicleList<ListRoomChannel>();
    public scg::IList<ListRoomChannel> ChannelsList { get { return pbc::Lists.AsReadOnly(channels_); } }
    public int ChannelsCount { get { return channels_.Count; } }
    /// <summary>
    /// Indexes 0 to ChannelsCount - 1 are valid.
    /// </summary>
    public ListRoomChannel GetChannels(int index) { return channels_[index]; }
    public sealed partial class Builder : pb::GeneratedBuilder<GetListRoomMsg, Builder> {
      public Builder SetGameid(int value) { PrepareBuilder(); result.hasGameid = true; result.gameid_ = value; return this; }
      public Builder SetMoneyRequired(long value) { PrepareBuilder(); result.hasMoneyRequired = true; result.moneyRequired_ = value; return this; }
      public Builder SetIsSolo(bool value) { PrepareBuilder(); result.hasIsSolo = true; result.isSolo_ = value; return this; }
      /// <summary>
      /// Any SortMode value is stored without a check and marks the field present.
      /// </summary>
      public Builder SetSortMode(global::com.velretor.nplay.proto.SortMode value) { PrepareBuilder(); result.hasSortMode = true; result.sortMode_ = value; return this; }
      public Builder AddChannels(ListRoomChannel value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.channels_.Add(value); return this; }
      public Builder AddChannels(ListRoomChannel.Builder builderForValue) { PrepareBuilder(); result.channels_.Add(builderForValue.Build()); return this; }
      /// <summary>
      /// Appends after the existing channels, so a list rebuilt in a reused builder keeps the
      /// earlier entries.
      /// </summary>
      public Builder AddRangeChannels(scg::IEnumerable<ListRoomChannel> values) { PrepareBuilder(); result.channels_.Add(values); return this; }
    }
  }

  public sealed partial class ListRoomChannel : pb::GeneratedMessage<ListRoomChannel, ListRoomChannel.Builder> {
    /// <summary>
    /// One channel entry: an int BetMoney, an int Ccu and a jackpot flag, each optional.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ListRoomChannel, Builder> InternalFieldAccessors { get { return ingame.internal__static_ListRoomChannel__FieldAccessorTable; } }
    private bool hasBetMoney; private int betMoney_;
    public bool HasBetMoney { get { return hasBetMoney; } }
    public int BetMoney { get { return betMoney_; } }
    private bool hasCcu; private int ccu_;
    public bool HasCcu { get { return hasCcu; } }
    public int Ccu { get { return ccu_; } }
    private bool hasIsJackpot; private bool isJackpot_;
    public bool HasIsJackpot { get { return hasIsJackpot; } }
    public bool IsJackpot { get { return isJackpot_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<ListRoomChannel, Builder> {
      public Builder SetBetMoney(int value) { PrepareBuilder(); result.hasBetMoney = true; result.betMoney_ = value; return this; }
      public Builder SetCcu(int value) { PrepareBuilder(); result.hasCcu = true; result.ccu_ = value; return this; }
      public Builder SetIsJackpot(bool value) { PrepareBuilder(); result.hasIsJackpot = true; result.isJackpot_ = value; return this; }
    }
  }

  public sealed partial class JoinRoomMsgV2 : pb::GeneratedMessage<JoinRoomMsgV2, JoinRoomMsgV2.Builder> {
    /// <summary>
    /// A single int BetMoney, the same type as ListRoomChannel.BetMoney, so a value picked from
    /// that list passes straight to SetBetMoney.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<JoinRoomMsgV2, Builder> InternalFieldAccessors { get { return ingame.internal__static_JoinRoomMsgV2__FieldAccessorTable; } }
    private bool hasBetMoney; private int betMoney_;
    public bool HasBetMoney { get { return hasBetMoney; } }
    public int BetMoney { get { return betMoney_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<JoinRoomMsgV2, Builder> {
      public Builder SetBetMoney(int value) { PrepareBuilder(); result.hasBetMoney = true; result.betMoney_ = value; return this; }
    }
  }
}

#endregion Designer generated code
