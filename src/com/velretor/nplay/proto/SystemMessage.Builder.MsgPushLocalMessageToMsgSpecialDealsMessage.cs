/*
 * Builder accessors for the SystemMessage container's optional nested-message fields, with one
 * group of members per field: a presence flag, a property, Set overloads and, in most groups,
 * Merge and Clear. Every accessor reads or writes the shared result instance that the Builder
 * holds, and each mutator calls PrepareBuilder before its first write to it. Set stores the given
 * message, or the built form of a sub-builder, and raises the field's presence flag. Merge
 * combines a new message into an already populated field using protobuf merge rules, and Clear
 * drops both the flag and the reference. Mutators return the same Builder so calls chain, and a
 * null argument throws before any state changes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region Messages

  public sealed partial class SystemMessage : pb::GeneratedMessage<SystemMessage, SystemMessage.Builder> {
    #region Builder
    public sealed partial class Builder : pb::GeneratedBuilder<SystemMessage, Builder> {
      /// <summary>
      /// Combines value into the stored PushLocalMessage when the field already holds a non-default
      /// message; otherwise value is stored as it is. Example: the stored message has field A set
      /// and value has field B set, so the result has both A and B. If both set the same singular
      /// field, value's setting wins, and repeated fields are concatenated.
      /// </summary>
      public Builder MergeMsgPushLocalMessage(global::com.velretor.nplay.proto.PushLocalMessage value) {
        // The null check runs before PrepareBuilder and before any write, so a rejected call
        // leaves the builder exactly as it was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions are needed. A field that was never set, or that holds the
        // DefaultInstance, has nothing worth combining, so the else branch takes value directly
        // and skips building a copy.
        if (result.hasMsgPushLocalMessage &&
            result.msgPushLocalMessage_ != global::com.velretor.nplay.proto.PushLocalMessage.DefaultInstance) {
          // A fresh builder is seeded from the stored message and value is merged into it.
          // BuildPartial then produces the combined message without checking required fields, so
          // partly filled nested messages can be merged here without throwing.
          result.msgPushLocalMessage_ = global::com.velretor.nplay.proto.PushLocalMessage.CreateBuilder(result.msgPushLocalMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgPushLocalMessage_ = value;
        }
        // This is set after either branch, so the field reads as present even when it was absent
        // before the merge.
        result.hasMsgPushLocalMessage = true;
        return this;
      }
      /// <summary>
      /// Resets presence and drops the stored reference. Afterwards HasMsgPushLocalMessage is
      /// false, and a later MergeMsgPushLocalMessage takes the else branch and stores its argument
      /// directly.
      /// </summary>
      public Builder ClearMsgPushLocalMessage() {
        PrepareBuilder();
        result.hasMsgPushLocalMessage = false;
        result.msgPushLocalMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports presence from the flag on result, independent of what the MsgFeedbackUserMessage
      /// getter returns for a field that is not set.
      /// </summary>
      public bool HasMsgFeedbackUserMessage {
        get { return result.hasMsgFeedbackUserMessage; }
      }
      /// <summary>
      /// The setter delegates to SetMsgFeedbackUserMessage, so assigning null through the property
      /// throws just as the method does. The getter reads through result's own property rather than
      /// the raw backing field.
      /// </summary>
      public global::com.velretor.nplay.proto.FeedbackUserMessage MsgFeedbackUserMessage {
        get { return result.MsgFeedbackUserMessage; }
        set { SetMsgFeedbackUserMessage(value); }
      }
      /// <summary>
      /// Replaces any stored FeedbackUserMessage outright. Unlike MergeMsgFeedbackUserMessage,
      /// nothing from a previous value survives.
      /// </summary>
      public Builder SetMsgFeedbackUserMessage(global::com.velretor.nplay.proto.FeedbackUserMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgFeedbackUserMessage = true;
        result.msgFeedbackUserMessage_ = value;
        return this;
      }
      /// <summary>
      /// This overload accepts a sub-builder and calls Build() on it once at this point. Later
      /// edits to builderForValue therefore do not reach this field unless Set is called again.
      /// </summary>
      public Builder SetMsgFeedbackUserMessage(global::com.velretor.nplay.proto.FeedbackUserMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgFeedbackUserMessage = true;
        // Build(), unlike the BuildPartial used by the Merge methods, checks that the nested
        // message's required fields are set and throws for an incomplete one.
        result.msgFeedbackUserMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgFeedbackUserMessage(global::com.velretor.nplay.proto.FeedbackUserMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The comparison is against FeedbackUserMessage.DefaultInstance. A field explicitly set to
        // that instance is handled like an empty one, so value replaces it instead of being merged
        // into it.
        if (result.hasMsgFeedbackUserMessage &&
            result.msgFeedbackUserMessage_ != global::com.velretor.nplay.proto.FeedbackUserMessage.DefaultInstance) {
          result.msgFeedbackUserMessage_ = global::com.velretor.nplay.proto.FeedbackUserMessage.CreateBuilder(result.msgFeedbackUserMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgFeedbackUserMessage_ = value;
        }
        result.hasMsgFeedbackUserMessage = true;
        return this;
      }
      /// <summary>
      /// Clearing also nulls the reference, so after this the combine branch of
      /// MergeMsgFeedbackUserMessage cannot see the old message.
      /// </summary>
      public Builder ClearMsgFeedbackUserMessage() {
        PrepareBuilder();
        result.hasMsgFeedbackUserMessage = false;
        result.msgFeedbackUserMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Presence flag for the FreeNcoinResponseMessage field. It turns true after either Set
      /// overload or the Merge method, and false after ClearMsgFreeNcoinResponseMessage.
      /// </summary>
      public bool HasMsgFreeNcoinResponseMessage {
        get { return result.hasMsgFreeNcoinResponseMessage; }
      }
      public global::com.velretor.nplay.proto.FreeNcoinResponseMessage MsgFreeNcoinResponseMessage {
        get { return result.MsgFreeNcoinResponseMessage; }
        set { SetMsgFreeNcoinResponseMessage(value); }
      }
      public Builder SetMsgFreeNcoinResponseMessage(global::com.velretor.nplay.proto.FreeNcoinResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Keep any new write to result after this call, in the same order as every other mutator
        // in the class: null check, then PrepareBuilder, then writes.
        PrepareBuilder();
        result.hasMsgFreeNcoinResponseMessage = true;
        result.msgFreeNcoinResponseMessage_ = value;
        return this;
      }
      public Builder SetMsgFreeNcoinResponseMessage(global::com.velretor.nplay.proto.FreeNcoinResponseMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgFreeNcoinResponseMessage = true;
        result.msgFreeNcoinResponseMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// On an unset field this behaves like SetMsgFreeNcoinResponseMessage(value): the else branch
      /// stores value and the flag goes true.
      /// </summary>
      public Builder MergeMsgFreeNcoinResponseMessage(global::com.velretor.nplay.proto.FreeNcoinResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgFreeNcoinResponseMessage &&
            result.msgFreeNcoinResponseMessage_ != global::com.velretor.nplay.proto.FreeNcoinResponseMessage.DefaultInstance) {
          result.msgFreeNcoinResponseMessage_ = global::com.velretor.nplay.proto.FreeNcoinResponseMessage.CreateBuilder(result.msgFreeNcoinResponseMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgFreeNcoinResponseMessage_ = value;
        }
        result.hasMsgFreeNcoinResponseMessage = true;
        return this;
      }
      /// <summary>
      /// Only this field's flag and reference change; all other fields held by result keep their
      /// values.
      /// </summary>
      public Builder ClearMsgFreeNcoinResponseMessage() {
        PrepareBuilder();
        result.hasMsgFreeNcoinResponseMessage = false;
        result.msgFreeNcoinResponseMessage_ = null;
        return this;
      }
      
      public bool HasMsgFreeNcoinRequestMessage {
        get { return result.hasMsgFreeNcoinRequestMessage; }
      }
      public global::com.velretor.nplay.proto.FreeNcoinRequestMessage MsgFreeNcoinRequestMessage {
        get { return result.MsgFreeNcoinRequestMessage; }
        set { SetMsgFreeNcoinRequestMessage(value); }
      }
      public Builder SetMsgFreeNcoinRequestMessage(global::com.velretor.nplay.proto.FreeNcoinRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgFreeNcoinRequestMessage = true;
        result.msgFreeNcoinRequestMessage_ = value;
        return this;
      }
      /// <summary>
      /// Equivalent to SetMsgFreeNcoinRequestMessage(builderForValue.Build()). It exists so callers
      /// can pass a sub-builder straight in.
      /// </summary>
      public Builder SetMsgFreeNcoinRequestMessage(global::com.velretor.nplay.proto.FreeNcoinRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgFreeNcoinRequestMessage = true;
        result.msgFreeNcoinRequestMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Repeated merges accumulate. For example, merging m1 and then m2 into an empty field first
      /// stores m1 directly, then builds m1 merged with m2. Fields set only in m1 survive, and
      /// fields set in both take m2's value.
      /// </summary>
      public Builder MergeMsgFreeNcoinRequestMessage(global::com.velretor.nplay.proto.FreeNcoinRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgFreeNcoinRequestMessage &&
            result.msgFreeNcoinRequestMessage_ != global::com.velretor.nplay.proto.FreeNcoinRequestMessage.DefaultInstance) {
          result.msgFreeNcoinRequestMessage_ = global::com.velretor.nplay.proto.FreeNcoinRequestMessage.CreateBuilder(result.msgFreeNcoinRequestMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgFreeNcoinRequestMessage_ = value;
        }
        result.hasMsgFreeNcoinRequestMessage = true;
        return this;
      }
      /// <summary>
      /// After this call, HasMsgFreeNcoinRequestMessage is false until the next Set or Merge.
      /// </summary>
      public Builder ClearMsgFreeNcoinRequestMessage() {
        PrepareBuilder();
        result.hasMsgFreeNcoinRequestMessage = false;
        result.msgFreeNcoinRequestMessage_ = null;
        return this;
      }
      
      public bool HasMsgFeedbackUserRequestMessage {
        get { return result.hasMsgFeedbackUserRequestMessage; }
      }
      /// <summary>
      /// The property pair reads through result and writes through
      /// SetMsgFeedbackUserRequestMessage. Property assignment and the chained method therefore
      /// keep the same rules.
      /// </summary>
      public global::com.velretor.nplay.proto.FeedbackUserRequestMessage MsgFeedbackUserRequestMessage {
        get { return result.MsgFeedbackUserRequestMessage; }
        set { SetMsgFeedbackUserRequestMessage(value); }
      }
      public Builder SetMsgFeedbackUserRequestMessage(global::com.velretor.nplay.proto.FeedbackUserRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgFeedbackUserRequestMessage = true;
        result.msgFeedbackUserRequestMessage_ = value;
        return this;
      }
      public Builder SetMsgFeedbackUserRequestMessage(global::com.velretor.nplay.proto.FeedbackUserRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgFeedbackUserRequestMessage = true;
        result.msgFeedbackUserRequestMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgFeedbackUserRequestMessage(global::com.velretor.nplay.proto.FeedbackUserRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If the field was set to FeedbackUserRequestMessage.DefaultInstance, for example by
        // Set(FeedbackUserRequestMessage.DefaultInstance), the merge does not combine anything and
        // stores value in its place.
        if (result.hasMsgFeedbackUserRequestMessage &&
            result.msgFeedbackUserRequestMessage_ != global::com.velretor.nplay.proto.FeedbackUserRequestMessage.DefaultInstance) {
          result.msgFeedbackUserRequestMessage_ = global::com.velretor.nplay.proto.FeedbackUserRequestMessage.CreateBuilder(result.msgFeedbackUserRequestMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgFeedbackUserRequestMessage_ = value;
        }
        result.hasMsgFeedbackUserRequestMessage = true;
        return this;
      }
      /// <summary>
      /// Calling this on a field that is already unset is harmless: the flag stays false and the
      /// reference stays null.
      /// </summary>
      public Builder ClearMsgFeedbackUserRequestMessage() {
        PrepareBuilder();
        result.hasMsgFeedbackUserRequestMessage = false;
        result.msgFeedbackUserRequestMessage_ = null;
        return this;
      }
      
      public bool HasMsgSystemNotificationResponse {
        get { return result.hasMsgSystemNotificationResponse; }
      }
      public global::com.velretor.nplay.proto.SystemNotificationResponse MsgSystemNotificationResponse {
        get { return result.MsgSystemNotificationResponse; }
        set { SetMsgSystemNotificationResponse(value); }
      }
      /// <summary>
      /// Every mutator returns this, so calls chain on one result. For example,
      /// builder.SetMsgSystemNotificationResponse(r).SetMsgCodeMessage(c) fills two fields of the
      /// same message.
      /// </summary>
      public Builder SetMsgSystemNotificationResponse(global::com.velretor.nplay.proto.SystemNotificationResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgSystemNotificationResponse = true;
        result.msgSystemNotificationResponse_ = value;
        return this;
      }
      public Builder SetMsgSystemNotificationResponse(global::com.velretor.nplay.proto.SystemNotificationResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgSystemNotificationResponse = true;
        result.msgSystemNotificationResponse_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgSystemNotificationResponse(global::com.velretor.nplay.proto.SystemNotificationResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgSystemNotificationResponse &&
            result.msgSystemNotificationResponse_ != global::com.velretor.nplay.proto.SystemNotificationResponse.DefaultInstance) {
          // The stored message only seeds a new builder. The reference in result is then replaced
          // by the built combination instead of being edited in place.
          result.msgSystemNotificationResponse_ = global::com.velretor.nplay.proto.SystemNotificationResponse.CreateBuilder(result.msgSystemNotificationResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.msgSystemNotificationResponse_ = value;
        }
        // The flag is written unconditionally, matching the Set methods, so Has reports true
        // whichever branch ran.
        result.hasMsgSystemNotificationResponse = true;
        return this;
      }
      public Builder ClearMsgSystemNotificationResponse() {
        PrepareBuilder();
        result.hasMsgSystemNotificationResponse = false;
        result.msgSystemNotificationResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Presence flag for the ClientActionInfoMessage field, read directly from result without any
      /// building or copying.
      /// </summary>
      public bool HasMsgClientActionInfoMessage {
        get { return result.hasMsgClientActionInfoMessage; }
      }
      public global::com.velretor.nplay.proto.ClientActionInfoMessage MsgClientActionInfoMessage {
        get { return result.MsgClientActionInfoMessage; }
        set { SetMsgClientActionInfoMessage(value); }
      }
      public Builder SetMsgClientActionInfoMessage(global::com.velretor.nplay.proto.ClientActionInfoMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgClientActionInfoMessage = true;
        result.msgClientActionInfoMessage_ = value;
        return this;
      }
      public Builder SetMsgClientActionInfoMessage(global::com.velretor.nplay.proto.ClientActionInfoMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgClientActionInfoMessage = true;
        // Build() runs on the caller's builder here, after PrepareBuilder, so the stored value is
        // the built message rather than the builder itself.
        result.msgClientActionInfoMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgClientActionInfoMessage(global::com.velretor.nplay.proto.ClientActionInfoMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgClientActionInfoMessage &&
            result.msgClientActionInfoMessage_ != global::com.velretor.nplay.proto.ClientActionInfoMessage.DefaultInstance) {
          result.msgClientActionInfoMessage_ = global::com.velretor.nplay.proto.ClientActionInfoMessage.CreateBuilder(result.msgClientActionInfoMessage_).MergeFrom(value).BuildPartial();
        } else {
          // Reached when the field is unset or holds the DefaultInstance. value becomes the stored
          // message as it is, with no rebuild.
          result.msgClientActionInfoMessage_ = value;
        }
        result.hasMsgClientActionInfoMessage = true;
        return this;
      }
      public Builder ClearMsgClientActionInfoMessage() {
        PrepareBuilder();
        result.hasMsgClientActionInfoMessage = false;
        result.msgClientActionInfoMessage_ = null;
        return this;
      }
      
      public bool HasMsgEventRequestMessage {
        get { return result.hasMsgEventRequestMessage; }
      }
      public global::com.velretor.nplay.proto.EventRequestMessage MsgEventRequestMessage {
        get { return result.MsgEventRequestMessage; }
        set { SetMsgEventRequestMessage(value); }
      }
      /// <summary>
      /// Set stores value without inspecting what was there before. To keep fields from an earlier
      /// EventRequestMessage, use MergeMsgEventRequestMessage instead.
      /// </summary>
      public Builder SetMsgEventRequestMessage(global::com.velretor.nplay.proto.EventRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgEventRequestMessage = true;
        result.msgEventRequestMessage_ = value;
        return this;
      }
      public Builder SetMsgEventRequestMessage(global::com.velretor.nplay.proto.EventRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgEventRequestMessage = true;
        result.msgEventRequestMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgEventRequestMessage(global::com.velretor.nplay.proto.EventRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Only a present, non-default stored message triggers the rebuild. In every other case,
        // value lands in the field unchanged.
        if (result.hasMsgEventRequestMessage &&
            result.msgEventRequestMessage_ != global::com.velretor.nplay.proto.EventRequestMessage.DefaultInstance) {
          result.msgEventRequestMessage_ = global::com.velretor.nplay.proto.EventRequestMessage.CreateBuilder(result.msgEventRequestMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgEventRequestMessage_ = value;
        }
        result.hasMsgEventRequestMessage = true;
        return this;
      }
      /// <summary>
      /// Clearing resets this one field. It is the way to make HasMsgEventRequestMessage false
      /// again after a Set or Merge.
      /// </summary>
      public Builder ClearMsgEventRequestMessage() {
        PrepareBuilder();
        result.hasMsgEventRequestMessage = false;
        result.msgEventRequestMessage_ = null;
        return this;
      }
      
      public bool HasMsgChangeNXuRequestMessage {
        get { return result.hasMsgChangeNXuRequestMessage; }
      }
      public global::com.velretor.nplay.proto.ChangeNXuRequestMessage MsgChangeNXuRequestMessage {
        get { return result.MsgChangeNXuRequestMessage; }
        set { SetMsgChangeNXuRequestMessage(value); }
      }
      /// <summary>
      /// Same null-then-prepare-then-write sequence as the other setters. The flag and the
      /// ChangeNXuRequestMessage reference are written together, so they do not disagree after the
      /// call returns.
      /// </summary>
      public Builder SetMsgChangeNXuRequestMessage(global::com.velretor.nplay.proto.ChangeNXuRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgChangeNXuRequestMessage = true;
        result.msgChangeNXuRequestMessage_ = value;
        return this;
      }
      public Builder SetMsgChangeNXuRequestMessage(global::com.velretor.nplay.proto.ChangeNXuRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgChangeNXuRequestMessage = true;
        result.msgChangeNXuRequestMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgChangeNXuRequestMessage(global::com.velretor.nplay.proto.ChangeNXuRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgChangeNXuRequestMessage &&
            result.msgChangeNXuRequestMessage_ != global::com.velretor.nplay.proto.ChangeNXuRequestMessage.DefaultInstance) {
          // Merging here uses ChangeNXuRequestMessage's own builder type, so the merge rules come
          // from that message's generated MergeFrom.
          result.msgChangeNXuRequestMessage_ = global::com.velretor.nplay.proto.ChangeNXuRequestMessage.CreateBuilder(result.msgChangeNXuRequestMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgChangeNXuRequestMessage_ = value;
        }
        result.hasMsgChangeNXuRequestMessage = true;
        return this;
      }
      public Builder ClearMsgChangeNXuRequestMessage() {
        PrepareBuilder();
        result.hasMsgChangeNXuRequestMessage = false;
        result.msgChangeNXuRequestMessage_ = null;
        return this;
      }
      
      public bool HasMsgChangeGiftRequestMessage {
        get { return result.hasMsgChangeGiftRequestMessage; }
      }
      public global::com.velretor.nplay.proto.ChangeGiftRequestMessage MsgChangeGiftRequestMessage {
        get { return result.MsgChangeGiftRequestMessage; }
        set { SetMsgChangeGiftRequestMessage(value); }
      }
      /// <summary>
      /// Setting this field does not affect any other field of SystemMessage. Each field group
      /// keeps its own flag and reference in result.
      /// </summary>
      public Builder SetMsgChangeGiftRequestMessage(global::com.velretor.nplay.proto.ChangeGiftRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgChangeGiftRequestMessage = true;
        result.msgChangeGiftRequestMessage_ = value;
        return this;
      }
      public Builder SetMsgChangeGiftRequestMessage(global::com.velretor.nplay.proto.ChangeGiftRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgChangeGiftRequestMessage = true;
        result.msgChangeGiftRequestMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgChangeGiftRequestMessage(global::com.velretor.nplay.proto.ChangeGiftRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgChangeGiftRequestMessage &&
            result.msgChangeGiftRequestMessage_ != global::com.velretor.nplay.proto.ChangeGiftRequestMessage.DefaultInstance) {
          // Example: the stored gift request has a singular field set to x and value sets it to y.
          // The rebuilt message holds y, while fields set only in the stored message are kept.
          result.msgChangeGiftRequestMessage_ = global::com.velretor.nplay.proto.ChangeGiftRequestMessage.CreateBuilder(result.msgChangeGiftRequestMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgChangeGiftRequestMessage_ = value;
        }
        result.hasMsgChangeGiftRequestMessage = true;
        return this;
      }
      public Builder ClearMsgChangeGiftRequestMessage() {
        PrepareBuilder();
        result.hasMsgChangeGiftRequestMessage = false;
        result.msgChangeGiftRequestMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports whether an EventResponseMessage has been placed in result by Set or Merge and not
      /// cleared since.
      /// </summary>
      public bool HasMsgEventResponseMessage {
        get { return result.hasMsgEventResponseMessage; }
      }
      public global::com.velretor.nplay.proto.EventResponseMessage MsgEventResponseMessage {
        get { return result.MsgEventResponseMessage; }
        set { SetMsgEventResponseMessage(value); }
      }
      public Builder SetMsgEventResponseMessage(global::com.velretor.nplay.proto.EventResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgEventResponseMessage = true;
        result.msgEventResponseMessage_ = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at call time, so a builder that is reused for another message
      /// later does not change what this field holds.
      /// </summary>
      public Builder SetMsgEventResponseMessage(global::com.velretor.nplay.proto.EventResponseMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgEventResponseMessage = true;
        result.msgEventResponseMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgEventResponseMessage(global::com.velretor.nplay.proto.EventResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgEventResponseMessage &&
            result.msgEventResponseMessage_ != global::com.velretor.nplay.proto.EventResponseMessage.DefaultInstance) {
          // BuildPartial skips the required-field check that the Set overload taking a builder
          // gets from Build(). Merged results can therefore be incomplete until the outer message
          // is built.
          result.msgEventResponseMessage_ = global::com.velretor.nplay.proto.EventResponseMessage.CreateBuilder(result.msgEventResponseMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgEventResponseMessage_ = value;
        }
        result.hasMsgEventResponseMessage = true;
        return this;
      }
      public Builder ClearMsgEventResponseMessage() {
        PrepareBuilder();
        result.hasMsgEventResponseMessage = false;
        result.msgEventResponseMessage_ = null;
        return this;
      }
      
      public bool HasMsgCodeMessage {
        get { return result.hasMsgCodeMessage; }
      }
      /// <summary>
      /// The property setter forwards to SetMsgCodeMessage, so a null assignment throws from there
      /// and leaves the field as it was.
      /// </summary>
      public global::com.velretor.nplay.proto.CodeMessage MsgCodeMessage {
        get { return result.MsgCodeMessage; }
        set { SetMsgCodeMessage(value); }
      }
      public Builder SetMsgCodeMessage(global::com.velretor.nplay.proto.CodeMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgCodeMessage = true;
        result.msgCodeMessage_ = value;
        return this;
      }
      public Builder SetMsgCodeMessage(global::com.velretor.nplay.proto.CodeMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgCodeMessage = true;
        result.msgCodeMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected up front. To empty the field, use ClearMsgCodeMessage rather than passing
      /// null to Set or Merge.
      /// </summary>
      public Builder MergeMsgCodeMessage(global::com.velretor.nplay.proto.CodeMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgCodeMessage &&
            result.msgCodeMessage_ != global::com.velretor.nplay.proto.CodeMessage.DefaultInstance) {
          result.msgCodeMessage_ = global::com.velretor.nplay.proto.CodeMessage.CreateBuilder(result.msgCodeMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgCodeMessage_ = value;
        }
        result.hasMsgCodeMessage = true;
        return this;
      }
      /// <summary>
      /// Nulls the reference as well as the flag, so the message object that was stored is no
      /// longer held through this field.
      /// </summary>
      public Builder ClearMsgCodeMessage() {
        PrepareBuilder();
        result.hasMsgCodeMessage = false;
        result.msgCodeMessage_ = null;
        return this;
      }
      
      #region -------------------- Notification --------------------
      /// <summary>
      /// Presence flag for the notification field, taken straight from result.
      /// </summary>
      public bool HasMsgNotiMessage {
        get { return result.hasMsgNotiMessage; }
      }

      public global::com.velretor.nplay.proto.NotiMessage MsgNotiMessage {
        get { return result.MsgNotiMessage; }
        set { SetMsgNotiMessage(value); }
      }

      public Builder SetMsgNotiMessage(global::com.velretor.nplay.proto.NotiMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgNotiMessage = true;
        result.msgNotiMessage_ = value;
        return this;
      }

      /// <summary>
      /// The builder overload of the notification setter: builderForValue.Build() is evaluated
      /// after PrepareBuilder and its result becomes the stored NotiMessage.
      /// </summary>
      public Builder SetMsgNotiMessage(global::com.velretor.nplay.proto.NotiMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgNotiMessage = true;
        result.msgNotiMessage_ = builderForValue.Build();
        return this;
      }

      public Builder MergeMsgNotiMessage(global::com.velretor.nplay.proto.NotiMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // As in the other Merge methods, a NotiMessage that is missing or equal to
        // NotiMessage.DefaultInstance is replaced by value rather than combined with it.
        if (result.hasMsgNotiMessage &&
            result.msgNotiMessage_ != global::com.velretor.nplay.proto.NotiMessage.DefaultInstance) {
          result.msgNotiMessage_ = global::com.velretor.nplay.proto.NotiMessage.CreateBuilder(result.msgNotiMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgNotiMessage_ = value;
        }
        result.hasMsgNotiMessage = true;
        return this;
      }

      /// <summary>
      /// Presence goes false and the reference is nulled. A following MergeMsgNotiMessage then
      /// stores its argument directly.
      /// </summary>
      public Builder ClearMsgNotiMessage() {
        PrepareBuilder();
        result.hasMsgNotiMessage = false;
        result.msgNotiMessage_ = null;
        return this;
      }
      #endregion
      
      #region -------------------- Special Deal --------------------
      /// <summary>
      /// Presence flag for the special-deals field, set to true by either SetMsgSpecialDealsMessage
      /// overload below.
      /// </summary>
      public bool HasMsgSpecialDealsMessage {
        get { return result.hasMsgSpecialDealsMessage; }
      }

      /// <summary>
      /// The getter reads through result's MsgSpecialDealsMessage property. The setter routes
      /// through SetMsgSpecialDealsMessage and so rejects null.
      /// </summary>
      public global::com.velretor.nplay.proto.SpecialDealsMessage MsgSpecialDealsMessage {
        get { return result.MsgSpecialDealsMessage; }
        set { SetMsgSpecialDealsMessage(value); }
      }

      /// <summary>
      /// Replaces whatever SpecialDealsMessage was stored and marks the field present.
      /// </summary>
      public Builder SetMsgSpecialDealsMessage(global::com.velretor.nplay.proto.SpecialDealsMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgSpecialDealsMessage = true;
        result.msgSpecialDealsMessage_ = value;
        return this;
      }

      /// <summary>
      /// Builds builderForValue once and stores the built message. Later edits to that builder do
      /// not reach this field.
      /// </summary>
      public Builder SetMsgSpecialDealsMessage(global::com.velretor.nplay.proto.SpecialDealsMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgSpecialDealsMessage = true;
        result.msgSpecialDealsMessage_ = builderForValue.Build();
        return this;
      }
      #endregion
    }
    #endregion
  }
  #endregion
  
}
#endregion Designer generated code
