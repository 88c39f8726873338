/*
 * Builder accessors for the optional nested-message fields of SystemMessage, each writing straight
 * into the builder's private result message. The same shape repeats for every field: a Has flag
 * read from result, a property whose setter routes through the Set overload taking a message, Set
 * overloads that store an instance or build one from a builder, a Merge that folds a new message
 * into the current one, and a Clear that drops it. Every mutator calls PrepareBuilder before
 * touching result and returns this so calls chain, for example
 * SetReconnectRequest(r).ClearMsgReadMailMessage(). The has-flag and the field are always written
 * together, so they stay in step.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region Messages

  public sealed partial class SystemMessage : pb::GeneratedMessage<SystemMessage, SystemMessage.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<SystemMessage, Builder> {

      #region Singular Unit
      /// <summary>
      /// Takes a builder instead of a message and calls Build() on it here, so what gets stored is
      /// the nested message as it stands at this call, not the builder. Build, unlike BuildPartial,
      /// rejects a message whose required fields are unset, so that error shows up at this call
      /// rather than later.
      /// </summary>
      public Builder SetMsgSendInviteFBMessage(global::com.velretor.nplay.proto.SendInviteFBMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        // PrepareBuilder runs before any write to result; every mutator in this builder follows
        // that order, and new accessors should too.
        PrepareBuilder();
        result.hasMsgSendInviteFBMessage = true;
        result.msgSendInviteFBMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with whatever is already stored instead of replacing it, so SetX followed
      /// by MergeX keeps fields from both messages. Null is rejected up front by ThrowHelper.
      /// </summary>
      public Builder MergeMsgSendInviteFBMessage(global::com.velretor.nplay.proto.SendInviteFBMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Only a field that is present and holds something other than the shared DefaultInstance
        // is merged into; an unset field, or one holding the default, simply takes value, which
        // avoids building a copy of an empty message.
        if (result.hasMsgSendInviteFBMessage &&
            result.msgSendInviteFBMessage_ != global::com.velretor.nplay.proto.SendInviteFBMessage.DefaultInstance) {
          // A builder is seeded from the current value, value is merged on top, and BuildPartial
          // skips the required-field check so two partial messages can still be combined. Example:
          // current holds a=1, value holds b=2, the stored result holds a=1 and b=2; where both
          // set the same singular field, value's setting wins.
          result.msgSendInviteFBMessage_ = global::com.velretor.nplay.proto.SendInviteFBMessage.CreateBuilder(result.msgSendInviteFBMessage_).MergeFrom(value).BuildPartial();
        } else {
          // value itself is stored here, not a copy.
          result.msgSendInviteFBMessage_ = value;
        }
        // Set after either branch, so a merge always leaves the field present, even when value is
        // an empty message.
        result.hasMsgSendInviteFBMessage = true;
        return this;
      }
      /// <summary>
      /// Resets the flag and leaves the backing field null rather than pointing it at
      /// DefaultInstance, so code reading the raw field after a clear sees null.
      /// </summary>
      public Builder ClearMsgSendInviteFBMessage() {
        PrepareBuilder();
        result.hasMsgSendInviteFBMessage = false;
        result.msgSendInviteFBMessage_ = null;
        return this;
      }

      /// <summary>
      /// Reports only the flag, so a field holding an empty message still reads as present.
      /// </summary>
      public bool HasMsgListEventResponse {
        get { return result.hasMsgListEventResponse; }
      }
      /// <summary>
      /// The getter reads result's MsgListEventResponse property, not the backing field, so callers
      /// see whatever that property yields when the field is unset. The setter delegates to
      /// SetMsgListEventResponse, so assigning null throws instead of clearing.
      /// </summary>
      public global::com.velretor.nplay.proto.ListEventResponse MsgListEventResponse {
         get { return result.MsgListEventResponse; }
         set { SetMsgListEventResponse(value); }
      }
      /// <summary>
      /// Stores the given instance as-is and marks the field present; use
      /// ClearMsgListEventResponse, not null, to remove it.
      /// </summary>
      public Builder SetMsgListEventResponse(global::com.velretor.nplay.proto.ListEventResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgListEventResponse = true;
        result.msgListEventResponse_ = value;
        return this;
      }
      public Builder SetMsgListEventResponse(global::com.velretor.nplay.proto.ListEventResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgListEventResponse = true;
        result.msgListEventResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Unlike SetMsgListEventResponse, repeated calls accumulate: merging response A and then
      /// response B leaves A combined with B, while two Set calls would leave only B.
      /// </summary>
      public Builder MergeMsgListEventResponse(global::com.velretor.nplay.proto.ListEventResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgListEventResponse &&
            result.msgListEventResponse_ != global::com.velretor.nplay.proto.ListEventResponse.DefaultInstance) {
          result.msgListEventResponse_ = global::com.velretor.nplay.proto.ListEventResponse.CreateBuilder(result.msgListEventResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.msgListEventResponse_ = value;
        }
        result.hasMsgListEventResponse = true;
        return this;
      }
      /// <summary>
      /// Returns the builder, so a clear can sit in the middle of a chain of other setters.
      /// </summary>
      public Builder ClearMsgListEventResponse() {
        PrepareBuilder();
        result.hasMsgListEventResponse = false;
        result.msgListEventResponse_ = null;
        return this;
      }

      public bool HasReconnectRequest {
        get { return result.hasReconnectRequest; }
      }
      /// <summary>
      /// Assigning null through this property throws, because the setter goes through
      /// SetReconnectRequest and its null check.
      /// </summary>
      public global::com.velretor.nplay.proto.ReconnectRequest ReconnectRequest {
         get { return result.ReconnectRequest; }
         set { SetReconnectRequest(value); }
      }
      public Builder SetReconnectRequest(global::com.velretor.nplay.proto.ReconnectRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReconnectRequest = true;
        result.reconnectRequest_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload: the builder is not kept; only the message built from it is stored, so
      /// reusing or changing builderForValue afterwards does not touch this field.
      /// </summary>
      public Builder SetReconnectRequest(global::com.velretor.nplay.proto.ReconnectRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReconnectRequest = true;
        result.reconnectRequest_ = builderForValue.Build();
        return this;
      }
      public Builder MergeReconnectRequest(global::com.velretor.nplay.proto.ReconnectRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A field set explicitly to DefaultInstance counts as empty here and is replaced outright
        // by value; the content matches what a merge would give, since the default instance has no
        // fields set.
        if (result.hasReconnectRequest &&
            result.reconnectRequest_ != global::com.velretor.nplay.proto.ReconnectRequest.DefaultInstance) {
          result.reconnectRequest_ = global::com.velretor.nplay.proto.ReconnectRequest.CreateBuilder(result.reconnectRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.reconnectRequest_ = value;
        }
        result.hasReconnectRequest = true;
        return this;
      }
      /// <summary>
      /// After this, HasReconnectRequest reads false until one of the Set or Merge methods runs
      /// again.
      /// </summary>
      public Builder ClearReconnectRequest() {
        PrepareBuilder();
        result.hasReconnectRequest = false;
        result.reconnectRequest_ = null;
        return this;
      }

      /// <summary>
      /// Present only after a Set or Merge; a freshly created builder reports false for this field.
      /// </summary>
      public bool HasMsgListMailBoxResponse {
        get { return result.hasMsgListMailBoxResponse; }
      }
      public global::com.velretor.nplay.proto.ListMailBoxResponse MsgListMailBoxResponse {
         get { return result.MsgListMailBoxResponse; }
         set { SetMsgListMailBoxResponse(value); }
      }
      /// <summary>
      /// Overwrites any earlier ListMailBoxResponse entirely, with no merge of its fields; use
      /// MergeMsgListMailBoxResponse to keep what is already there.
      /// </summary>
      public Builder SetMsgListMailBoxResponse(global::com.velretor.nplay.proto.ListMailBoxResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgListMailBoxResponse = true;
        result.msgListMailBoxResponse_ = value;
        return this;
      }
      public Builder SetMsgListMailBoxResponse(global::com.velretor.nplay.proto.ListMailBoxResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgListMailBoxResponse = true;
        result.msgListMailBoxResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The incoming response is merged into, not swapped for, an existing non-default one.
      /// </summary>
      public Builder MergeMsgListMailBoxResponse(global::com.velretor.nplay.proto.ListMailBoxResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgListMailBoxResponse &&
            result.msgListMailBoxResponse_ != global::com.velretor.nplay.proto.ListMailBoxResponse.DefaultInstance) {
          // Under protobuf merge rules any repeated fields are concatenated, so if a list field
          // holds 3 entries and value's holds 2, the merged message holds 5 in that order.
          result.msgListMailBoxResponse_ = global::com.velretor.nplay.proto.ListMailBoxResponse.CreateBuilder(result.msgListMailBoxResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.msgListMailBoxResponse_ = value;
        }
        result.hasMsgListMailBoxResponse = true;
        return this;
      }
      public Builder ClearMsgListMailBoxResponse() {
        PrepareBuilder();
        result.hasMsgListMailBoxResponse = false;
        result.msgListMailBoxResponse_ = null;
        return this;
      }

      /// <summary>
      /// Reads the flag straight from result; the property below reads the value.
      /// </summary>
      public bool HasMsgCountMailBoxResponse {
        get { return result.hasMsgCountMailBoxResponse; }
      }
      public global::com.velretor.nplay.proto.CountMailBoxResponse MsgCountMailBoxResponse {
         get { return result.MsgCountMailBoxResponse; }
         set { SetMsgCountMailBoxResponse(value); }
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a null argument throws without touching
      /// result.
      /// </summary>
      public Builder SetMsgCountMailBoxResponse(global::com.velretor.nplay.proto.CountMailBoxResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgCountMailBoxResponse = true;
        result.msgCountMailBoxResponse_ = value;
        return this;
      }
      /// <summary>
      /// Build() runs after the flag is set; the field receives the finished CountMailBoxResponse
      /// produced by builderForValue.
      /// </summary>
      public Builder SetMsgCountMailBoxResponse(global::com.velretor.nplay.proto.CountMailBoxResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgCountMailBoxResponse = true;
        result.msgCountMailBoxResponse_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgCountMailBoxResponse(global::com.velretor.nplay.proto.CountMailBoxResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both parts of the condition are needed: without the flag test an unset field would be
        // merged into, and without the default test the shared DefaultInstance would be copied for
        // nothing.
        if (result.hasMsgCountMailBoxResponse &&
            result.msgCountMailBoxResponse_ != global::com.velretor.nplay.proto.CountMailBoxResponse.DefaultInstance) {
          result.msgCountMailBoxResponse_ = global::com.velretor.nplay.proto.CountMailBoxResponse.CreateBuilder(result.msgCountMailBoxResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.msgCountMailBoxResponse_ = value;
        }
        result.hasMsgCountMailBoxResponse = true;
        return this;
      }
      public Builder ClearMsgCountMailBoxResponse() {
        PrepareBuilder();
        result.hasMsgCountMailBoxResponse = false;
        result.msgCountMailBoxResponse_ = null;
        return this;
      }

      /// <summary>
      /// True once a ReadMailMessage has been stored through Set, Merge or the property setter.
      /// </summary>
      public bool HasMsgReadMailMessage {
        get { return result.hasMsgReadMailMessage; }
      }
      public global::com.velretor.nplay.proto.ReadMailMessage MsgReadMailMessage {
         get { return result.MsgReadMailMessage; }
         set { SetMsgReadMailMessage(value); }
      }
      /// <summary>
      /// Replaces the stored ReadMailMessage and marks it present; the earlier instance is dropped,
      /// not merged.
      /// </summary>
      public Builder SetMsgReadMailMessage(global::com.velretor.nplay.proto.ReadMailMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgReadMailMessage = true;
        result.msgReadMailMessage_ = value;
        return this;
      }
      public Builder SetMsgReadMailMessage(global::com.velretor.nplay.proto.ReadMailMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgReadMailMessage = true;
        result.msgReadMailMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgReadMailMessage(global::com.velretor.nplay.proto.ReadMailMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgReadMailMessage &&
            result.msgReadMailMessage_ != global::com.velretor.nplay.proto.ReadMailMessage.DefaultInstance) {
          // Merge goes through a fresh builder seeded with the current message, so the instance
          // that was stored before is not altered; the field is pointed at the newly built result.
          result.msgReadMailMessage_ = global::com.velretor.nplay.proto.ReadMailMessage.CreateBuilder(result.msgReadMailMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgReadMailMessage_ = value;
        }
        result.hasMsgReadMailMessage = true;
        return this;
      }
      /// <summary>
      /// Flag and field are reset together so HasMsgReadMailMessage and the stored value cannot
      /// disagree.
      /// </summary>
      public Builder ClearMsgReadMailMessage() {
        PrepareBuilder();
        result.hasMsgReadMailMessage = false;
        result.msgReadMailMessage_ = null;
        return this;
      }

      public bool HasMsgDeleteMailMessage {
        get { return result.hasMsgDeleteMailMessage; }
      }
      /// <summary>
      /// The setter only forwards to SetMsgDeleteMailMessage; there is no separate path for the
      /// property.
      /// </summary>
      public global::com.velretor.nplay.proto.DeleteMailMessage MsgDeleteMailMessage {
         get { return result.MsgDeleteMailMessage; }
         set { SetMsgDeleteMailMessage(value); }
      }
      public Builder SetMsgDeleteMailMessage(global::com.velretor.nplay.proto.DeleteMailMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgDeleteMailMessage = true;
        result.msgDeleteMailMessage_ = value;
        return this;
      }
      /// <summary>
      /// Same as the message overload except that the builder is built first; a builder whose
      /// required fields are unset makes Build fail here.
      /// </summary>
      public Builder SetMsgDeleteMailMessage(global::com.velretor.nplay.proto.DeleteMailMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgDeleteMailMessage = true;
        result.msgDeleteMailMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgDeleteMailMessage(global::com.velretor.nplay.proto.DeleteMailMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgDeleteMailMessage &&
            result.msgDeleteMailMessage_ != global::com.velretor.nplay.proto.DeleteMailMessage.DefaultInstance) {
          result.msgDeleteMailMessage_ = global::com.velretor.nplay.proto.DeleteMailMessage.CreateBuilder(result.msgDeleteMailMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgDeleteMailMessage_ = value;
        }
        // Marking present after the merge means an empty DeleteMailMessage passed in still counts
        // as set.
        result.hasMsgDeleteMailMessage = true;
        return this;
      }
      public Builder ClearMsgDeleteMailMessage() {
        PrepareBuilder();
        result.hasMsgDeleteMailMessage = false;
        result.msgDeleteMailMessage_ = null;
        return this;
      }

      public bool HasMsgMailReceiveNcoinMessage {
        get { return result.hasMsgMailReceiveNcoinMessage; }
      }
      public global::com.velretor.nplay.proto.MailReceiveNcoinMessage MsgMailReceiveNcoinMessage {
         get { return result.MsgMailReceiveNcoinMessage; }
         set { SetMsgMailReceiveNcoinMessage(value); }
      }
      /// <summary>
      /// Stores the MailReceiveNcoinMessage reference directly, with no copy or merge.
      /// </summary>
      public Builder SetMsgMailReceiveNcoinMessage(global::com.velretor.nplay.proto.MailReceiveNcoinMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgMailReceiveNcoinMessage = true;
        result.msgMailReceiveNcoinMessage_ = value;
        return this;
      }
      public Builder SetMsgMailReceiveNcoinMessage(global::com.velretor.nplay.proto.MailReceiveNcoinMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgMailReceiveNcoinMessage = true;
        result.msgMailReceiveNcoinMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgMailReceiveNcoinMessage(global::com.velretor.nplay.proto.MailReceiveNcoinMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merge target check: when the field is unset or default, the branch below stores value
        // unchanged, so the result is the very same object the caller passed.
        if (result.hasMsgMailReceiveNcoinMessage &&
            result.msgMailReceiveNcoinMessage_ != global::com.velretor.nplay.proto.MailReceiveNcoinMessage.DefaultInstance) {
          result.msgMailReceiveNcoinMessage_ = global::com.velretor.nplay.proto.MailReceiveNcoinMessage.CreateBuilder(result.msgMailReceiveNcoinMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgMailReceiveNcoinMessage_ = value;
        }
        result.hasMsgMailReceiveNcoinMessage = true;
        return this;
      }
      public Builder ClearMsgMailReceiveNcoinMessage() {
        PrepareBuilder();
        result.hasMsgMailReceiveNcoinMessage = false;
        result.msgMailReceiveNcoinMessage_ = null;
        return this;
      }

      public bool HasMsgLoginGameCenterRequest {
        get { return result.hasMsgLoginGameCenterRequest; }
      }
      public global::com.velretor.nplay.proto.LoginGameCenterRequest MsgLoginGameCenterRequest {
         // Reads through result's property rather than the msgLoginGameCenterRequest_ field
         // directly.
         get { return result.MsgLoginGameCenterRequest; }
         set { SetMsgLoginGameCenterRequest(value); }
      }
      public Builder SetMsgLoginGameCenterRequest(global::com.velretor.nplay.proto.LoginGameCenterRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgLoginGameCenterRequest = true;
        result.msgLoginGameCenterRequest_ = value;
        return this;
      }
      /// <summary>
      /// Accepts a LoginGameCenterRequest.Builder; Build() is called immediately, so the field
      /// always holds a built message, never a builder.
      /// </summary>
      public Builder SetMsgLoginGameCenterRequest(global::com.velretor.nplay.proto.LoginGameCenterRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgLoginGameCenterRequest = true;
        result.msgLoginGameCenterRequest_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgLoginGameCenterRequest(global::com.velretor.nplay.proto.LoginGameCenterRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgLoginGameCenterRequest &&
            result.msgLoginGameCenterRequest_ != global::com.velretor.nplay.proto.LoginGameCenterRequest.DefaultInstance) {
          result.msgLoginGameCenterRequest_ = global::com.velretor.nplay.proto.LoginGameCenterRequest.CreateBuilder(result.msgLoginGameCenterRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.msgLoginGameCenterRequest_ = value;
        }
        result.hasMsgLoginGameCenterRequest = true;
        return this;
      }
      /// <summary>
      /// After a clear, MergeMsgLoginGameCenterRequest behaves like a plain set, because the flag
      /// is false.
      /// </summary>
      public Builder ClearMsgLoginGameCenterRequest() {
        PrepareBuilder();
        result.hasMsgLoginGameCenterRequest = false;
        result.msgLoginGameCenterRequest_ = null;
        return this;
      }

      public bool HasMsgAppsFlyerMessage {
        get { return result.hasMsgAppsFlyerMessage; }
      }
      public global::com.velretor.nplay.proto.AppsFlyerMessage MsgAppsFlyerMessage {
         get { return result.MsgAppsFlyerMessage; }
         set { SetMsgAppsFlyerMessage(value); }
      }
      /// <summary>
      /// Throws on null before PrepareBuilder, so a failed call leaves the builder untouched.
      /// </summary>
      public Builder SetMsgAppsFlyerMessage(global::com.velretor.nplay.proto.AppsFlyerMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgAppsFlyerMessage = true;
        result.msgAppsFlyerMessage_ = value;
        return this;
      }
      public Builder SetMsgAppsFlyerMessage(global::com.velretor.nplay.proto.AppsFlyerMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgAppsFlyerMessage = true;
        result.msgAppsFlyerMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgAppsFlyerMessage(global::com.velretor.nplay.proto.AppsFlyerMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgAppsFlyerMessage &&
            result.msgAppsFlyerMessage_ != global::com.velretor.nplay.proto.AppsFlyerMessage.DefaultInstance) {
          // Current AppsFlyerMessage plus value are combined via CreateBuilder, MergeFrom and
          // BuildPartial; fields set in value override the same singular fields in the current
          // message.
          result.msgAppsFlyerMessage_ = global::com.velretor.nplay.proto.AppsFlyerMessage.CreateBuilder(result.msgAppsFlyerMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgAppsFlyerMessage_ = value;
        }
        result.hasMsgAppsFlyerMessage = true;
        return this;
      }
      public Builder ClearMsgAppsFlyerMessage() {
        PrepareBuilder();
        result.hasMsgAppsFlyerMessage = false;
        result.msgAppsFlyerMessage_ = null;
        return this;
      }

      /// <summary>
      /// Flag-only check; it does not look at the content of the stored UpdateIPMessage.
      /// </summary>
      public bool HasMsgUpdateIPMessage {
        get { return result.hasMsgUpdateIPMessage; }
      }
      public global::com.velretor.nplay.proto.UpdateIPMessage MsgUpdateIPMessage {
         get { return result.MsgUpdateIPMessage; }
         set { SetMsgUpdateIPMessage(value); }
      }
      public Builder SetMsgUpdateIPMessage(global::com.velretor.nplay.proto.UpdateIPMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgUpdateIPMessage = true;
        result.msgUpdateIPMessage_ = value;
        return this;
      }
      public Builder SetMsgUpdateIPMessage(global::com.velretor.nplay.proto.UpdateIPMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgUpdateIPMessage = true;
        result.msgUpdateIPMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Folds value into an existing UpdateIPMessage; if none is stored yet, value is taken as the
      /// field.
      /// </summary>
      public Builder MergeMsgUpdateIPMessage(global::com.velretor.nplay.proto.UpdateIPMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgUpdateIPMessage &&
            result.msgUpdateIPMessage_ != global::com.velretor.nplay.proto.UpdateIPMessage.DefaultInstance) {
          result.msgUpdateIPMessage_ = global::com.velretor.nplay.proto.UpdateIPMessage.CreateBuilder(result.msgUpdateIPMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgUpdateIPMessage_ = value;
        }
        result.hasMsgUpdateIPMessage = true;
        return this;
      }
      public Builder ClearMsgUpdateIPMessage() {
        PrepareBuilder();
        result.hasMsgUpdateIPMessage = false;
        result.msgUpdateIPMessage_ = null;
        return this;
      }

      public bool HasMsgVideoIncentMessage {
        get { return result.hasMsgVideoIncentMessage; }
      }
      public global::com.velretor.nplay.proto.VideoIncentMessage MsgVideoIncentMessage {
         get { return result.MsgVideoIncentMessage; }
         set { SetMsgVideoIncentMessage(value); }
      }
      /// <summary>
      /// Sets and marks present in one step; chaining this with other setters works because the
      /// builder is returned.
      /// </summary>
      public Builder SetMsgVideoIncentMessage(global::com.velretor.nplay.proto.VideoIncentMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgVideoIncentMessage = true;
        result.msgVideoIncentMessage_ = value;
        return this;
      }
      public Builder SetMsgVideoIncentMessage(global::com.velretor.nplay.proto.VideoIncentMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgVideoIncentMessage = true;
        result.msgVideoIncentMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgVideoIncentMessage(global::com.velretor.nplay.proto.VideoIncentMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing VideoIncentMessage is merged with value only when it is present and not the
        // default instance; otherwise value replaces it.
        if (result.hasMsgVideoIncentMessage &&
            result.msgVideoIncentMessage_ != global::com.velretor.nplay.proto.VideoIncentMessage.DefaultInstance) {
          result.msgVideoIncentMessage_ = global::com.velretor.nplay.proto.VideoIncentMessage.CreateBuilder(result.msgVideoIncentMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgVideoIncentMessage_ = value;
        }
        result.hasMsgVideoIncentMessage = true;
        return this;
      }
      /// <summary>
      /// Removes the VideoIncentMessage so a later build of SystemMessage carries no such field.
      /// </summary>
      public Builder ClearMsgVideoIncentMessage() {
        PrepareBuilder();
        result.hasMsgVideoIncentMessage = false;
        result.msgVideoIncentMessage_ = null;
        return this;
      }

      public bool HasMsgListMailBoxRequestMessage {
        get { return result.hasMsgListMailBoxRequestMessage; }
      }
      /// <summary>
      /// The property type is ListMailBoxRequest, and the setter routes through
      /// SetMsgListMailBoxRequestMessage, including its null check.
      /// </summary>
      public global::com.velretor.nplay.proto.ListMailBoxRequest MsgListMailBoxRequestMessage {
         get { return result.MsgListMailBoxRequestMessage; }
         set { SetMsgListMailBoxRequestMessage(value); }
      }
      public Builder SetMsgListMailBoxRequestMessage(global::com.velretor.nplay.proto.ListMailBoxRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgListMailBoxRequestMessage = true;
        result.msgListMailBoxRequestMessage_ = value;
        return this;
      }
      public Builder SetMsgListMailBoxRequestMessage(global::com.velretor.nplay.proto.ListMailBoxRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgListMailBoxRequestMessage = true;
        result.msgListMailBoxRequestMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Repeated calls accumulate into one ListMailBoxRequest instead of keeping only the last one
      /// passed.
      /// </summary>
      public Builder MergeMsgListMailBoxRequestMessage(global::com.velretor.nplay.proto.ListMailBoxRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgListMailBoxRequestMessage &&
            result.msgListMailBoxRequestMessage_ != global::com.velretor.nplay.proto.ListMailBoxRequest.DefaultInstance) {
          result.msgListMailBoxRequestMessage_ = global::com.velretor.nplay.proto.ListMailBoxRequest.CreateBuilder(result.msgListMailBoxRequestMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgListMailBoxRequestMessage_ = value;
        }
        result.hasMsgListMailBoxRequestMessage = true;
        return this;
      }
      public Builder ClearMsgListMailBoxRequestMessage() {
        PrepareBuilder();
        result.hasMsgListMailBoxRequestMessage = false;
        result.msgListMailBoxRequestMessage_ = null;
        return this;
      }

      /// <summary>
      /// Flag for the PushLocalMessage field, read from result like the other Has properties.
      /// </summary>
      public bool HasMsgPushLocalMessage {
        get { return result.hasMsgPushLocalMessage; }
      }
      public global::com.velretor.nplay.proto.PushLocalMessage MsgPushLocalMessage {
         get { return result.MsgPushLocalMessage; }
         set { SetMsgPushLocalMessage(value); }
      }
      /// <summary>
      /// Stores the given PushLocalMessage and marks it present; an earlier value is replaced, not
      /// merged.
      /// </summary>
      public Builder SetMsgPushLocalMessage(global::com.velretor.nplay.proto.PushLocalMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgPushLocalMessage = true;
        result.msgPushLocalMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload for PushLocalMessage: Build() runs here, so a builder with required
      /// fields missing fails at this call, and only the built message is kept.
      /// </summary>
      public Builder SetMsgPushLocalMessage(global::com.velretor.nplay.proto.PushLocalMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgPushLocalMessage = true;
        result.msgPushLocalMessage_ = builderForValue.Build();
        return this;
      }
      #endregion
    }
  }

  #endregion
}

#endregion Designer generated code
