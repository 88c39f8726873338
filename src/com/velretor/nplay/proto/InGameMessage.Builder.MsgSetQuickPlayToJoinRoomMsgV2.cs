/*
 * Builds the sub-message fields of an InGameMessage on its Builder. Each field has a Has flag, a
 * property, Set overloads, and for most fields Merge and Clear methods. All of them read or write
 * the same shared `result` instance, and every write first calls PrepareBuilder. Set replaces a
 * field outright. Merge combines the incoming message with whatever the field already holds. Clear
 * resets both the flag and the stored reference. Each mutator returns `this`, so calls can be
 * chained in any order, and a later call on the same field overrides or extends an earlier one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region InGameMessage
  public sealed partial class InGameMessage : pb::GeneratedMessage<InGameMessage, InGameMessage.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<InGameMessage, Builder> {
      /// <summary>
      /// Combines `value` into the quick-play field instead of replacing it, so fields already set
      /// in the stored message survive unless `value` sets them too.
      /// </summary>
      public Builder MergeMsgSetQuickPlay(com.velretor.nplay.proto.SetQuickPlay value) {
        // The null check comes before PrepareBuilder, so a null argument throws before `result` is
        // touched and the builder stays unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merging is needed only when the field is set and holds something other than the empty
        // default. If the field is unset, or holds the default instance, merging would add
        // nothing, so the else branch just takes `value`.
        if (result.hasMsgSetQuickPlay &&
            result.msgSetQuickPlay_ != global::com.velretor.nplay.proto.SetQuickPlay.DefaultInstance) {
          // A new builder is seeded from the current sub-message and `value` is merged on top.
          // BuildPartial is used so an incomplete combined message can still be stored at this
          // stage.
          result.msgSetQuickPlay_ = global::com.velretor.nplay.proto.SetQuickPlay.CreateBuilder(result.msgSetQuickPlay_).MergeFrom(value).BuildPartial();
        } else {
          // The incoming reference is stored directly, with no copy or merge step. For example,
          // Merge on a fresh builder leaves the field holding exactly `value`.
          result.msgSetQuickPlay_ = value;
        }
        // The flag is set after either branch, so even a merge that starts from an unset field
        // leaves HasMsgSetQuickPlay true.
        result.hasMsgSetQuickPlay = true;
        return this;
      }
      /// <summary>
      /// Resets the quick-play field so Has reports false. A Merge after this takes its argument
      /// as-is, because the flag test at the merge step fails.
      /// </summary>
      public Builder ClearMsgSetQuickPlay() {
        PrepareBuilder();
        result.hasMsgSetQuickPlay = false;
        // Nulling the field, not just lowering the flag, drops the builder's reference to the old
        // sub-message.
        result.msgSetQuickPlay_ = null;
        return this;
      }

      /// <summary>
      /// Reports the stored flag rather than testing the field for null, so it is true after Set or
      /// Merge and false after Clear.
      /// </summary>
      public bool HasMsgSetWinChiAce {
        get { return result.hasMsgSetWinChiAce; }
      }
      /// <summary>
      /// The setter routes through SetMsgSetWinChiAce, so assigning null through the property
      /// throws just as the method does.
      /// </summary>
      public com.velretor.nplay.proto.SetWinChiAce MsgSetWinChiAce {
        get { return result.MsgSetWinChiAce; }
        set { SetMsgSetWinChiAce(value); }
      }
      /// <summary>
      /// Replaces any earlier win-chi-ace message outright, with no merging. Calling Set with A and
      /// then Set with B leaves only B stored.
      /// </summary>
      public Builder SetMsgSetWinChiAce(com.velretor.nplay.proto.SetWinChiAce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgSetWinChiAce = true;
        result.msgSetWinChiAce_ = value;
        return this;
      }
      /// <summary>
      /// Turns the builder into a message with Build() at this call and stores that result. Build,
      /// unlike the BuildPartial used by Merge, applies the builder's completeness check.
      /// </summary>
      public Builder SetMsgSetWinChiAce(com.velretor.nplay.proto.SetWinChiAce.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgSetWinChiAce = true;
        result.msgSetWinChiAce_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a win-chi-ace message is already stored and is not the default instance, the two are
      /// combined. Otherwise `value` is taken directly and the flag is raised.
      /// </summary>
      public Builder MergeMsgSetWinChiAce(com.velretor.nplay.proto.SetWinChiAce value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgSetWinChiAce &&
            result.msgSetWinChiAce_ != global::com.velretor.nplay.proto.SetWinChiAce.DefaultInstance) {
          // The stored message is the base and `value` is merged over it. Where both carry the
          // same singular field, the value from `value` ends up in the combined message.
          result.msgSetWinChiAce_ = global::com.velretor.nplay.proto.SetWinChiAce.CreateBuilder(result.msgSetWinChiAce_).MergeFrom(value).BuildPartial();
        } else {
          result.msgSetWinChiAce_ = value;
        }
        result.hasMsgSetWinChiAce = true;
        return this;
      }
      /// <summary>
      /// After this call, HasMsgSetWinChiAce is false and the field is null until the next Set or
      /// Merge.
      /// </summary>
      public Builder ClearMsgSetWinChiAce() {
        PrepareBuilder();
        result.hasMsgSetWinChiAce = false;
        result.msgSetWinChiAce_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads the flag on `result` directly. Because the flag lives on the shared instance, it
      /// reflects every Set, Merge or Clear made through this builder.
      /// </summary>
      public bool HasXiToMessage {
        get { return result.hasXiToMessage; }
      }
      /// <summary>
      /// The getter reads through the message's own XiToMessage property, not the raw field, and
      /// the setter rejects null through SetXiToMessage.
      /// </summary>
      public com.velretor.nplay.proto.XiToMessage XiToMessage {
        get { return result.XiToMessage; }
        set { SetXiToMessage(value); }
      }
      /// <summary>
      /// Overwrites whatever xi-to message was held before. Chaining
      /// SetXiToMessage(a).SetXiToMessage(b) keeps only b.
      /// </summary>
      public Builder SetXiToMessage(com.velretor.nplay.proto.XiToMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasXiToMessage = true;
        result.xiToMessage_ = value;
        return this;
      }
      /// <summary>
      /// The builder is consumed with Build() at this point, so the stored value is the message
      /// Build returned here.
      /// </summary>
      public Builder SetXiToMessage(com.velretor.nplay.proto.XiToMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasXiToMessage = true;
        result.xiToMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the existing xi-to message when one is set and non-default. With nothing set,
      /// the result is the argument itself.
      /// </summary>
      public Builder MergeXiToMessage(com.velretor.nplay.proto.XiToMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasXiToMessage &&
            result.xiToMessage_ != global::com.velretor.nplay.proto.XiToMessage.DefaultInstance) {
          // The builder is created from the stored message, so its fields are the starting point
          // and `value` only adds or overrides.
          result.xiToMessage_ = global::com.velretor.nplay.proto.XiToMessage.CreateBuilder(result.xiToMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.xiToMessage_ = value;
        }
        result.hasXiToMessage = true;
        return this;
      }
      /// <summary>
      /// Lowers the xi-to flag and drops the stored message, so the next Merge starts from nothing.
      /// </summary>
      public Builder ClearXiToMessage() {
        PrepareBuilder();
        result.hasXiToMessage = false;
        result.xiToMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// True only while a bau-cua message is stored through Set or Merge. Clear turns it back to
      /// false.
      /// </summary>
      public bool HasBauCuaMessage {
        get { return result.hasBauCuaMessage; }
      }
      /// <summary>
      /// Assigning through this property is the same as calling SetBauCuaMessage, including the
      /// exception on null.
      /// </summary>
      public com.velretor.nplay.proto.BauCuaMessage BauCuaMessage {
        get { return result.BauCuaMessage; }
        set { SetBauCuaMessage(value); }
      }
      /// <summary>
      /// Validates the argument, prepares the builder, then sets flag and field together, so
      /// HasBauCuaMessage and the stored value agree after the call.
      /// </summary>
      public Builder SetBauCuaMessage(com.velretor.nplay.proto.BauCuaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBauCuaMessage = true;
        result.bauCuaMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds the message from the given builder now. The argument builder is not kept, only the
      /// message it produced.
      /// </summary>
      public Builder SetBauCuaMessage(com.velretor.nplay.proto.BauCuaMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBauCuaMessage = true;
        result.bauCuaMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same merge rule as the other fields: combine with a set, non-default message,
      /// otherwise take `value` directly.
      /// </summary>
      public Builder MergeBauCuaMessage(com.velretor.nplay.proto.BauCuaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBauCuaMessage &&
            result.bauCuaMessage_ != global::com.velretor.nplay.proto.BauCuaMessage.DefaultInstance) {
          // BuildPartial keeps a combined message even if it is not yet complete, which a later
          // Build of the outer message can still check.
          result.bauCuaMessage_ = global::com.velretor.nplay.proto.BauCuaMessage.CreateBuilder(result.bauCuaMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.bauCuaMessage_ = value;
        }
        result.hasBauCuaMessage = true;
        return this;
      }
      /// <summary>
      /// Restores the unset state for the bau-cua field: flag false, reference null.
      /// </summary>
      public Builder ClearBauCuaMessage() {
        PrepareBuilder();
        result.hasBauCuaMessage = false;
        result.bauCuaMessage_ = null;
        return this;
      }

      /// <summary>
      /// Reflects the flag on `result`, so it stays true after a Merge that started from an unset
      /// field.
      /// </summary>
      public bool HasTienLenDemLaMessage {
        get { return result.hasTienLenDemLaMessage; }
      }
      /// <summary>
      /// Reading the property returns whatever the message's getter gives for this field. Writing
      /// it goes through SetTienLenDemLaMessage.
      /// </summary>
      public com.velretor.nplay.proto.TienLenDemLaMessage TienLenDemLaMessage {
        get { return result.TienLenDemLaMessage; }
        set { SetTienLenDemLaMessage(value); }
      }
      /// <summary>
      /// Plain replacement of the field. Any earlier content, whether from Set or Merge, is
      /// discarded.
      /// </summary>
      public Builder SetTienLenDemLaMessage(com.velretor.nplay.proto.TienLenDemLaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTienLenDemLaMessage = true;
        result.tienLenDemLaMessage_ = value;
        return this;
      }
      /// <summary>
      /// Build() runs once, here, and its output is stored as the field's value.
      /// </summary>
      public Builder SetTienLenDemLaMessage(com.velretor.nplay.proto.TienLenDemLaMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTienLenDemLaMessage = true;
        result.tienLenDemLaMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When the field already holds a non-default message, the merge keeps its content and layers
      /// `value` on top. Otherwise the field becomes `value`.
      /// </summary>
      public Builder MergeTienLenDemLaMessage(com.velretor.nplay.proto.TienLenDemLaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTienLenDemLaMessage &&
            result.tienLenDemLaMessage_ != global::com.velretor.nplay.proto.TienLenDemLaMessage.DefaultInstance) {
          // The combination happens in a fresh builder seeded from the current value, and the
          // merged message replaces the old reference.
          result.tienLenDemLaMessage_ = global::com.velretor.nplay.proto.TienLenDemLaMessage.CreateBuilder(result.tienLenDemLaMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.tienLenDemLaMessage_ = value;
        }
        result.hasTienLenDemLaMessage = true;
        return this;
      }
      /// <summary>
      /// Clearing makes the field unset again. A following Merge then stores its argument as-is.
      /// </summary>
      public Builder ClearTienLenDemLaMessage() {
        PrepareBuilder();
        result.hasTienLenDemLaMessage = false;
        result.tienLenDemLaMessage_ = null;
        return this;
      }

      /// <summary>
      /// True after any Set or Merge of this field and false after Clear or before any write.
      /// </summary>
      public bool HasTienLenNhatAnTatDemLaMessage {
        get { return result.hasTienLenNhatAnTatDemLaMessage; }
      }
      /// <summary>
      /// The property setter routes through SetTienLenNhatAnTatDemLaMessage, so null is rejected
      /// the same way.
      /// </summary>
      public com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage TienLenNhatAnTatDemLaMessage {
        get { return result.TienLenNhatAnTatDemLaMessage; }
        set { SetTienLenNhatAnTatDemLaMessage(value); }
      }
      /// <summary>
      /// Stores the given message, replacing any earlier one, and raises the flag in the same call.
      /// </summary>
      public Builder SetTienLenNhatAnTatDemLaMessage(com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTienLenNhatAnTatDemLaMessage = true;
        result.tienLenNhatAnTatDemLaMessage_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build() on the supplied builder and stores the built message.
      /// </summary>
      public Builder SetTienLenNhatAnTatDemLaMessage(com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTienLenNhatAnTatDemLaMessage = true;
        result.tienLenNhatAnTatDemLaMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the shared merge rule: combine with a set, non-default message, otherwise adopt
      /// `value`.
      /// </summary>
      public Builder MergeTienLenNhatAnTatDemLaMessage(com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTienLenNhatAnTatDemLaMessage &&
            result.tienLenNhatAnTatDemLaMessage_ != global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.DefaultInstance) {
          // The stored message seeds the builder and `value` is merged over it. BuildPartial
          // produces the new stored value.
          result.tienLenNhatAnTatDemLaMessage_ = global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.CreateBuilder(result.tienLenNhatAnTatDemLaMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.tienLenNhatAnTatDemLaMessage_ = value;
        }
        result.hasTienLenNhatAnTatDemLaMessage = true;
        return this;
      }
      /// <summary>
      /// Returns this field to the unset state and drops its reference.
      /// </summary>
      public Builder ClearTienLenNhatAnTatDemLaMessage() {
        PrepareBuilder();
        result.hasTienLenNhatAnTatDemLaMessage = false;
        result.tienLenNhatAnTatDemLaMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Reads the position-in-room flag kept on `result`.
      /// </summary>
      public bool HasMsgPositionInRoom {
        get { return result.hasMsgPositionInRoom; }
      }
      /// <summary>
      /// Property access delegates to the message's getter for reads and to SetMsgPositionInRoom
      /// for writes.
      /// </summary>
      public com.velretor.nplay.proto.PositionInRoom MsgPositionInRoom {
        get { return result.MsgPositionInRoom; }
        set { SetMsgPositionInRoom(value); }
      }
      /// <summary>
      /// Replaces the stored position message. A later Merge would then combine with this one,
      /// unless it is the default instance.
      /// </summary>
      public Builder SetMsgPositionInRoom(com.velretor.nplay.proto.PositionInRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgPositionInRoom = true;
        result.msgPositionInRoom_ = value;
        return this;
      }
      /// <summary>
      /// The position message is built from the builder at this call, with Build's checks applied.
      /// </summary>
      public Builder SetMsgPositionInRoom(com.velretor.nplay.proto.PositionInRoom.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgPositionInRoom = true;
        result.msgPositionInRoom_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a position message is set and non-default, `value` is merged into a copy-builder of it.
      /// Otherwise `value` becomes the field.
      /// </summary>
      public Builder MergeMsgPositionInRoom(com.velretor.nplay.proto.PositionInRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgPositionInRoom &&
            result.msgPositionInRoom_ != global::com.velretor.nplay.proto.PositionInRoom.DefaultInstance) {
          result.msgPositionInRoom_ = global::com.velretor.nplay.proto.PositionInRoom.CreateBuilder(result.msgPositionInRoom_).MergeFrom(value).BuildPartial();
        } else {
          result.msgPositionInRoom_ = value;
        }
        result.hasMsgPositionInRoom = true;
        return this;
      }
      /// <summary>
      /// Clears the position field, so HasMsgPositionInRoom becomes false.
      /// </summary>
      public Builder ClearMsgPositionInRoom() {
        PrepareBuilder();
        result.hasMsgPositionInRoom = false;
        result.msgPositionInRoom_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the bad-notify request field, read directly from `result`.
      /// </summary>
      public bool HasMsgBadNotifyRequestMessage {
        get { return result.hasMsgBadNotifyRequestMessage; }
      }
      /// <summary>
      /// Writing this property calls SetMsgBadNotifyRequestMessage, which throws on null before
      /// changing anything.
      /// </summary>
      public com.velretor.nplay.proto.BadNotifyRequestMessage MsgBadNotifyRequestMessage {
        get { return result.MsgBadNotifyRequestMessage; }
        set { SetMsgBadNotifyRequestMessage(value); }
      }
      /// <summary>
      /// Overwrites any earlier request message and marks the field as set.
      /// </summary>
      public Builder SetMsgBadNotifyRequestMessage(com.velretor.nplay.proto.BadNotifyRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgBadNotifyRequestMessage = true;
        result.msgBadNotifyRequestMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds the request message from the given builder now and stores the result.
      /// </summary>
      public Builder SetMsgBadNotifyRequestMessage(com.velretor.nplay.proto.BadNotifyRequestMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgBadNotifyRequestMessage = true;
        result.msgBadNotifyRequestMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For example, with no request message stored, Merge(x) stores x. With a non-default y
      /// stored, it stores y merged with x.
      /// </summary>
      public Builder MergeMsgBadNotifyRequestMessage(com.velretor.nplay.proto.BadNotifyRequestMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgBadNotifyRequestMessage &&
            result.msgBadNotifyRequestMessage_ != global::com.velretor.nplay.proto.BadNotifyRequestMessage.DefaultInstance) {
          result.msgBadNotifyRequestMessage_ = global::com.velretor.nplay.proto.BadNotifyRequestMessage.CreateBuilder(result.msgBadNotifyRequestMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgBadNotifyRequestMessage_ = value;
        }
        result.hasMsgBadNotifyRequestMessage = true;
        return this;
      }
      /// <summary>
      /// Clears the request field's flag and reference together.
      /// </summary>
      public Builder ClearMsgBadNotifyRequestMessage() {
        PrepareBuilder();
        result.hasMsgBadNotifyRequestMessage = false;
        result.msgBadNotifyRequestMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the bad-notify response field, separate from the request field's flag.
      /// </summary>
      public bool HasMsgBadNotifyResponseMessage {
        get { return result.hasMsgBadNotifyResponseMessage; }
      }
      /// <summary>
      /// The setter funnels into SetMsgBadNotifyResponseMessage, so the null check applies to
      /// property writes too.
      /// </summary>
      public com.velretor.nplay.proto.BadNotifyResponseMessage MsgBadNotifyResponseMessage {
        get { return result.MsgBadNotifyResponseMessage; }
        set { SetMsgBadNotifyResponseMessage(value); }
      }
      /// <summary>
      /// Stores the response message, replacing any earlier one.
      /// </summary>
      public Builder SetMsgBadNotifyResponseMessage(com.velretor.nplay.proto.BadNotifyResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgBadNotifyResponseMessage = true;
        result.msgBadNotifyResponseMessage_ = value;
        return this;
      }
      /// <summary>
      /// Uses the builder's Build() output as the stored response message.
      /// </summary>
      public Builder SetMsgBadNotifyResponseMessage(com.velretor.nplay.proto.BadNotifyResponseMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgBadNotifyResponseMessage = true;
        result.msgBadNotifyResponseMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default response message, or adopts `value` when the field is
      /// unset or default.
      /// </summary>
      public Builder MergeMsgBadNotifyResponseMessage(com.velretor.nplay.proto.BadNotifyResponseMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgBadNotifyResponseMessage &&
            result.msgBadNotifyResponseMessage_ != global::com.velretor.nplay.proto.BadNotifyResponseMessage.DefaultInstance) {
          result.msgBadNotifyResponseMessage_ = global::com.velretor.nplay.proto.BadNotifyResponseMessage.CreateBuilder(result.msgBadNotifyResponseMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgBadNotifyResponseMessage_ = value;
        }
        result.hasMsgBadNotifyResponseMessage = true;
        return this;
      }
      /// <summary>
      /// Resets the response field to unset.
      /// </summary>
      public Builder ClearMsgBadNotifyResponseMessage() {
        PrepareBuilder();
        result.hasMsgBadNotifyResponseMessage = false;
        result.msgBadNotifyResponseMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the auto-start field, true only after Set or Merge.
      /// </summary>
      public bool HasMsgAutoStartNewGameMessage {
        get { return result.hasMsgAutoStartNewGameMessage; }
      }
      /// <summary>
      /// Reads go through the message's AutoStartNewGameMessage getter. Writes go through the
      /// matching Set method.
      /// </summary>
      public com.velretor.nplay.proto.AutoStartNewGameMessage MsgAutoStartNewGameMessage {
        get { return result.MsgAutoStartNewGameMessage; }
        set { SetMsgAutoStartNewGameMessage(value); }
      }
      /// <summary>
      /// Replaces the auto-start message and raises its flag.
      /// </summary>
      public Builder SetMsgAutoStartNewGameMessage(com.velretor.nplay.proto.AutoStartNewGameMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgAutoStartNewGameMessage = true;
        result.msgAutoStartNewGameMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds the auto-start message from the builder at call time.
      /// </summary>
      public Builder SetMsgAutoStartNewGameMessage(com.velretor.nplay.proto.AutoStartNewGameMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgAutoStartNewGameMessage = true;
        result.msgAutoStartNewGameMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with a stored non-default auto-start message, otherwise stores `value` as given.
      /// </summary>
      public Builder MergeMsgAutoStartNewGameMessage(com.velretor.nplay.proto.AutoStartNewGameMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgAutoStartNewGameMessage &&
            result.msgAutoStartNewGameMessage_ != global::com.velretor.nplay.proto.AutoStartNewGameMessage.DefaultInstance) {
          result.msgAutoStartNewGameMessage_ = global::com.velretor.nplay.proto.AutoStartNewGameMessage.CreateBuilder(result.msgAutoStartNewGameMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgAutoStartNewGameMessage_ = value;
        }
        result.hasMsgAutoStartNewGameMessage = true;
        return this;
      }
      /// <summary>
      /// Drops the auto-start message and lowers its flag.
      /// </summary>
      public Builder ClearMsgAutoStartNewGameMessage() {
        PrepareBuilder();
        result.hasMsgAutoStartNewGameMessage = false;
        result.msgAutoStartNewGameMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the search-room field.
      /// </summary>
      public bool HasMsgSearchRoomMessage {
        get { return result.hasMsgSearchRoomMessage; }
      }
      /// <summary>
      /// Property writes reuse SetMsgSearchRoomMessage and its null check.
      /// </summary>
      public com.velretor.nplay.proto.SearchRoomMessage MsgSearchRoomMessage {
        get { return result.MsgSearchRoomMessage; }
        set { SetMsgSearchRoomMessage(value); }
      }
      /// <summary>
      /// Stores the search-room message, discarding any earlier one.
      /// </summary>
      public Builder SetMsgSearchRoomMessage(com.velretor.nplay.proto.SearchRoomMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgSearchRoomMessage = true;
        result.msgSearchRoomMessage_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from `builderForValue`.
      /// </summary>
      public Builder SetMsgSearchRoomMessage(com.velretor.nplay.proto.SearchRoomMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgSearchRoomMessage = true;
        result.msgSearchRoomMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges with a stored non-default search-room message, otherwise takes `value` directly.
      /// </summary>
      public Builder MergeMsgSearchRoomMessage(com.velretor.nplay.proto.SearchRoomMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgSearchRoomMessage &&
            result.msgSearchRoomMessage_ != global::com.velretor.nplay.proto.SearchRoomMessage.DefaultInstance) {
          result.msgSearchRoomMessage_ = global::com.velretor.nplay.proto.SearchRoomMessage.CreateBuilder(result.msgSearchRoomMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgSearchRoomMessage_ = value;
        }
        result.hasMsgSearchRoomMessage = true;
        return this;
      }
      /// <summary>
      /// Returns the search-room field to its unset state.
      /// </summary>
      public Builder ClearMsgSearchRoomMessage() {
        PrepareBuilder();
        result.hasMsgSearchRoomMessage = false;
        result.msgSearchRoomMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the create-room field.
      /// </summary>
      public bool HasMsgCreateRoomMessage {
        get { return result.hasMsgCreateRoomMessage; }
      }
      /// <summary>
      /// Delegates reads to the message's getter and writes to SetMsgCreateRoomMessage.
      /// </summary>
      public com.velretor.nplay.proto.CreateRoomMessage MsgCreateRoomMessage {
        get { return result.MsgCreateRoomMessage; }
        set { SetMsgCreateRoomMessage(value); }
      }
      /// <summary>
      /// Replaces the create-room message outright.
      /// </summary>
      public Builder SetMsgCreateRoomMessage(com.velretor.nplay.proto.CreateRoomMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgCreateRoomMessage = true;
        result.msgCreateRoomMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds the create-room message now and stores it.
      /// </summary>
      public Builder SetMsgCreateRoomMessage(com.velretor.nplay.proto.CreateRoomMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgCreateRoomMessage = true;
        result.msgCreateRoomMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default create-room message, otherwise adopts the argument.
      /// </summary>
      public Builder MergeMsgCreateRoomMessage(com.velretor.nplay.proto.CreateRoomMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgCreateRoomMessage &&
            result.msgCreateRoomMessage_ != global::com.velretor.nplay.proto.CreateRoomMessage.DefaultInstance) {
          result.msgCreateRoomMessage_ = global::com.velretor.nplay.proto.CreateRoomMessage.CreateBuilder(result.msgCreateRoomMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgCreateRoomMessage_ = value;
        }
        result.hasMsgCreateRoomMessage = true;
        return this;
      }
      /// <summary>
      /// Clears the create-room flag and reference.
      /// </summary>
      public Builder ClearMsgCreateRoomMessage() {
        PrepareBuilder();
        result.hasMsgCreateRoomMessage = false;
        result.msgCreateRoomMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the play-dealer field.
      /// </summary>
      public bool HasMsgPlayDealerMessage {
        get { return result.hasMsgPlayDealerMessage; }
      }
      public com.velretor.nplay.proto.PlayDealerMessage MsgPlayDealerMessage {
        get { return result.MsgPlayDealerMessage; }
        set { SetMsgPlayDealerMessage(value); }
      }
      /// <summary>
      /// Replaces the play-dealer message and marks it set.
      /// </summary>
      public Builder SetMsgPlayDealerMessage(com.velretor.nplay.proto.PlayDealerMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgPlayDealerMessage = true;
        result.msgPlayDealerMessage_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that Build() returns from the given builder.
      /// </summary>
      public Builder SetMsgPlayDealerMessage(com.velretor.nplay.proto.PlayDealerMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgPlayDealerMessage = true;
        result.msgPlayDealerMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with a stored non-default play-dealer message, otherwise stores `value` as-is.
      /// </summary>
      public Builder MergeMsgPlayDealerMessage(com.velretor.nplay.proto.PlayDealerMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgPlayDealerMessage &&
            result.msgPlayDealerMessage_ != global::com.velretor.nplay.proto.PlayDealerMessage.DefaultInstance) {
          result.msgPlayDealerMessage_ = global::com.velretor.nplay.proto.PlayDealerMessage.CreateBuilder(result.msgPlayDealerMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgPlayDealerMessage_ = value;
        }
        result.hasMsgPlayDealerMessage = true;
        return this;
      }
      /// <summary>
      /// Unsets the play-dealer field.
      /// </summary>
      public Builder ClearMsgPlayDealerMessage() {
        PrepareBuilder();
        result.hasMsgPlayDealerMessage = false;
        result.msgPlayDealerMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the catte field.
      /// </summary>
      public bool HasCatteMessage {
        get { return result.hasCatteMessage; }
      }
      public com.velretor.nplay.proto.CatteMessage CatteMessage {
        get { return result.CatteMessage; }
        set { SetCatteMessage(value); }
      }
      /// <summary>
      /// Replaces the catte message and sets its flag.
      /// </summary>
      public Builder SetCatteMessage(com.velretor.nplay.proto.CatteMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCatteMessage = true;
        result.catteMessage_ = value;
        return this;
      }
      public Builder SetCatteMessage(com.velretor.nplay.proto.CatteMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCatteMessage = true;
        result.catteMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into a stored non-default catte message, or takes `value` when none is held.
      /// </summary>
      public Builder MergeCatteMessage(com.velretor.nplay.proto.CatteMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCatteMessage &&
            result.catteMessage_ != global::com.velretor.nplay.proto.CatteMessage.DefaultInstance) {
          result.catteMessage_ = global::com.velretor.nplay.proto.CatteMessage.CreateBuilder(result.catteMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.catteMessage_ = value;
        }
        result.hasCatteMessage = true;
        return this;
      }
      /// <summary>
      /// Clears the catte field's flag and stored message.
      /// </summary>
      public Builder ClearCatteMessage() {
        PrepareBuilder();
        result.hasCatteMessage = false;
        result.catteMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag for the northern tien-len field.
      /// </summary>
      public bool HasTienLenMienBacMessage {
        get { return result.hasTienLenMienBacMessage; }
      }
      public com.velretor.nplay.proto.TienLenMienBacMessage TienLenMienBacMessage {
        get { return result.TienLenMienBacMessage; }
        set { SetTienLenMienBacMessage(value); }
      }
      /// <summary>
      /// Stores the message and raises its flag. Repeated calls keep only the last value.
      /// </summary>
      public Builder SetTienLenMienBacMessage(com.velretor.nplay.proto.TienLenMienBacMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTienLenMienBacMessage = true;
        result.tienLenMienBacMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds from the builder and stores the result.
      /// </summary>
      public Builder SetTienLenMienBacMessage(com.velretor.nplay.proto.TienLenMienBacMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTienLenMienBacMessage = true;
        result.tienLenMienBacMessage_ = builderForValue.Build();
        return this;
      }
      
      /// <summary>
      /// Reads through the message's LiengMessage getter. Writes go through SetLiengMessage, which
      /// rejects null.
      /// </summary>
      public com.velretor.nplay.proto.LiengMessage LiengMessage {
        get { return result.LiengMessage; }
        set { SetLiengMessage(value); }
      }
      /// <summary>
      /// Replaces the lieng message and marks hasLiengMessage true.
      /// </summary>
      public Builder SetLiengMessage(com.velretor.nplay.proto.LiengMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLiengMessage = true;
        result.liengMessage_ = value;
        return this;
      }
      /// <summary>
      /// Stores the lieng message built from the given builder.
      /// </summary>
      public Builder SetLiengMessage(com.velretor.nplay.proto.LiengMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLiengMessage = true;
        result.liengMessage_ = builderForValue.Build();
        return this;
      }
      
      /// <summary>
      /// Getter and setter for the room-list field, which holds a GetListRoomMsg. Writes are
      /// checked by SetLstRoomMsg.
      /// </summary>
      public com.velretor.nplay.proto.GetListRoomMsg LstRoomMsg {
        get { return result.LstRoomMsg; }
        set { SetLstRoomMsg(value); }
      }
      /// <summary>
      /// Replaces the room-list message and raises hasLstRoomMsg.
      /// </summary>
      public Builder SetLstRoomMsg(com.velretor.nplay.proto.GetListRoomMsg value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasLstRoomMsg = true;
        result.lstRoomMsg_ = value;
        return this;
      }
      /// <summary>
      /// Builds the room-list message from the builder now and stores it.
      /// </summary>
      public Builder SetLstRoomMsg(com.velretor.nplay.proto.GetListRoomMsg.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasLstRoomMsg = true;
        result.lstRoomMsg_ = builderForValue.Build();
        return this;
      }
      
      /// <summary>
      /// Reads and writes the JoinRoomMsgV2 field. The setter goes through SetJoinRoomMsgV2.
      /// </summary>
      public com.velretor.nplay.proto.JoinRoomMsgV2 JoinRoomMsgV2 {
        get { return result.JoinRoomMsgV2; }
        set { SetJoinRoomMsgV2(value); }
      }
      /// <summary>
      /// Replaces the join-room message and sets hasJoinRoomMsgV2.
      /// </summary>
      public Builder SetJoinRoomMsgV2(com.velretor.nplay.proto.JoinRoomMsgV2 value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJoinRoomMsgV2 = true;
        result.joinRoomMsgV2_ = value;
        return this;
      }
      /// <summary>
      /// Stores the join-room message that Build() produces from the supplied builder.
      /// </summary>
      public Builder SetJoinRoomMsgV2(com.velretor.nplay.proto.JoinRoomMsgV2.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJoinRoomMsgV2 = true;
        result.joinRoomMsgV2_ = builderForValue.Build();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
