/*
 * Builder mutators for the optional sub-message fields of InGameMessage, each held in the
 * builder's result object as a has-flag plus a value field. For most fields the file gives a Has
 * property that reads the flag, a property whose setter forwards to Set, two Set overloads (a
 * finished message, or a builder built at the call), Merge, and Clear. Every Set and Merge rejects
 * null first, then calls PrepareBuilder before it writes to result, then writes flag and value and
 * returns this so calls chain. Merge folds the new value into one already present, and falls back
 * to plain storing when the field is unset or holds the type's DefaultInstance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region Messages
  public sealed partial class InGameMessage : pb::GeneratedMessage<InGameMessage, InGameMessage.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<InGameMessage, Builder> {
      /// <summary>
      /// The getter reads result.KickResponse, the message's own property, rather than the raw
      /// kickResponse_ field. The setter forwards to SetKickResponse, so assigning through the
      /// property gets the same null check and flag update as calling the method.
      /// </summary>
      public global::com.velretor.nplay.proto.KickResponse KickResponse {
        get { return result.KickResponse; }
        set { SetKickResponse(value); }
      }
      /// <summary>
      /// Replaces whatever the field held before with the given message reference. Nothing is
      /// merged, so a value set earlier is dropped entirely.
      /// </summary>
      public Builder SetKickResponse(global::com.velretor.nplay.proto.KickResponse value) {
        // The null check comes before PrepareBuilder and before any write, so a rejected call
        // leaves result exactly as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Every mutator in this file calls PrepareBuilder before its first write to result. A new
        // mutator added here should keep that order.
        PrepareBuilder();
        // The flag and the value are written as a pair. HasKickResponse-style reads look only at
        // the flag, so a value stored without the flag would not count as present.
        result.hasKickResponse = true;
        result.kickResponse_ = value;
        return this;
      }
      /// <summary>
      /// Overload for callers holding a builder. Build is called here, at Set time, and the
      /// resulting message is stored. Build is the checked form (Merge below uses BuildPartial), so
      /// an incomplete sub-builder can fail at this call and not later.
      /// </summary>
      public Builder SetKickResponse(global::com.velretor.nplay.proto.KickResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasKickResponse = true;
        // Any error from Build is thrown before hasKickResponse is read again, but after it is
        // already set on the line above. Keep that order in mind if you restructure this overload.
        result.kickResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge combines instead of replacing. For example, if the stored value has field a set and
      /// value has field b set, the result carries both a and b. If both set the same singular
      /// field, value's setting wins.
      /// </summary>
      public Builder MergeKickResponse(global::com.velretor.nplay.proto.KickResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions must hold to take the merge path. If the field is unset, or still holds
        // DefaultInstance, there is nothing worth merging into, and value is stored as is, exactly
        // as SetKickResponse would do.
        if (result.hasKickResponse &&
            result.kickResponse_ != global::com.velretor.nplay.proto.KickResponse.DefaultInstance) {
            // A fresh builder is seeded from the current value, value is merged on top, and
            // BuildPartial produces the message. BuildPartial skips the required-field check, so a
            // merge result may still be incomplete.
            result.kickResponse_ = global::com.velretor.nplay.proto.KickResponse.CreateBuilder(result.kickResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.kickResponse_ = value;
        }
        // The flag is set only after the branch because the branch reads the old flag. Setting it
        // earlier would make an unset field look set and send it down the merge path with whatever
        // kickResponse_ held.
        result.hasKickResponse = true;
        return this;
      }
      /// <summary>
      /// Clear resets both halves: the flag goes false and the field is nulled. Reads of the
      /// property afterwards go through result.KickResponse, so what a caller sees for a cleared
      /// field is decided there.
      /// </summary>
      public Builder ClearKickResponse() {
        PrepareBuilder();
        result.hasKickResponse = false;
        result.kickResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads only the flag. A field explicitly set to SetPassRequest.DefaultInstance still
      /// reports true, because SetSetPassRequest raises the flag whatever value it is given.
      /// </summary>
      public bool HasSetPassRequest {
        get { return result.hasSetPassRequest; }
      }
      /// <summary>
      /// Assignment through this property is the same as calling SetSetPassRequest with a message,
      /// so it replaces and never merges.
      /// </summary>
      public global::com.velretor.nplay.proto.SetPassRequest SetPassRequest {
        get { return result.SetPassRequest; }
        set { SetSetPassRequest(value); }
      }
      /// <summary>
      /// Stores the reference directly. Calling it twice keeps only the second value.
      /// </summary>
      public Builder SetSetPassRequest(global::com.velretor.nplay.proto.SetPassRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetPassRequest = true;
        result.setPassRequest_ = value;
        return this;
      }
      /// <summary>
      /// Build runs once, here. The message it returns is what gets stored, and the builder itself
      /// is not kept in result.
      /// </summary>
      public Builder SetSetPassRequest(global::com.velretor.nplay.proto.SetPassRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetPassRequest = true;
        result.setPassRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as for KickResponse. When the stored value is DefaultInstance, value is
      /// stored directly. Merging into an empty message would give value's content anyway, so this
      /// branch only avoids building a new object.
      /// </summary>
      public Builder MergeSetPassRequest(global::com.velretor.nplay.proto.SetPassRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The flag is checked first, so an unset field never reaches the DefaultInstance
        // comparison or the merge.
        if (result.hasSetPassRequest &&
            result.setPassRequest_ != global::com.velretor.nplay.proto.SetPassRequest.DefaultInstance) {
            // Example: the stored request has one field set and value has another. The new message
            // carries both, and the old message is no longer referenced by result.
            result.setPassRequest_ = global::com.velretor.nplay.proto.SetPassRequest.CreateBuilder(result.setPassRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.setPassRequest_ = value;
        }
        // Reached on both paths, so after any Merge call the field always counts as present.
        result.hasSetPassRequest = true;
        return this;
      }
      /// <summary>
      /// After this, HasSetPassRequest is false. A later MergeSetPassRequest takes the plain-store
      /// path, because the flag check fails.
      /// </summary>
      public Builder ClearSetPassRequest() {
        PrepareBuilder();
        result.hasSetPassRequest = false;
        result.setPassRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// True from the first Set or Merge until ClearSetPassResponse. The content of the stored
      /// value plays no part.
      /// </summary>
      public bool HasSetPassResponse {
        get { return result.hasSetPassResponse; }
      }
      /// <summary>
      /// Reads go through result.SetPassResponse and not setPassResponse_, matching every other
      /// property getter in this file.
      /// </summary>
      public global::com.velretor.nplay.proto.SetPassResponse SetPassResponse {
        get { return result.SetPassResponse; }
        set { SetSetPassResponse(value); }
      }
      /// <summary>
      /// Null is refused up front. An empty message must be passed as a real instance, such as
      /// SetPassResponse.DefaultInstance, which does mark the field present.
      /// </summary>
      public Builder SetSetPassResponse(global::com.velretor.nplay.proto.SetPassResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetPassResponse = true;
        result.setPassResponse_ = value;
        return this;
      }
      /// <summary>
      /// Takes a builder, builds it immediately and stores the built message. Later calls on
      /// builderForValue are not read by this method.
      /// </summary>
      public Builder SetSetPassResponse(global::com.velretor.nplay.proto.SetPassResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetPassResponse = true;
        result.setPassResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the stored response when one is present and not DefaultInstance.
      /// Otherwise it behaves like SetSetPassResponse.
      /// </summary>
      public Builder MergeSetPassResponse(global::com.velretor.nplay.proto.SetPassResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetPassResponse &&
            result.setPassResponse_ != global::com.velretor.nplay.proto.SetPassResponse.DefaultInstance) {
            // The merge result is built with BuildPartial, so it is stored even if required fields
            // are still missing.
            result.setPassResponse_ = global::com.velretor.nplay.proto.SetPassResponse.CreateBuilder(result.setPassResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.setPassResponse_ = value;
        }
        result.hasSetPassResponse = true;
        return this;
      }
      /// <summary>
      /// Both the flag and the value are reset. Clearing only the flag would leave a stale
      /// reference that a later Merge would not see, since it checks the flag first.
      /// </summary>
      public Builder ClearSetPassResponse() {
        PrepareBuilder();
        result.hasSetPassResponse = false;
        result.setPassResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only. It does not tell an explicitly set default from real content.
      /// </summary>
      public bool HasSetMaxPlayerRequest {
        get { return result.hasSetMaxPlayerRequest; }
      }
      public global::com.velretor.nplay.proto.SetMaxPlayerRequest SetMaxPlayerRequest {
        get { return result.SetMaxPlayerRequest; }
        set { SetSetMaxPlayerRequest(value); }
      }
      /// <summary>
      /// Stores value and raises the flag in one call. The returned builder allows chaining, for
      /// example SetSetMaxPlayerRequest(a).SetChatRoom(b).
      /// </summary>
      public Builder SetSetMaxPlayerRequest(global::com.velretor.nplay.proto.SetMaxPlayerRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetMaxPlayerRequest = true;
        result.setMaxPlayerRequest_ = value;
        return this;
      }
      /// <summary>
      /// Build on the passed builder happens at this call, so the stored message reflects the
      /// builder's content at this moment.
      /// </summary>
      public Builder SetSetMaxPlayerRequest(global::com.velretor.nplay.proto.SetMaxPlayerRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetMaxPlayerRequest = true;
        result.setMaxPlayerRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Worked case: the field is unset, so the first condition fails, value is stored as given,
      /// and the flag is raised. A second Merge with another value then takes the CreateBuilder
      /// path.
      /// </summary>
      public Builder MergeSetMaxPlayerRequest(global::com.velretor.nplay.proto.SetMaxPlayerRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetMaxPlayerRequest &&
            result.setMaxPlayerRequest_ != global::com.velretor.nplay.proto.SetMaxPlayerRequest.DefaultInstance) {
            // The combined message replaces the stored one; the merge writes into a new builder
            // rather than into the stored message.
            result.setMaxPlayerRequest_ = global::com.velretor.nplay.proto.SetMaxPlayerRequest.CreateBuilder(result.setMaxPlayerRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.setMaxPlayerRequest_ = value;
        }
        result.hasSetMaxPlayerRequest = true;
        return this;
      }
      /// <summary>
      /// Returns the builder, so a clear can sit in the middle of a chain of Set calls.
      /// </summary>
      public Builder ClearSetMaxPlayerRequest() {
        PrepareBuilder();
        result.hasSetMaxPlayerRequest = false;
        result.setMaxPlayerRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports only whether the field was set or merged since the last Clear.
      /// </summary>
      public bool HasSetMaxPlayerResponse {
        get { return result.hasSetMaxPlayerResponse; }
      }
      public global::com.velretor.nplay.proto.SetMaxPlayerResponse SetMaxPlayerResponse {
        get { return result.SetMaxPlayerResponse; }
        set { SetSetMaxPlayerResponse(value); }
      }
      /// <summary>
      /// Plain replace. Use MergeSetMaxPlayerResponse to keep fields from an existing value.
      /// </summary>
      public Builder SetSetMaxPlayerResponse(global::com.velretor.nplay.proto.SetMaxPlayerResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSetMaxPlayerResponse = true;
        result.setMaxPlayerResponse_ = value;
        return this;
      }
      /// <summary>
      /// If Build on the sub-builder throws, it throws after the flag on the line above has been
      /// raised.
      /// </summary>
      public Builder SetSetMaxPlayerResponse(global::com.velretor.nplay.proto.SetMaxPlayerResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSetMaxPlayerResponse = true;
        result.setMaxPlayerResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The DefaultInstance comparison is on the stored value, not on value. Merging
      /// DefaultInstance into a populated field still goes through the merge path.
      /// </summary>
      public Builder MergeSetMaxPlayerResponse(global::com.velretor.nplay.proto.SetMaxPlayerResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSetMaxPlayerResponse &&
            result.setMaxPlayerResponse_ != global::com.velretor.nplay.proto.SetMaxPlayerResponse.DefaultInstance) {
            // Example: the stored response has field x, value has x and y, and the result carries
            // value's x and y.
            result.setMaxPlayerResponse_ = global::com.velretor.nplay.proto.SetMaxPlayerResponse.CreateBuilder(result.setMaxPlayerResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.setMaxPlayerResponse_ = value;
        }
        result.hasSetMaxPlayerResponse = true;
        return this;
      }
      /// <summary>
      /// Leaves no value behind. The field is reported absent until the next Set or Merge.
      /// </summary>
      public Builder ClearSetMaxPlayerResponse() {
        PrepareBuilder();
        result.hasSetMaxPlayerResponse = false;
        result.setMaxPlayerResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read for the chat room field. Set, Merge and Clear are the only methods here that
      /// change it.
      /// </summary>
      public bool HasChatRoom {
        get { return result.hasChatRoom; }
      }
      public global::com.velretor.nplay.proto.ChatRoom ChatRoom {
        get { return result.ChatRoom; }
        set { SetChatRoom(value); }
      }
      /// <summary>
      /// Null is refused. Otherwise the reference is stored as given and the flag raised.
      /// </summary>
      public Builder SetChatRoom(global::com.velretor.nplay.proto.ChatRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChatRoom = true;
        result.chatRoom_ = value;
        return this;
      }
      /// <summary>
      /// Builds the passed builder once and stores its message. The builder is not held by result.
      /// </summary>
      public Builder SetChatRoom(global::com.velretor.nplay.proto.ChatRoom.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChatRoom = true;
        result.chatRoom_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Falls back to plain storing when no chat room is present or the present one is
      /// DefaultInstance.
      /// </summary>
      public Builder MergeChatRoom(global::com.velretor.nplay.proto.ChatRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChatRoom &&
            result.chatRoom_ != global::com.velretor.nplay.proto.ChatRoom.DefaultInstance) {
            // Seeds a builder from the current chat room, layers value on top and keeps the
            // unchecked BuildPartial result.
            result.chatRoom_ = global::com.velretor.nplay.proto.ChatRoom.CreateBuilder(result.chatRoom_).MergeFrom(value).BuildPartial();
        } else {
          result.chatRoom_ = value;
        }
        result.hasChatRoom = true;
        return this;
      }
      /// <summary>
      /// After clearing, a Merge stores its argument as is.
      /// </summary>
      public Builder ClearChatRoom() {
        PrepareBuilder();
        result.hasChatRoom = false;
        result.chatRoom_ = null;
        return this;
      }
      
      /// <summary>
      /// True once Ready has been set or merged, even to an empty message.
      /// </summary>
      public bool HasReady {
        get { return result.hasReady; }
      }
      public global::com.velretor.nplay.proto.Ready Ready {
        get { return result.Ready; }
        set { SetReady(value); }
      }
      /// <summary>
      /// Replaces any earlier Ready value outright.
      /// </summary>
      public Builder SetReady(global::com.velretor.nplay.proto.Ready value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReady = true;
        result.ready_ = value;
        return this;
      }
      /// <summary>
      /// Build is called before the value reaches result.
      /// </summary>
      public Builder SetReady(global::com.velretor.nplay.proto.Ready.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReady = true;
        result.ready_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge path only when a non-default Ready is already present. Otherwise value is stored
      /// unchanged.
      /// </summary>
      public Builder MergeReady(global::com.velretor.nplay.proto.Ready value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReady &&
            result.ready_ != global::com.velretor.nplay.proto.Ready.DefaultInstance) {
            // BuildPartial keeps the combined message even if it is not fully initialized.
            result.ready_ = global::com.velretor.nplay.proto.Ready.CreateBuilder(result.ready_).MergeFrom(value).BuildPartial();
        } else {
          result.ready_ = value;
        }
        result.hasReady = true;
        return this;
      }
      /// <summary>
      /// Flag to false and value to null together, keeping the pair consistent.
      /// </summary>
      public Builder ClearReady() {
        PrepareBuilder();
        result.hasReady = false;
        result.ready_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only.
      /// </summary>
      public bool HasIsStartGame {
        get { return result.hasIsStartGame; }
      }
      public global::com.velretor.nplay.proto.IsStartGame IsStartGame {
        get { return result.IsStartGame; }
        set { SetIsStartGame(value); }
      }
      /// <summary>
      /// Stores the given IsStartGame message and marks it present.
      /// </summary>
      public Builder SetIsStartGame(global::com.velretor.nplay.proto.IsStartGame value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIsStartGame = true;
        result.isStartGame_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload builds now and stores the result.
      /// </summary>
      public Builder SetIsStartGame(global::com.velretor.nplay.proto.IsStartGame.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasIsStartGame = true;
        result.isStartGame_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: calling Merge twice with values carrying different fields leaves a message with
      /// both sets of fields. Calling Set twice keeps only the second value.
      /// </summary>
      public Builder MergeIsStartGame(global::com.velretor.nplay.proto.IsStartGame value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasIsStartGame &&
            result.isStartGame_ != global::com.velretor.nplay.proto.IsStartGame.DefaultInstance) {
            result.isStartGame_ = global::com.velretor.nplay.proto.IsStartGame.CreateBuilder(result.isStartGame_).MergeFrom(value).BuildPartial();
        } else {
          // Taken when the field is unset or still DefaultInstance.
          result.isStartGame_ = value;
        }
        result.hasIsStartGame = true;
        return this;
      }
      /// <summary>
      /// Resets presence and value.
      /// </summary>
      public Builder ClearIsStartGame() {
        PrepareBuilder();
        result.hasIsStartGame = false;
        result.isStartGame_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only. It does not inspect the NotEnoughMoney content.
      /// </summary>
      public bool HasNotEnoughMoney {
        get { return result.hasNotEnoughMoney; }
      }
      public global::com.velretor.nplay.proto.NotEnoughMoney NotEnoughMoney {
        get { return result.NotEnoughMoney; }
        set { SetNotEnoughMoney(value); }
      }
      /// <summary>
      /// Replaces any stored value. Null is refused before any change.
      /// </summary>
      public Builder SetNotEnoughMoney(global::com.velretor.nplay.proto.NotEnoughMoney value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNotEnoughMoney = true;
        result.notEnoughMoney_ = value;
        return this;
      }
      /// <summary>
      /// Builds once at call time and stores the built message.
      /// </summary>
      public Builder SetNotEnoughMoney(global::com.velretor.nplay.proto.NotEnoughMoney.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNotEnoughMoney = true;
        result.notEnoughMoney_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default value, otherwise stores value directly.
      /// </summary>
      public Builder MergeNotEnoughMoney(global::com.velretor.nplay.proto.NotEnoughMoney value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNotEnoughMoney &&
            result.notEnoughMoney_ != global::com.velretor.nplay.proto.NotEnoughMoney.DefaultInstance) {
            // The combined message is built unchecked with BuildPartial.
            result.notEnoughMoney_ = global::com.velretor.nplay.proto.NotEnoughMoney.CreateBuilder(result.notEnoughMoney_).MergeFrom(value).BuildPartial();
        } else {
          result.notEnoughMoney_ = value;
        }
        result.hasNotEnoughMoney = true;
        return this;
      }
      /// <summary>
      /// After clearing, the field is absent until the next Set or Merge.
      /// </summary>
      public Builder ClearNotEnoughMoney() {
        PrepareBuilder();
        result.hasNotEnoughMoney = false;
        result.notEnoughMoney_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only.
      /// </summary>
      public bool HasChangeOwner {
        get { return result.hasChangeOwner; }
      }
      public global::com.velretor.nplay.proto.ChangeOwner ChangeOwner {
        get { return result.ChangeOwner; }
        set { SetChangeOwner(value); }
      }
      /// <summary>
      /// Stores the reference and raises the flag.
      /// </summary>
      public Builder SetChangeOwner(global::com.velretor.nplay.proto.ChangeOwner value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChangeOwner = true;
        result.changeOwner_ = value;
        return this;
      }
      /// <summary>
      /// Build runs here. Any failure from it surfaces from this call.
      /// </summary>
      public Builder SetChangeOwner(global::com.velretor.nplay.proto.ChangeOwner.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChangeOwner = true;
        result.changeOwner_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge rule as above: merge only into a present, non-default value.
      /// </summary>
      public Builder MergeChangeOwner(global::com.velretor.nplay.proto.ChangeOwner value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChangeOwner &&
            result.changeOwner_ != global::com.velretor.nplay.proto.ChangeOwner.DefaultInstance) {
            // A new builder from the current value, value merged on top, unchecked build.
            result.changeOwner_ = global::com.velretor.nplay.proto.ChangeOwner.CreateBuilder(result.changeOwner_).MergeFrom(value).BuildPartial();
        } else {
          result.changeOwner_ = value;
        }
        result.hasChangeOwner = true;
        return this;
      }
      /// <summary>
      /// Both halves are reset.
      /// </summary>
      public Builder ClearChangeOwner() {
        PrepareBuilder();
        result.hasChangeOwner = false;
        result.changeOwner_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only.
      /// </summary>
      public bool HasBaiCaoMessage {
        get { return result.hasBaiCaoMessage; }
      }
      public global::com.velretor.nplay.proto.BaiCaoMessage BaiCaoMessage {
        get { return result.BaiCaoMessage; }
        set { SetBaiCaoMessage(value); }
      }
      /// <summary>
      /// Plain replace of the stored BaiCaoMessage.
      /// </summary>
      public Builder SetBaiCaoMessage(global::com.velretor.nplay.proto.BaiCaoMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBaiCaoMessage = true;
        result.baiCaoMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds the passed builder now and stores the result.
      /// </summary>
      public Builder SetBaiCaoMessage(global::com.velretor.nplay.proto.BaiCaoMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBaiCaoMessage = true;
        result.baiCaoMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Keeps fields of an existing non-default value and adds or overrides them from value.
      /// </summary>
      public Builder MergeBaiCaoMessage(global::com.velretor.nplay.proto.BaiCaoMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBaiCaoMessage &&
            result.baiCaoMessage_ != global::com.velretor.nplay.proto.BaiCaoMessage.DefaultInstance) {
            // The merged result replaces the stored reference.
            result.baiCaoMessage_ = global::com.velretor.nplay.proto.BaiCaoMessage.CreateBuilder(result.baiCaoMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.baiCaoMessage_ = value;
        }
        result.hasBaiCaoMessage = true;
        return this;
      }
      /// <summary>
      /// Flag false and value null.
      /// </summary>
      public Builder ClearBaiCaoMessage() {
        PrepareBuilder();
        result.hasBaiCaoMessage = false;
        result.baiCaoMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only.
      /// </summary>
      public bool HasTienLenMessage {
        get { return result.hasTienLenMessage; }
      }
      public global::com.velretor.nplay.proto.TienLenMessage TienLenMessage {
        get { return result.TienLenMessage; }
        set { SetTienLenMessage(value); }
      }
      /// <summary>
      /// Plain replace of the stored TienLenMessage.
      /// </summary>
      public Builder SetTienLenMessage(global::com.velretor.nplay.proto.TienLenMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTienLenMessage = true;
        result.tienLenMessage_ = value;
        return this;
      }
      /// <summary>
      /// Build at call time, then store.
      /// </summary>
      public Builder SetTienLenMessage(global::com.velretor.nplay.proto.TienLenMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTienLenMessage = true;
        result.tienLenMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge only when a non-default value is present.
      /// </summary>
      public Builder MergeTienLenMessage(global::com.velretor.nplay.proto.TienLenMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTienLenMessage &&
            result.tienLenMessage_ != global::com.velretor.nplay.proto.TienLenMessage.DefaultInstance) {
            // Combined with BuildPartial, so no required-field check is made here.
            result.tienLenMessage_ = global::com.velretor.nplay.proto.TienLenMessage.CreateBuilder(result.tienLenMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.tienLenMessage_ = value;
        }
        result.hasTienLenMessage = true;
        return this;
      }
      /// <summary>
      /// Resets presence and value.
      /// </summary>
      public Builder ClearTienLenMessage() {
        PrepareBuilder();
        result.hasTienLenMessage = false;
        result.tienLenMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only. Setting DefaultInstance still makes it true.
      /// </summary>
      public bool HasResetReady {
        get { return result.hasResetReady; }
      }
      public global::com.velretor.nplay.proto.ResetReady ResetReady {
        get { return result.ResetReady; }
        set { SetResetReady(value); }
      }
      /// <summary>
      /// Stores the given ResetReady message and raises the flag.
      /// </summary>
      public Builder SetResetReady(global::com.velretor.nplay.proto.ResetReady value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResetReady = true;
        result.resetReady_ = value;
        return this;
      }
      /// <summary>
      /// Builds once, here.
      /// </summary>
      public Builder SetResetReady(global::com.velretor.nplay.proto.ResetReady.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResetReady = true;
        result.resetReady_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge or plain store, chosen by the flag and the DefaultInstance comparison.
      /// </summary>
      public Builder MergeResetReady(global::com.velretor.nplay.proto.ResetReady value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasResetReady &&
            result.resetReady_ != global::com.velretor.nplay.proto.ResetReady.DefaultInstance) {
            result.resetReady_ = global::com.velretor.nplay.proto.ResetReady.CreateBuilder(result.resetReady_).MergeFrom(value).BuildPartial();
        } else {
          // Unset or default field: value is kept as given.
          result.resetReady_ = value;
        }
        result.hasResetReady = true;
        return this;
      }
      /// <summary>
      /// Clears both flag and value.
      /// </summary>
      public Builder ClearResetReady() {
        PrepareBuilder();
        result.hasResetReady = false;
        result.resetReady_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only.
      /// </summary>
      public bool HasWaitingList {
        get { return result.hasWaitingList; }
      }
      public global::com.velretor.nplay.proto.WaitingList WaitingList {
        get { return result.WaitingList; }
        set { SetWaitingList(value); }
      }
      /// <summary>
      /// Replaces any stored WaitingList.
      /// </summary>
      public Builder SetWaitingList(global::com.velretor.nplay.proto.WaitingList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWaitingList = true;
        result.waitingList_ = value;
        return this;
      }
      /// <summary>
      /// Build at call time, then store.
      /// </summary>
      public Builder SetWaitingList(global::com.velretor.nplay.proto.WaitingList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWaitingList = true;
        result.waitingList_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default WaitingList. Otherwise stores value.
      /// </summary>
      public Builder MergeWaitingList(global::com.velretor.nplay.proto.WaitingList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWaitingList &&
            result.waitingList_ != global::com.velretor.nplay.proto.WaitingList.DefaultInstance) {
            // The stored list message is used only as the seed of a new builder; the result of the
            // merge replaces it in result.
            result.waitingList_ = global::com.velretor.nplay.proto.WaitingList.CreateBuilder(result.waitingList_).MergeFrom(value).BuildPartial();
        } else {
          result.waitingList_ = value;
        }
        result.hasWaitingList = true;
        return this;
      }
      /// <summary>
      /// After clearing, HasWaitingList is false.
      /// </summary>
      public Builder ClearWaitingList() {
        PrepareBuilder();
        result.hasWaitingList = false;
        result.waitingList_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only.
      /// </summary>
      public bool HasInvitePlayGame {
        get { return result.hasInvitePlayGame; }
      }
      public global::com.velretor.nplay.proto.InvitePlayGame InvitePlayGame {
        get { return result.InvitePlayGame; }
        set { SetInvitePlayGame(value); }
      }
      /// <summary>
      /// Plain replace of the stored InvitePlayGame.
      /// </summary>
      public Builder SetInvitePlayGame(global::com.velretor.nplay.proto.InvitePlayGame value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInvitePlayGame = true;
        result.invitePlayGame_ = value;
        return this;
      }
      /// <summary>
      /// Builds the passed builder now and stores the built message.
      /// </summary>
      public Builder SetInvitePlayGame(global::com.velretor.nplay.proto.InvitePlayGame.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInvitePlayGame = true;
        result.invitePlayGame_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge rule as for the other fields: present and non-default means merge, otherwise store.
      /// </summary>
      public Builder MergeInvitePlayGame(global::com.velretor.nplay.proto.InvitePlayGame value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInvitePlayGame &&
            result.invitePlayGame_ != global::com.velretor.nplay.proto.InvitePlayGame.DefaultInstance) {
            result.invitePlayGame_ = global::com.velretor.nplay.proto.InvitePlayGame.CreateBuilder(result.invitePlayGame_).MergeFrom(value).BuildPartial();
        } else {
          // Plain store path for an unset or default field.
          result.invitePlayGame_ = value;
        }
        result.hasInvitePlayGame = true;
        return this;
      }
      /// <summary>
      /// Flag and value reset together.
      /// </summary>
      public Builder ClearInvitePlayGame() {
        PrepareBuilder();
        result.hasInvitePlayGame = false;
        result.invitePlayGame_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag read only. It reports presence, not content.
      /// </summary>
      public bool HasInvitePlayGameSuccess {
        get { return result.hasInvitePlayGameSuccess; }
      }
      /// <summary>
      /// The setter forwards to SetInvitePlayGameSuccess, so it has that method's null check.
      /// </summary>
      public global::com.velretor.nplay.proto.InvitePlayGameSuccess InvitePlayGameSuccess {
        get { return result.InvitePlayGameSuccess; }
        set { SetInvitePlayGameSuccess(value); }
      }
      /// <summary>
      /// Stores the message reference after the null check and PrepareBuilder, following the same
      /// order as every other setter in this file.
      /// </summary>
      public Builder SetInvitePlayGameSuccess(global::com.velretor.nplay.proto.InvitePlayGameSuccess value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Raising the flag is what makes HasInvitePlayGameSuccess report the value as present.
        result.hasInvitePlayGameSuccess = true;
        result.invitePlayGameSuccess_ = value;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
