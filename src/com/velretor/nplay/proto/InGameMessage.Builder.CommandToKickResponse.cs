/*
 * Builds up an InGameMessage one field at a time. Each mutator writes a presence flag and a
 * backing field on the shared result object, and each Has property reads its flag back. Two scalar
 * fields, a command enum and an integer user id, can be set and cleared. Each nested message field
 * can take a finished message, a builder that is built on the spot, or a merge into whatever is
 * already stored. Mutators run in the same order: a null check where the argument is a reference,
 * then PrepareBuilder, then the flag and value writes; every one returns the builder so calls can
 * be chained.
 */
namespace com.velretor.nplay.proto {

  using pb = global::Google.ProtocolBuffers;

  public sealed partial class InGameMessage : pb::GeneratedMessage<InGameMessage, InGameMessage.Builder> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<InGameMessage, Builder> {
      /// <summary>
      /// True after SetCommand or the Command setter and false after ClearCommand, so it tells an
      /// explicitly chosen command apart from the value a clear leaves behind.
      /// </summary>
      public bool HasCommand {
        get { return result.hasCommand; }
      }
      /// <summary>
      /// Reads through result's property rather than command_, so it returns whatever that property
      /// yields even while HasCommand is false; assigning here goes through SetCommand.
      /// </summary>
      public global::com.velretor.nplay.proto.InGameCommand Command {
        get { return result.Command; }
        set { SetCommand(value); }
      }
      /// <summary>
      /// No null check because the enum is a value type. Setting GET_LIST_GAME still marks the
      /// field present, unlike ClearCommand, which stores that same value with the flag off.
      /// </summary>
      public Builder SetCommand(global::com.velretor.nplay.proto.InGameCommand value) {
        // PrepareBuilder runs before any write to result, so whatever preparation it does happens
        // before the flag and value change; a new mutator should keep this order.
        PrepareBuilder();
        result.hasCommand = true;
        result.command_ = value;
        return this;
      }
      public Builder ClearCommand() {
        PrepareBuilder();
        result.hasCommand = false;
        // Example: after SetCommand(x).ClearCommand(), HasCommand is false and command_ holds
        // GET_LIST_GAME, so callers must test HasCommand rather than compare values to learn
        // whether a command was given.
        result.command_ = global::com.velretor.nplay.proto.InGameCommand.GET_LIST_GAME;
        return this;
      }
      
      /// <summary>
      /// Separates an explicit user id of 0 from an unset one, since ClearUserID also leaves 0 in
      /// userID_.
      /// </summary>
      public bool HasUserID {
        get { return result.hasUserID; }
      }
      /// <summary>
      /// The setter goes through SetUserID, so assigning marks the field present; any int,
      /// including 0 or a negative, is stored without a range check.
      /// </summary>
      public int UserID {
        get { return result.UserID; }
        set { SetUserID(value); }
      }
      public Builder SetUserID(int value) {
        PrepareBuilder();
        result.hasUserID = true;
        result.userID_ = value;
        return this;
      }
      public Builder ClearUserID() {
        PrepareBuilder();
        result.hasUserID = false;
        // Example: SetUserID(0) gives HasUserID true while ClearUserID gives false, with the same
        // stored 0.
        result.userID_ = 0;
        return this;
      }
      
      /// <summary>
      /// ClearJoinBoardRequest drops this flag and nulls the field together, so a false here goes
      /// with a null joinBoardRequest_.
      /// </summary>
      public bool HasJoinBoardRequest {
        get { return result.hasJoinBoardRequest; }
      }
      /// <summary>
      /// Assigning null here reaches SetJoinBoardRequest and throws there; use
      /// ClearJoinBoardRequest to remove the field.
      /// </summary>
      public global::com.velretor.nplay.proto.JoinBoardRequest JoinBoardRequest {
        get { return result.JoinBoardRequest; }
        set { SetJoinBoardRequest(value); }
      }
      public Builder SetJoinBoardRequest(global::com.velretor.nplay.proto.JoinBoardRequest value) {
        // The null check comes before PrepareBuilder, so a null argument throws while the flag and
        // field keep their previous state.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJoinBoardRequest = true;
        // Stores the given message object and replaces any earlier value outright; nothing from
        // the previous joinBoardRequest_ is kept, unlike with MergeJoinBoardRequest.
        result.joinBoardRequest_ = value;
        return this;
      }
      /// <summary>
      /// Overload for callers holding a builder; the stored value is the message returned by a
      /// single Build call on it.
      /// </summary>
      public Builder SetJoinBoardRequest(global::com.velretor.nplay.proto.JoinBoardRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJoinBoardRequest = true;
        // This overload uses Build, while the merge path uses BuildPartial. In this library Build
        // rejects a message whose required fields are missing, so this overload can throw where a
        // merge would not.
        result.joinBoardRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the stored request instead of replacing it. Standard protobuf merge
      /// rules apply: singular fields set in value overwrite, repeated fields append, and nested
      /// messages merge recursively.
      /// </summary>
      public Builder MergeJoinBoardRequest(global::com.velretor.nplay.proto.JoinBoardRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A merge needs both a present flag and a stored value that differs from the shared
        // DefaultInstance by this != comparison; otherwise nothing is worth keeping and value is
        // taken as is.
        if (result.hasJoinBoardRequest &&
            result.joinBoardRequest_ != global::com.velretor.nplay.proto.JoinBoardRequest.DefaultInstance) {
            // Builds a fresh message from the stored one plus value. Example: the stored request
            // has only field a = 1 and value has only b = 2, so the result carries a = 1 and b =
            // 2.
            result.joinBoardRequest_ = global::com.velretor.nplay.proto.JoinBoardRequest.CreateBuilder(result.joinBoardRequest_).MergeFrom(value).BuildPartial();
        } else {
          // Taken when the field is absent or holds DefaultInstance, such as on the first merge
          // into a new builder; value is stored directly, just as SetJoinBoardRequest would store
          // it.
          result.joinBoardRequest_ = value;
        }
        // Runs after either branch, so a merge always leaves the field marked present, even when
        // value has no fields set.
        result.hasJoinBoardRequest = true;
        return this;
      }
      public Builder ClearJoinBoardRequest() {
        PrepareBuilder();
        result.hasJoinBoardRequest = false;
        // Writes null rather than DefaultInstance back; Has reports the flag, not the field.
        result.joinBoardRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// True after either Set overload or a merge of the join response, and false after its Clear.
      /// </summary>
      public bool HasJoinBoardResponse {
        get { return result.hasJoinBoardResponse; }
      }
      public global::com.velretor.nplay.proto.JoinBoardResponse JoinBoardResponse {
        get { return result.JoinBoardResponse; }
        set { SetJoinBoardResponse(value); }
      }
      public Builder SetJoinBoardResponse(global::com.velretor.nplay.proto.JoinBoardResponse value) {
        // Every mutator that takes a message or builder rejects null before it touches result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJoinBoardResponse = true;
        result.joinBoardResponse_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder once and stores the message that results.
      /// </summary>
      public Builder SetJoinBoardResponse(global::com.velretor.nplay.proto.JoinBoardResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJoinBoardResponse = true;
        result.joinBoardResponse_ = builderForValue.Build();
        return this;
      }
      public Builder MergeJoinBoardResponse(global::com.velretor.nplay.proto.JoinBoardResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a stored, non-default response; an absent field or DefaultInstance is
        // simply replaced by value.
        if (result.hasJoinBoardResponse &&
            result.joinBoardResponse_ != global::com.velretor.nplay.proto.JoinBoardResponse.DefaultInstance) {
            // For a singular field set in both messages, value's setting wins. Example: stored x =
            // 3 and value x = 5 give x = 5.
            result.joinBoardResponse_ = global::com.velretor.nplay.proto.JoinBoardResponse.CreateBuilder(result.joinBoardResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.joinBoardResponse_ = value;
        }
        result.hasJoinBoardResponse = true;
        return this;
      }
      public Builder ClearJoinBoardResponse() {
        PrepareBuilder();
        result.hasJoinBoardResponse = false;
        // After this, HasJoinBoardResponse is false; clearing a field that is already clear only
        // rewrites the same state.
        result.joinBoardResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Kept separately from HasCommand even though the command enum has a GET_LIST_GAME value;
      /// nothing here links the two, so setting one never sets the other.
      /// </summary>
      public bool HasGetGameList {
        get { return result.hasGetGameList; }
      }
      public global::com.velretor.nplay.proto.GetGameList GetGameList {
        get { return result.GetGameList; }
        set { SetGetGameList(value); }
      }
      /// <summary>
      /// Plain replacement: any earlier getGameList_ is discarded.
      /// </summary>
      public Builder SetGetGameList(global::com.velretor.nplay.proto.GetGameList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGetGameList = true;
        result.getGameList_ = value;
        return this;
      }
      public Builder SetGetGameList(global::com.velretor.nplay.proto.GetGameList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGetGameList = true;
        result.getGameList_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Unlike SetGetGameList, a second call keeps fields from the first. Example: two merges that
      /// each set a different field give a message with both.
      /// </summary>
      public Builder MergeGetGameList(global::com.velretor.nplay.proto.GetGameList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGetGameList &&
            result.getGameList_ != global::com.velretor.nplay.proto.GetGameList.DefaultInstance) {
            // Repeated fields present in both messages are concatenated, with the stored elements
            // first and then value's.
            result.getGameList_ = global::com.velretor.nplay.proto.GetGameList.CreateBuilder(result.getGameList_).MergeFrom(value).BuildPartial();
        } else {
          result.getGameList_ = value;
        }
        result.hasGetGameList = true;
        return this;
      }
      public Builder ClearGetGameList() {
        PrepareBuilder();
        result.hasGetGameList = false;
        // Nulls the field so a later merge takes its else branch and stores the next value
        // directly.
        result.getGameList_ = null;
        return this;
      }
      
      /// <summary>
      /// Has properties only read flags and never change the builder.
      /// </summary>
      public bool HasGameChannelList {
        get { return result.hasGameChannelList; }
      }
      public global::com.velretor.nplay.proto.GameChannelList GameChannelList {
        get { return result.GameChannelList; }
        set { SetGameChannelList(value); }
      }
      /// <summary>
      /// Returning this lets calls chain; for example, SetGameChannelList(a).SetUserID(7) sets both
      /// fields on the same result.
      /// </summary>
      public Builder SetGameChannelList(global::com.velretor.nplay.proto.GameChannelList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGameChannelList = true;
        result.gameChannelList_ = value;
        return this;
      }
      public Builder SetGameChannelList(global::com.velretor.nplay.proto.GameChannelList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGameChannelList = true;
        // The message produced by Build is stored, not the builder itself.
        result.gameChannelList_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGameChannelList(global::com.velretor.nplay.proto.GameChannelList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Because of the DefaultInstance comparison, a stored DefaultInstance is treated like an
        // absent field: value replaces it instead of being merged into it.
        if (result.hasGameChannelList &&
            result.gameChannelList_ != global::com.velretor.nplay.proto.GameChannelList.DefaultInstance) {
            result.gameChannelList_ = global::com.velretor.nplay.proto.GameChannelList.CreateBuilder(result.gameChannelList_).MergeFrom(value).BuildPartial();
        } else {
          result.gameChannelList_ = value;
        }
        result.hasGameChannelList = true;
        return this;
      }
      public Builder ClearGameChannelList() {
        PrepareBuilder();
        result.hasGameChannelList = false;
        result.gameChannelList_ = null;
        return this;
      }
      
      /// <summary>
      /// Check this before trusting GameRoomListRequest, because the getter returns a value whether
      /// or not the field was set.
      /// </summary>
      public bool HasGameRoomListRequest {
        get { return result.hasGameRoomListRequest; }
      }
      /// <summary>
      /// Reads through result's property instead of gameRoomListRequest_, so what it returns for an
      /// unset field is whatever that property gives.
      /// </summary>
      public global::com.velretor.nplay.proto.GameRoomListRequest GameRoomListRequest {
        get { return result.GameRoomListRequest; }
        set { SetGameRoomListRequest(value); }
      }
      public Builder SetGameRoomListRequest(global::com.velretor.nplay.proto.GameRoomListRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGameRoomListRequest = true;
        result.gameRoomListRequest_ = value;
        return this;
      }
      public Builder SetGameRoomListRequest(global::com.velretor.nplay.proto.GameRoomListRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGameRoomListRequest = true;
        result.gameRoomListRequest_ = builderForValue.Build();
        return this;
      }
      public Builder MergeGameRoomListRequest(global::com.velretor.nplay.proto.GameRoomListRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGameRoomListRequest &&
            result.gameRoomListRequest_ != global::com.velretor.nplay.proto.GameRoomListRequest.DefaultInstance) {
            // BuildPartial skips the required-field check, so this path never fails because of
            // missing required fields and the merged request may still lack them.
            result.gameRoomListRequest_ = global::com.velretor.nplay.proto.GameRoomListRequest.CreateBuilder(result.gameRoomListRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.gameRoomListRequest_ = value;
        }
        result.hasGameRoomListRequest = true;
        return this;
      }
      public Builder ClearGameRoomListRequest() {
        PrepareBuilder();
        result.hasGameRoomListRequest = false;
        // Sets both the flag and the field, so the builder holds no stale request after a clear.
        result.gameRoomListRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// True once the room list response has been stored by either Set overload or merged.
      /// </summary>
      public bool HasGameRoomListResponse {
        get { return result.hasGameRoomListResponse; }
      }
      public global::com.velretor.nplay.proto.GameRoomListResponse GameRoomListResponse {
        get { return result.GameRoomListResponse; }
        set { SetGameRoomListResponse(value); }
      }
      /// <summary>
      /// The same message object is stored without a merge; a second call simply replaces the
      /// first.
      /// </summary>
      public Builder SetGameRoomListResponse(global::com.velretor.nplay.proto.GameRoomListResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGameRoomListResponse = true;
        result.gameRoomListResponse_ = value;
        return this;
      }
      public Builder SetGameRoomListResponse(global::com.velretor.nplay.proto.GameRoomListResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasGameRoomListResponse = true;
        result.gameRoomListResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging leaves both inputs unaltered: the stored response is read into a new builder and a
      /// new message is written back.
      /// </summary>
      public Builder MergeGameRoomListResponse(global::com.velretor.nplay.proto.GameRoomListResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasGameRoomListResponse &&
            result.gameRoomListResponse_ != global::com.velretor.nplay.proto.GameRoomListResponse.DefaultInstance) {
            result.gameRoomListResponse_ = global::com.velretor.nplay.proto.GameRoomListResponse.CreateBuilder(result.gameRoomListResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.gameRoomListResponse_ = value;
        }
        result.hasGameRoomListResponse = true;
        return this;
      }
      public Builder ClearGameRoomListResponse() {
        PrepareBuilder();
        result.hasGameRoomListResponse = false;
        result.gameRoomListResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports only this field's flag; other fields set on the builder do not affect it.
      /// </summary>
      public bool HasUpdateUserInRoom {
        get { return result.hasUpdateUserInRoom; }
      }
      public global::com.velretor.nplay.proto.UpdateUserInRoom UpdateUserInRoom {
        get { return result.UpdateUserInRoom; }
        set { SetUpdateUserInRoom(value); }
      }
      /// <summary>
      /// Assigning through the UpdateUserInRoom property reaches this method as well, so its null
      /// check covers both routes.
      /// </summary>
      public Builder SetUpdateUserInRoom(global::com.velretor.nplay.proto.UpdateUserInRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateUserInRoom = true;
        result.updateUserInRoom_ = value;
        return this;
      }
      public Builder SetUpdateUserInRoom(global::com.velretor.nplay.proto.UpdateUserInRoom.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateUserInRoom = true;
        result.updateUserInRoom_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge order matters: the stored message is the base and value is applied on top, so
      /// value's singular fields take precedence.
      /// </summary>
      public Builder MergeUpdateUserInRoom(global::com.velretor.nplay.proto.UpdateUserInRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdateUserInRoom &&
            result.updateUserInRoom_ != global::com.velretor.nplay.proto.UpdateUserInRoom.DefaultInstance) {
            // Example: stored user fields {a = 1, b = 2} merged with value {b = 9} give {a = 1, b
            // = 9}.
            result.updateUserInRoom_ = global::com.velretor.nplay.proto.UpdateUserInRoom.CreateBuilder(result.updateUserInRoom_).MergeFrom(value).BuildPartial();
        } else {
          result.updateUserInRoom_ = value;
        }
        result.hasUpdateUserInRoom = true;
        return this;
      }
      /// <summary>
      /// After this, MergeUpdateUserInRoom stores its next argument directly instead of merging.
      /// </summary>
      public Builder ClearUpdateUserInRoom() {
        PrepareBuilder();
        result.hasUpdateUserInRoom = false;
        result.updateUserInRoom_ = null;
        return this;
      }
      
      /// <summary>
      /// True after any Set or Merge of the leave-room response; false at the start and after
      /// ClearLeaveRoomResponse.
      /// </summary>
      public bool HasLeaveRoomResponse {
        get { return result.hasLeaveRoomResponse; }
      }
      public global::com.velretor.nplay.proto.LeaveRoomResponse LeaveRoomResponse {
        get { return result.LeaveRoomResponse; }
        set { SetLeaveRoomResponse(value); }
      }
      public Builder SetLeaveRoomResponse(global::com.velretor.nplay.proto.LeaveRoomResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLeaveRoomResponse = true;
        result.leaveRoomResponse_ = value;
        return this;
      }
      /// <summary>
      /// Use this overload when only a builder is at hand; it builds the message before storing it.
      /// </summary>
      public Builder SetLeaveRoomResponse(global::com.velretor.nplay.proto.LeaveRoomResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLeaveRoomResponse = true;
        result.leaveRoomResponse_ = builderForValue.Build();
        return this;
      }
      public Builder MergeLeaveRoomResponse(global::com.velretor.nplay.proto.LeaveRoomResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An absent field or one holding DefaultInstance skips the merge and takes value directly.
        if (result.hasLeaveRoomResponse &&
            result.leaveRoomResponse_ != global::com.velretor.nplay.proto.LeaveRoomResponse.DefaultInstance) {
            result.leaveRoomResponse_ = global::com.velretor.nplay.proto.LeaveRoomResponse.CreateBuilder(result.leaveRoomResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.leaveRoomResponse_ = value;
        }
        result.hasLeaveRoomResponse = true;
        return this;
      }
      public Builder ClearLeaveRoomResponse() {
        PrepareBuilder();
        result.hasLeaveRoomResponse = false;
        result.leaveRoomResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// SetMoneyRequest is the property that holds this field, while SetSetMoneyRequest is its
      /// setter method; the two are easy to confuse.
      /// </summary>
      public bool HasSetMoneyRequest {
        get { return result.hasSetMoneyRequest; }
      }
      /// <summary>
      /// The setter delegates to SetSetMoneyRequest, so assigning null throws just as calling the
      /// method would.
      /// </summary>
      public global::com.velretor.nplay.proto.SetMoneyRequest SetMoneyRequest {
        get { return result.SetMoneyRequest; }
        set { SetSetMoneyRequest(value); }
      }
      /// <summary>
      /// Replaces any stored request wholesale; use MergeSetMoneyRequest to keep fields already
      /// present.
      /// </summary>
      public Builder SetSetMoneyRequest(global::com.velretor.nplay.proto.SetMoneyRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetMoneyRequest = true;
        result.setMoneyRequest_ = value;
        return this;
      }
      public Builder SetSetMoneyRequest(global::com.velretor.nplay.proto.SetMoneyRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetMoneyRequest = true;
        result.setMoneyRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A first merge into an empty builder behaves like SetSetMoneyRequest; later merges combine
      /// with what is stored.
      /// </summary>
      public Builder MergeSetMoneyRequest(global::com.velretor.nplay.proto.SetMoneyRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetMoneyRequest &&
            result.setMoneyRequest_ != global::com.velretor.nplay.proto.SetMoneyRequest.DefaultInstance) {
            result.setMoneyRequest_ = global::com.velretor.nplay.proto.SetMoneyRequest.CreateBuilder(result.setMoneyRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.setMoneyRequest_ = value;
        }
        result.hasSetMoneyRequest = true;
        return this;
      }
      /// <summary>
      /// Leaves the flag false and the field null, the same state as a builder on which this field
      /// was never touched.
      /// </summary>
      public Builder ClearSetMoneyRequest() {
        PrepareBuilder();
        result.hasSetMoneyRequest = false;
        result.setMoneyRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Like the other Has properties, this reports a flag that only the mutators of this field
      /// change.
      /// </summary>
      public bool HasSetMoneyResponse {
        get { return result.hasSetMoneyResponse; }
      }
      public global::com.velretor.nplay.proto.SetMoneyResponse SetMoneyResponse {
        get { return result.SetMoneyResponse; }
        set { SetSetMoneyResponse(value); }
      }
      /// <summary>
      /// The null check guards against storing null while marking the field present.
      /// </summary>
      public Builder SetSetMoneyResponse(global::com.velretor.nplay.proto.SetMoneyResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetMoneyResponse = true;
        result.setMoneyResponse_ = value;
        return this;
      }
      public Builder SetSetMoneyResponse(global::com.velretor.nplay.proto.SetMoneyResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetMoneyResponse = true;
        result.setMoneyResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same rule as the other merges: merge into a stored, non-default message,
      /// otherwise take value as is.
      /// </summary>
      public Builder MergeSetMoneyResponse(global::com.velretor.nplay.proto.SetMoneyResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetMoneyResponse &&
            result.setMoneyResponse_ != global::com.velretor.nplay.proto.SetMoneyResponse.DefaultInstance) {
            result.setMoneyResponse_ = global::com.velretor.nplay.proto.SetMoneyResponse.CreateBuilder(result.setMoneyResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.setMoneyResponse_ = value;
        }
        result.hasSetMoneyResponse = true;
        return this;
      }
      public Builder ClearSetMoneyResponse() {
        PrepareBuilder();
        result.hasSetMoneyResponse = false;
        // Nulling the field after dropping the flag means a later Merge starts fresh from value.
        result.setMoneyResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// SetGameTypeRequest is the property holding this field and SetSetGameTypeRequest is its
      /// setter method.
      /// </summary>
      public bool HasSetGameTypeRequest {
        get { return result.hasSetGameTypeRequest; }
      }
      public global::com.velretor.nplay.proto.SetGameTypeRequest SetGameTypeRequest {
        get { return result.SetGameTypeRequest; }
        set { SetSetGameTypeRequest(value); }
      }
      /// <summary>
      /// Replaces the stored request outright and marks it present.
      /// </summary>
      public Builder SetSetGameTypeRequest(global::com.velretor.nplay.proto.SetGameTypeRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetGameTypeRequest = true;
        result.setGameTypeRequest_ = value;
        return this;
      }
      public Builder SetSetGameTypeRequest(global::com.velretor.nplay.proto.SetGameTypeRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetGameTypeRequest = true;
        result.setGameTypeRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Fields already set in the stored request survive unless value sets them too.
      /// </summary>
      public Builder MergeSetGameTypeRequest(global::com.velretor.nplay.proto.SetGameTypeRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetGameTypeRequest &&
            result.setGameTypeRequest_ != global::com.velretor.nplay.proto.SetGameTypeRequest.DefaultInstance) {
            result.setGameTypeRequest_ = global::com.velretor.nplay.proto.SetGameTypeRequest.CreateBuilder(result.setGameTypeRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.setGameTypeRequest_ = value;
        }
        result.hasSetGameTypeRequest = true;
        return this;
      }
      /// <summary>
      /// Clearing does not touch any other field on result.
      /// </summary>
      public Builder ClearSetGameTypeRequest() {
        PrepareBuilder();
        result.hasSetGameTypeRequest = false;
        result.setGameTypeRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports whether the game-type response was set or merged into this builder.
      /// </summary>
      public bool HasSetGameTypeResponse {
        get { return result.hasSetGameTypeResponse; }
      }
      public global::com.velretor.nplay.proto.SetGameTypeResponse SetGameTypeResponse {
        get { return result.SetGameTypeResponse; }
        set { SetSetGameTypeResponse(value); }
      }
      public Builder SetSetGameTypeResponse(global::com.velretor.nplay.proto.SetGameTypeResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetGameTypeResponse = true;
        result.setGameTypeResponse_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder once and stores that message.
      /// </summary>
      public Builder SetSetGameTypeResponse(global::com.velretor.nplay.proto.SetGameTypeResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetGameTypeResponse = true;
        result.setGameTypeResponse_ = builderForValue.Build();
        return this;
      }
      public Builder MergeSetGameTypeResponse(global::com.velretor.nplay.proto.SetGameTypeResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Equality with DefaultInstance is tested by the != operator, so only a stored value that
        // compares unequal to it is merged into.
        if (result.hasSetGameTypeResponse &&
            result.setGameTypeResponse_ != global::com.velretor.nplay.proto.SetGameTypeResponse.DefaultInstance) {
            result.setGameTypeResponse_ = global::com.velretor.nplay.proto.SetGameTypeResponse.CreateBuilder(result.setGameTypeResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.setGameTypeResponse_ = value;
        }
        result.hasSetGameTypeResponse = true;
        return this;
      }
      public Builder ClearSetGameTypeResponse() {
        PrepareBuilder();
        result.hasSetGameTypeResponse = false;
        result.setGameTypeResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// RoomInfor is a nested message field with the same presence rules as the others.
      /// </summary>
      public bool HasRoomInfor {
        get { return result.hasRoomInfor; }
      }
      public global::com.velretor.nplay.proto.RoomInfor RoomInfor {
        get { return result.RoomInfor; }
        set { SetRoomInfor(value); }
      }
      /// <summary>
      /// Stores value directly; any earlier room info is discarded rather than combined.
      /// </summary>
      public Builder SetRoomInfor(global::com.velretor.nplay.proto.RoomInfor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoomInfor = true;
        result.roomInfor_ = value;
        return this;
      }
      public Builder SetRoomInfor(global::com.velretor.nplay.proto.RoomInfor.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRoomInfor = true;
        result.roomInfor_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Useful for adding to room info piece by piece: each call folds value's set fields into the
      /// stored message.
      /// </summary>
      public Builder MergeRoomInfor(global::com.velretor.nplay.proto.RoomInfor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRoomInfor &&
            result.roomInfor_ != global::com.velretor.nplay.proto.RoomInfor.DefaultInstance) {
            result.roomInfor_ = global::com.velretor.nplay.proto.RoomInfor.CreateBuilder(result.roomInfor_).MergeFrom(value).BuildPartial();
        } else {
          result.roomInfor_ = value;
        }
        result.hasRoomInfor = true;
        return this;
      }
      /// <summary>
      /// Leaves HasRoomInfor false and roomInfor_ null.
      /// </summary>
      public Builder ClearRoomInfor() {
        PrepareBuilder();
        result.hasRoomInfor = false;
        result.roomInfor_ = null;
        return this;
      }
      
      /// <summary>
      /// True after SetKickRequest or MergeKickRequest; false after ClearKickRequest.
      /// </summary>
      public bool HasKickRequest {
        get { return result.hasKickRequest; }
      }
      public global::com.velretor.nplay.proto.KickRequest KickRequest {
        get { return result.KickRequest; }
        set { SetKickRequest(value); }
      }
      /// <summary>
      /// Throws on null before PrepareBuilder, so a rejected call leaves the kick request as it
      /// was.
      /// </summary>
      public Builder SetKickRequest(global::com.velretor.nplay.proto.KickRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasKickRequest = true;
        result.kickRequest_ = value;
        return this;
      }
      /// <summary>
      /// Checks builderForValue for null and stores what its Build returns.
      /// </summary>
      public Builder SetKickRequest(global::com.velretor.nplay.proto.KickRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasKickRequest = true;
        result.kickRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the stored kick request when one is present and non-default; otherwise value
      /// becomes the stored request.
      /// </summary>
      public Builder MergeKickRequest(global::com.velretor.nplay.proto.KickRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasKickRequest &&
            result.kickRequest_ != global::com.velretor.nplay.proto.KickRequest.DefaultInstance) {
            // Example: a stored request with a single field set, merged with a value that sets a
            // second field, gives a request with both set.
            result.kickRequest_ = global::com.velretor.nplay.proto.KickRequest.CreateBuilder(result.kickRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.kickRequest_ = value;
        }
        result.hasKickRequest = true;
        return this;
      }
      public Builder ClearKickRequest() {
        PrepareBuilder();
        result.hasKickRequest = false;
        // Drops the reference so the earlier kick request is no longer held by this builder.
        result.kickRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads result.hasKickResponse directly; it reports whether the kick response field is
      /// present and changes nothing.
      /// </summary>
      public bool HasKickResponse {
        get { return result.hasKickResponse; }
      }
    }
    
  }
  
}
