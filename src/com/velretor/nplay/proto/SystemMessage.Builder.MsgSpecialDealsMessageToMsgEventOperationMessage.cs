/*
 * Holds part of the builder for the generated Google.ProtocolBuffers message SystemMessage: it
 * sets, merges, clears and tests a run of optional sub-message fields before the message is built.
 * Each field is kept on the shared result instance as a pair, a has-flag and a backing reference,
 * and every mutator changes both halves together. Every mutator first rejects a null argument,
 * then calls PrepareBuilder, and only then writes to result. Set stores a ready message or the
 * output of a sub-builder's Build, Merge folds a value into one already present, Clear resets the
 * pair, and each returns this so calls can be chained.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region Messages
  public sealed partial class SystemMessage : GeneratedMessage<SystemMessage, SystemMessage.Builder> {
    public sealed partial class Builder : GeneratedBuilder<SystemMessage, Builder> {
      /// <summary>
      /// Combines value into the stored special-deals message instead of replacing it. With the
      /// usual protobuf merge rules, a stored message holding field a=1 merged with a value holding
      /// b=2 ends up holding both a=1 and b=2, while a field set in both takes the value's setting.
      /// </summary>
      public Builder MergeMsgSpecialDealsMessage(global::com.velretor.nplay.proto.SpecialDealsMessage value) {
        // The null check runs before PrepareBuilder and before any write, so a null argument
        // throws and leaves the builder exactly as it was.
        ThrowHelper.ThrowIfNull(value, "value");
        // Called before the first write to result in every mutator, so a message already returned
        // by an earlier build is not altered by later edits through this builder.
        PrepareBuilder();
        // Merging in place is only attempted when the field is flagged present and holds something
        // other than the type's DefaultInstance; in every other case there is nothing worth
        // keeping, so the incoming value can be stored as it is.
        if (result.hasMsgSpecialDealsMessage && result.msgSpecialDealsMessage_ != global::com.velretor.nplay.proto.SpecialDealsMessage.DefaultInstance) {
          // A temporary builder seeded from the current value absorbs the incoming one, and
          // BuildPartial skips the required-field check, so merging two partly filled messages
          // does not throw here.
          result.msgSpecialDealsMessage_ = global::com.velretor.nplay.proto.SpecialDealsMessage.CreateBuilder(result.msgSpecialDealsMessage_).MergeFrom(value).BuildPartial();
        } else {
          // Reached when the field was unset, was cleared, or held the default instance; the
          // caller's instance itself becomes the stored value.
          result.msgSpecialDealsMessage_ = value;
        }
        // The flag is raised after either branch, so HasMsgSpecialDealsMessage is true after any
        // successful merge, even one into a field that was empty.
        result.hasMsgSpecialDealsMessage = true;
        return this;
      }
      
      /// <summary>
      /// Resets both the flag and the reference; because Merge tests the flag first, a merge after
      /// this call takes the plain-store branch rather than merging into stale data.
      /// </summary>
      public Builder ClearMsgSpecialDealsMessage() {
        PrepareBuilder();
        result.hasMsgSpecialDealsMessage = false;
        result.msgSpecialDealsMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Reports the has-flag only; it goes false after ClearMiniGameGetInfo and true after any Set
      /// or Merge.
      /// </summary>
      public bool HasMiniGameGetInfo {
        get { return result.hasMiniGameGetInfo; }
      }
      /// <summary>
      /// Assigning through the property goes through SetMiniGameGetInfo, so assigning null throws
      /// just as a direct call would.
      /// </summary>
      public global::com.velretor.nplay.proto.MiniGameGetInfo MiniGameGetInfo {
        get { return result.MiniGameGetInfo; }
        set { SetMiniGameGetInfo(value); }
      }
      /// <summary>
      /// Replaces whatever was stored outright, with no merge: a previous value with several fields
      /// filled is dropped entirely in favour of the new one.
      /// </summary>
      public Builder SetMiniGameGetInfo(global::com.velretor.nplay.proto.MiniGameGetInfo value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMiniGameGetInfo = true;
        result.miniGameGetInfo_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-message at call time and stores that result; Build checks required fields,
      /// unlike the BuildPartial path used by merging, so an incomplete builder can fail here.
      /// </summary>
      public Builder SetMiniGameGetInfo(global::com.velretor.nplay.proto.MiniGameGetInfo.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMiniGameGetInfo = true;
        result.miniGameGetInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the special-deals field: merge into an existing non-default value,
      /// otherwise store value directly, and mark present in both cases.
      /// </summary>
      public Builder MergeMiniGameGetInfo(global::com.velretor.nplay.proto.MiniGameGetInfo value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMiniGameGetInfo && result.miniGameGetInfo_ != global::com.velretor.nplay.proto.MiniGameGetInfo.DefaultInstance) {
          // The temporary builder is discarded after BuildPartial; only the merged message it
          // produces is kept on result.
          result.miniGameGetInfo_ = global::com.velretor.nplay.proto.MiniGameGetInfo.CreateBuilder(result.miniGameGetInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.miniGameGetInfo_ = value;
        }
        result.hasMiniGameGetInfo = true;
        return this;
      }
      /// <summary>
      /// After this call HasMiniGameGetInfo is false and the backing reference is null until a
      /// later Set or Merge.
      /// </summary>
      public Builder ClearMiniGameGetInfo() {
        PrepareBuilder();
        result.hasMiniGameGetInfo = false;
        result.miniGameGetInfo_ = null;
        return this;
      }
      
      /// <summary>
      /// Flag lookup for the jackpot history field; the getter below reads a separate member of
      /// result, not this flag.
      /// </summary>
      public bool HasJackpotGetHistory {
        get { return result.hasJackpotGetHistory; }
      }
      public global::com.velretor.nplay.proto.JackpotGetHistory JackpotGetHistory {
        get { return result.JackpotGetHistory; }
        set { SetJackpotGetHistory(value); }
      }
      /// <summary>
      /// Direct store of the given instance; the earlier flag and value are overwritten without
      /// being read.
      /// </summary>
      public Builder SetJackpotGetHistory(global::com.velretor.nplay.proto.JackpotGetHistory value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJackpotGetHistory = true;
        result.jackpotGetHistory_ = value;
        return this;
      }
      /// <summary>
      /// The builder argument is checked for null under its own parameter name, so an exception
      /// names builderForValue rather than value.
      /// </summary>
      public Builder SetJackpotGetHistory(global::com.velretor.nplay.proto.JackpotGetHistory.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJackpotGetHistory = true;
        result.jackpotGetHistory_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// For example, merging into a field flagged present that holds DefaultInstance skips the
      /// temporary builder and stores value as it is, the same outcome as SetJackpotGetHistory with
      /// that value.
      /// </summary>
      public Builder MergeJackpotGetHistory(global::com.velretor.nplay.proto.JackpotGetHistory value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasJackpotGetHistory && result.jackpotGetHistory_ != global::com.velretor.nplay.proto.JackpotGetHistory.DefaultInstance) {
          result.jackpotGetHistory_ = global::com.velretor.nplay.proto.JackpotGetHistory.CreateBuilder(result.jackpotGetHistory_).MergeFrom(value).BuildPartial();
        } else {
          result.jackpotGetHistory_ = value;
        }
        result.hasJackpotGetHistory = true;
        return this;
      }
      /// <summary>
      /// Both halves of the pair are reset together; leaving the flag true with a null reference
      /// would send a later merge down the CreateBuilder path with nothing valid to seed it.
      /// </summary>
      public Builder ClearJackpotGetHistory() {
        PrepareBuilder();
        result.hasJackpotGetHistory = false;
        result.jackpotGetHistory_ = null;
        return this;
      }
      
      public bool HasJackpotGetDetail {
        get { return result.hasJackpotGetDetail; }
      }
      public global::com.velretor.nplay.proto.JackpotGetDetail JackpotGetDetail {
        get { return result.JackpotGetDetail; }
        set { SetJackpotGetDetail(value); }
      }
      /// <summary>
      /// Stores value and raises the flag in one step, so HasJackpotGetDetail is true afterwards
      /// whatever it was before.
      /// </summary>
      public Builder SetJackpotGetDetail(global::com.velretor.nplay.proto.JackpotGetDetail value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJackpotGetDetail = true;
        result.jackpotGetDetail_ = value;
        return this;
      }
      /// <summary>
      /// Stores the output of builderForValue.Build at this moment, not the builder itself.
      /// </summary>
      public Builder SetJackpotGetDetail(global::com.velretor.nplay.proto.JackpotGetDetail.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJackpotGetDetail = true;
        result.jackpotGetDetail_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into the stored jackpot detail only when one is present and not the default
      /// instance; a first merge just stores value.
      /// </summary>
      public Builder MergeJackpotGetDetail(global::com.velretor.nplay.proto.JackpotGetDetail value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasJackpotGetDetail && result.jackpotGetDetail_ != global::com.velretor.nplay.proto.JackpotGetDetail.DefaultInstance) {
          result.jackpotGetDetail_ = global::com.velretor.nplay.proto.JackpotGetDetail.CreateBuilder(result.jackpotGetDetail_).MergeFrom(value).BuildPartial();
        } else {
          result.jackpotGetDetail_ = value;
        }
        result.hasJackpotGetDetail = true;
        return this;
      }
      /// <summary>
      /// Clearing an already empty field is harmless: the flag stays false and the reference stays
      /// null.
      /// </summary>
      public Builder ClearJackpotGetDetail() {
        PrepareBuilder();
        result.hasJackpotGetDetail = false;
        result.jackpotGetDetail_ = null;
        return this;
      }
      
      public bool HasTaiXiuChatBox {
        get { return result.hasTaiXiuChatBox; }
      }
      public global::com.velretor.nplay.proto.TaiXiuChatBox TaiXiuChatBox {
        get { return result.TaiXiuChatBox; }
        set { SetTaiXiuChatBox(value); }
      }
      /// <summary>
      /// Each chained call returns this, so several fields of the message can be filled in one
      /// expression.
      /// </summary>
      public Builder SetTaiXiuChatBox(global::com.velretor.nplay.proto.TaiXiuChatBox value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaiXiuChatBox = true;
        result.taiXiuChatBox_ = value;
        return this;
      }
      public Builder SetTaiXiuChatBox(global::com.velretor.nplay.proto.TaiXiuChatBox.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaiXiuChatBox = true;
        result.taiXiuChatBox_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same present-and-non-default test as the other Merge methods, applied to the chat box
      /// field.
      /// </summary>
      public Builder MergeTaiXiuChatBox(global::com.velretor.nplay.proto.TaiXiuChatBox value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaiXiuChatBox && result.taiXiuChatBox_ != global::com.velretor.nplay.proto.TaiXiuChatBox.DefaultInstance) {
          result.taiXiuChatBox_ = global::com.velretor.nplay.proto.TaiXiuChatBox.CreateBuilder(result.taiXiuChatBox_).MergeFrom(value).BuildPartial();
        } else {
          result.taiXiuChatBox_ = value;
        }
        result.hasTaiXiuChatBox = true;
        return this;
      }
      /// <summary>
      /// Any later read of HasTaiXiuChatBox returns false until the field is set or merged again.
      /// </summary>
      public Builder ClearTaiXiuChatBox() {
        PrepareBuilder();
        result.hasTaiXiuChatBox = false;
        result.taiXiuChatBox_ = null;
        return this;
      }
      
      public bool HasTaiXiuGetHistoryV2 {
        get { return result.hasTaiXiuGetHistoryV2; }
      }
      public global::com.velretor.nplay.proto.TaiXiuGetHistoryV2 TaiXiuGetHistoryV2 {
        get { return result.TaiXiuGetHistoryV2; }
        set { SetTaiXiuGetHistoryV2(value); }
      }
      /// <summary>
      /// Overwrites the history field outright; use MergeTaiXiuGetHistoryV2 to keep fields of the
      /// current value.
      /// </summary>
      public Builder SetTaiXiuGetHistoryV2(global::com.velretor.nplay.proto.TaiXiuGetHistoryV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaiXiuGetHistoryV2 = true;
        result.taiXiuGetHistoryV2_ = value;
        return this;
      }
      public Builder SetTaiXiuGetHistoryV2(global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaiXiuGetHistoryV2 = true;
        result.taiXiuGetHistoryV2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With nothing stored, merging history value H stores H itself; with a stored, non-default
      /// history S, the stored value becomes the merge of S and H built without a required-field
      /// check.
      /// </summary>
      public Builder MergeTaiXiuGetHistoryV2(global::com.velretor.nplay.proto.TaiXiuGetHistoryV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaiXiuGetHistoryV2 && result.taiXiuGetHistoryV2_ != global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.DefaultInstance) {
          result.taiXiuGetHistoryV2_ = global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.CreateBuilder(result.taiXiuGetHistoryV2_).MergeFrom(value).BuildPartial();
        } else {
          result.taiXiuGetHistoryV2_ = value;
        }
        result.hasTaiXiuGetHistoryV2 = true;
        return this;
      }
      public Builder ClearTaiXiuGetHistoryV2() {
        PrepareBuilder();
        result.hasTaiXiuGetHistoryV2 = false;
        result.taiXiuGetHistoryV2_ = null;
        return this;
      }
      
      public bool HasTaiXiuGetResultV2 {
        get { return result.hasTaiXiuGetResultV2; }
      }
      public global::com.velretor.nplay.proto.TaiXiuGetResultV2 TaiXiuGetResultV2 {
        get { return result.TaiXiuGetResultV2; }
        set { SetTaiXiuGetResultV2(value); }
      }
      /// <summary>
      /// Replaces the result field and raises its flag; the argument is checked first, so a null
      /// call changes nothing.
      /// </summary>
      public Builder SetTaiXiuGetResultV2(global::com.velretor.nplay.proto.TaiXiuGetResultV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaiXiuGetResultV2 = true;
        result.taiXiuGetResultV2_ = value;
        return this;
      }
      public Builder SetTaiXiuGetResultV2(global::com.velretor.nplay.proto.TaiXiuGetResultV2.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaiXiuGetResultV2 = true;
        result.taiXiuGetResultV2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge branch builds a new message, so the previously stored result instance is
      /// replaced on result rather than edited in place.
      /// </summary>
      public Builder MergeTaiXiuGetResultV2(global::com.velretor.nplay.proto.TaiXiuGetResultV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaiXiuGetResultV2 && result.taiXiuGetResultV2_ != global::com.velretor.nplay.proto.TaiXiuGetResultV2.DefaultInstance) {
          result.taiXiuGetResultV2_ = global::com.velretor.nplay.proto.TaiXiuGetResultV2.CreateBuilder(result.taiXiuGetResultV2_).MergeFrom(value).BuildPartial();
        } else {
          result.taiXiuGetResultV2_ = value;
        }
        result.hasTaiXiuGetResultV2 = true;
        return this;
      }
      public Builder ClearTaiXiuGetResultV2() {
        PrepareBuilder();
        result.hasTaiXiuGetResultV2 = false;
        result.taiXiuGetResultV2_ = null;
        return this;
      }
      
      public bool HasTaiXiuRulesV2 {
        get { return result.hasTaiXiuRulesV2; }
      }
      public global::com.velretor.nplay.proto.TaiXiuRulesV2 TaiXiuRulesV2 {
        get { return result.TaiXiuRulesV2; }
        set { SetTaiXiuRulesV2(value); }
      }
      /// <summary>
      /// Stores the rules message as given; Set performs no merge and no required-field check on a
      /// ready instance.
      /// </summary>
      public Builder SetTaiXiuRulesV2(global::com.velretor.nplay.proto.TaiXiuRulesV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaiXiuRulesV2 = true;
        result.taiXiuRulesV2_ = value;
        return this;
      }
      public Builder SetTaiXiuRulesV2(global::com.velretor.nplay.proto.TaiXiuRulesV2.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaiXiuRulesV2 = true;
        result.taiXiuRulesV2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging here follows the same two-branch rule, so calling it on an unset field behaves
      /// like SetTaiXiuRulesV2.
      /// </summary>
      public Builder MergeTaiXiuRulesV2(global::com.velretor.nplay.proto.TaiXiuRulesV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaiXiuRulesV2 && result.taiXiuRulesV2_ != global::com.velretor.nplay.proto.TaiXiuRulesV2.DefaultInstance) {
          result.taiXiuRulesV2_ = global::com.velretor.nplay.proto.TaiXiuRulesV2.CreateBuilder(result.taiXiuRulesV2_).MergeFrom(value).BuildPartial();
        } else {
          result.taiXiuRulesV2_ = value;
        }
        result.hasTaiXiuRulesV2 = true;
        return this;
      }
      public Builder ClearTaiXiuRulesV2() {
        PrepareBuilder();
        result.hasTaiXiuRulesV2 = false;
        result.taiXiuRulesV2_ = null;
        return this;
      }
      
      public bool HasTaiXiuBetV2 {
        get { return result.hasTaiXiuBetV2; }
      }
      public global::com.velretor.nplay.proto.TaiXiuBetV2 TaiXiuBetV2 {
        get { return result.TaiXiuBetV2; }
        set { SetTaiXiuBetV2(value); }
      }
      /// <summary>
      /// Replaces any stored bet message and marks the field present.
      /// </summary>
      public Builder SetTaiXiuBetV2(global::com.velretor.nplay.proto.TaiXiuBetV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaiXiuBetV2 = true;
        result.taiXiuBetV2_ = value;
        return this;
      }
      public Builder SetTaiXiuBetV2(global::com.velretor.nplay.proto.TaiXiuBetV2.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaiXiuBetV2 = true;
        result.taiXiuBetV2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A bet value merged into an existing non-default bet combines with it through a temporary
      /// builder instead of overwriting it.
      /// </summary>
      public Builder MergeTaiXiuBetV2(global::com.velretor.nplay.proto.TaiXiuBetV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaiXiuBetV2 && result.taiXiuBetV2_ != global::com.velretor.nplay.proto.TaiXiuBetV2.DefaultInstance) {
          result.taiXiuBetV2_ = global::com.velretor.nplay.proto.TaiXiuBetV2.CreateBuilder(result.taiXiuBetV2_).MergeFrom(value).BuildPartial();
        } else {
          result.taiXiuBetV2_ = value;
        }
        result.hasTaiXiuBetV2 = true;
        return this;
      }
      public Builder ClearTaiXiuBetV2() {
        PrepareBuilder();
        result.hasTaiXiuBetV2 = false;
        result.taiXiuBetV2_ = null;
        return this;
      }
      
      public bool HasTaiXiuGetDetailV2 {
        get { return result.hasTaiXiuGetDetailV2; }
      }
      public global::com.velretor.nplay.proto.TaiXiuGetDetailV2 TaiXiuGetDetailV2 {
        get { return result.TaiXiuGetDetailV2; }
        set { SetTaiXiuGetDetailV2(value); }
      }
      /// <summary>
      /// Stores the given detail instance and raises the has-flag.
      /// </summary>
      public Builder SetTaiXiuGetDetailV2(global::com.velretor.nplay.proto.TaiXiuGetDetailV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTaiXiuGetDetailV2 = true;
        result.taiXiuGetDetailV2_ = value;
        return this;
      }
      public Builder SetTaiXiuGetDetailV2(global::com.velretor.nplay.proto.TaiXiuGetDetailV2.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTaiXiuGetDetailV2 = true;
        result.taiXiuGetDetailV2_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Presence and the DefaultInstance comparison decide between merging and plain storage, as
      /// for every other field here.
      /// </summary>
      public Builder MergeTaiXiuGetDetailV2(global::com.velretor.nplay.proto.TaiXiuGetDetailV2 value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTaiXiuGetDetailV2 && result.taiXiuGetDetailV2_ != global::com.velretor.nplay.proto.TaiXiuGetDetailV2.DefaultInstance) {
          result.taiXiuGetDetailV2_ = global::com.velretor.nplay.proto.TaiXiuGetDetailV2.CreateBuilder(result.taiXiuGetDetailV2_).MergeFrom(value).BuildPartial();
        } else {
          result.taiXiuGetDetailV2_ = value;
        }
        result.hasTaiXiuGetDetailV2 = true;
        return this;
      }
      public Builder ClearTaiXiuGetDetailV2() {
        PrepareBuilder();
        result.hasTaiXiuGetDetailV2 = false;
        result.taiXiuGetDetailV2_ = null;
        return this;
      }
      
      public bool HasMsgWebBannerLink {
        get { return result.hasMsgWebBannerLink; }
      }
      public global::com.velretor.nplay.proto.WebBannerLink MsgWebBannerLink {
        get { return result.MsgWebBannerLink; }
        set { SetMsgWebBannerLink(value); }
      }
      /// <summary>
      /// Stores the banner link as given; the has-flag and the reference are written one after the
      /// other under the same PrepareBuilder call.
      /// </summary>
      public Builder SetMsgWebBannerLink(global::com.velretor.nplay.proto.WebBannerLink value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgWebBannerLink = true;
        result.msgWebBannerLink_ = value;
        return this;
      }
      public Builder SetMsgWebBannerLink(global::com.velretor.nplay.proto.WebBannerLink.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgWebBannerLink = true;
        result.msgWebBannerLink_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging into an existing non-default banner link builds a combined message, otherwise the
      /// incoming link is stored directly.
      /// </summary>
      public Builder MergeMsgWebBannerLink(global::com.velretor.nplay.proto.WebBannerLink value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgWebBannerLink && result.msgWebBannerLink_ != global::com.velretor.nplay.proto.WebBannerLink.DefaultInstance) {
          result.msgWebBannerLink_ = global::com.velretor.nplay.proto.WebBannerLink.CreateBuilder(result.msgWebBannerLink_).MergeFrom(value).BuildPartial();
        } else {
          result.msgWebBannerLink_ = value;
        }
        result.hasMsgWebBannerLink = true;
        return this;
      }
      /// <summary>
      /// Resets the banner link pair, so HasMsgWebBannerLink reads false until the field is set
      /// again.
      /// </summary>
      public Builder ClearMsgWebBannerLink() {
        PrepareBuilder();
        result.hasMsgWebBannerLink = false;
        result.msgWebBannerLink_ = null;
        return this;
      }
      
      public bool HasMsgEventOperationMessage {
        get { return result.hasMsgEventOperationMessage; }
      }
      public global::com.velretor.nplay.proto.EventOperationMessage MsgEventOperationMessage {
        get { return result.MsgEventOperationMessage; }
        set { SetMsgEventOperationMessage(value); }
      }
      /// <summary>
      /// Sets the event operation field from a ready instance; a null argument throws before the
      /// builder is touched.
      /// </summary>
      public Builder SetMsgEventOperationMessage(global::com.velretor.nplay.proto.EventOperationMessage value) {
        ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgEventOperationMessage = true;
        result.msgEventOperationMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds from the supplied builder now, so the stored event operation message is whatever
      /// the builder held at this call, and Build's required-field check applies.
      /// </summary>
      public Builder SetMsgEventOperationMessage(global::com.velretor.nplay.proto.EventOperationMessage.Builder builderForValue) {
        ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgEventOperationMessage = true;
        result.msgEventOperationMessage_ = builderForValue.Build();
        return this;
      }
    }
  }

  #endregion
}
