/*
 * Fills in the builder side of InGameMessage for a run of optional sub-message fields, from
 * InvitePlayGameSuccess through MsgSetQuickPlay. Each field is a pair of members on the shared
 * result object: a has-flag and a backing reference. Every method here reads or writes only its
 * own pair. Each writer follows one order: reject a null argument, call PrepareBuilder, change the
 * flag and the reference together, then return this so calls can be chained. Set replaces the
 * value, Merge folds a new value into the current one field by field, and Clear drops the flag to
 * false and the reference to null.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  #region Messages
  public sealed partial class InGameMessage : pb::GeneratedMessage<InGameMessage, InGameMessage.Builder> {
    #region Nested types
    public sealed partial class Builder : pb::GeneratedBuilder<InGameMessage, Builder> {
      /// <summary>
      /// Stores the message that builderForValue.Build() returns, not the builder itself, so the
      /// field holds a finished message. A null builder throws before PrepareBuilder runs, which
      /// leaves result untouched.
      /// </summary>
      public Builder SetInvitePlayGameSuccess(InvitePlayGameSuccess.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInvitePlayGameSuccess = true;
        result.invitePlayGameSuccess_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with whatever the field already holds instead of replacing it. The null
      /// check and PrepareBuilder come first, so a rejected argument never reaches result.
      /// </summary>
      public Builder MergeInvitePlayGameSuccess(InvitePlayGameSuccess value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The two-part test short-circuits, so an unset field never has its reference compared.
        // The builder round trip runs only when there is a set, non-default value worth keeping.
        if (result.hasInvitePlayGameSuccess &&
            result.invitePlayGameSuccess_ != global::com.velretor.nplay.proto.InvitePlayGameSuccess.DefaultInstance) {
              // Copies the current value into a fresh builder and applies value over it. Fields
              // set in value override, and fields set only in the old value survive. Example: old
              // has field a, value has field b, and the stored result has both a and b.
              // BuildPartial is used here, so the merged message is kept without Build's
              // completeness check.
              result.invitePlayGameSuccess_ = global::com.velretor.nplay.proto.InvitePlayGameSuccess.CreateBuilder(result.invitePlayGameSuccess_).MergeFrom(value).BuildPartial();
        } else {
          // Reached when the flag is false or the current value is DefaultInstance, where there is
          // nothing to preserve. The argument reference is stored directly, just as
          // SetInvitePlayGameSuccess would store it.
          result.invitePlayGameSuccess_ = value;
        }
        // The flag is set after either branch. Merging into an empty field therefore turns
        // HasInvitePlayGameSuccess on, the same as a Set would.
        result.hasInvitePlayGameSuccess = true;
        return this;
      }
      /// <summary>
      /// Clear never reads the current value. Calling it twice in a row leaves the same state: flag
      /// false, reference null, no error.
      /// </summary>
      public Builder ClearInvitePlayGameSuccess() {
        PrepareBuilder();
        result.hasInvitePlayGameSuccess = false;
        result.invitePlayGameSuccess_ = null;
        return this;
      }
      /// <summary>
      /// Reflects only the has-flag. It is true after any Set or Merge of AcceptInvitation and
      /// false after ClearAcceptInvitation or before any write.
      /// </summary>
      public bool HasAcceptInvitation {
        get { return result.hasAcceptInvitation; }
      }
      /// <summary>
      /// The getter reads result's AcceptInvitation property rather than the acceptInvitation_
      /// field, so what an unset field returns is decided there. The setter routes through
      /// SetAcceptInvitation, so assigning null throws exactly as the method does.
      /// </summary>
      public global::com.velretor.nplay.proto.AcceptInvitation AcceptInvitation {
        get { return result.AcceptInvitation; }
        set { SetAcceptInvitation(value); }
      }
      /// <summary>
      /// Keeps the reference passed in. Nothing in this method copies value, so the field and the
      /// caller share the same message object.
      /// </summary>
      public Builder SetAcceptInvitation(global::com.velretor.nplay.proto.AcceptInvitation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAcceptInvitation = true;
        result.acceptInvitation_ = value;
        return this;
      }
      /// <summary>
      /// Same effect as the message overload, except the stored value comes from
      /// builderForValue.Build() at the moment of this call.
      /// </summary>
      public Builder SetAcceptInvitation(global::com.velretor.nplay.proto.AcceptInvitation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAcceptInvitation = true;
        result.acceptInvitation_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: if the field is set but holds AcceptInvitation.DefaultInstance, the test fails on
      /// its second part, and value is stored as is without any merging.
      /// </summary>
      public Builder MergeAcceptInvitation(global::com.velretor.nplay.proto.AcceptInvitation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAcceptInvitation &&
            result.acceptInvitation_ != global::com.velretor.nplay.proto.AcceptInvitation.DefaultInstance) {
              // The existing message is not altered. A new merged message replaces the reference
              // in acceptInvitation_, and the old one is left as it was.
              result.acceptInvitation_ = global::com.velretor.nplay.proto.AcceptInvitation.CreateBuilder(result.acceptInvitation_).MergeFrom(value).BuildPartial();
        } else {
          result.acceptInvitation_ = value;
        }
        // Kept outside the if/else so both paths end with the flag true; moving it into one branch
        // would leave Has false after the other.
        result.hasAcceptInvitation = true;
        return this;
      }
      /// <summary>
      /// Resetting the reference to null as well as the flag means a later Merge sees an unset
      /// field and takes the direct-store branch.
      /// </summary>
      public Builder ClearAcceptInvitation() {
        PrepareBuilder();
        result.hasAcceptInvitation = false;
        result.acceptInvitation_ = null;
        return this;
      }
      /// <summary>
      /// Reads result.hasQuickPlay directly. It says nothing about whether the stored QuickPlay has
      /// any of its own fields set.
      /// </summary>
      public bool HasQuickPlay {
        get { return result.hasQuickPlay; }
      }
      /// <summary>
      /// Assignment through this property goes to SetQuickPlay(QuickPlay), so it replaces rather
      /// than merges.
      /// </summary>
      public global::com.velretor.nplay.proto.QuickPlay QuickPlay {
        get { return result.QuickPlay; }
        set { SetQuickPlay(value); }
      }
      /// <summary>
      /// Overwrites any earlier QuickPlay outright. Fields from a previous value are lost; use
      /// MergeQuickPlay to keep them.
      /// </summary>
      public Builder SetQuickPlay(global::com.velretor.nplay.proto.QuickPlay value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasQuickPlay = true;
        result.quickPlay_ = value;
        return this;
      }
      /// <summary>
      /// The builder overload stores builderForValue.Build(). A null builder throws before
      /// PrepareBuilder, so result stays untouched.
      /// </summary>
      public Builder SetQuickPlay(global::com.velretor.nplay.proto.QuickPlay.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasQuickPlay = true;
        result.quickPlay_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other fields. The current QuickPlay is kept and combined only when
      /// hasQuickPlay is true and the stored value is not QuickPlay.DefaultInstance.
      /// </summary>
      public Builder MergeQuickPlay(global::com.velretor.nplay.proto.QuickPlay value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasQuickPlay &&
            result.quickPlay_ != global::com.velretor.nplay.proto.QuickPlay.DefaultInstance) {
              // The merged message is built from a copy of quickPlay_ with value applied on top.
              // Where both set the same singular field, value's setting is kept.
              result.quickPlay_ = global::com.velretor.nplay.proto.QuickPlay.CreateBuilder(result.quickPlay_).MergeFrom(value).BuildPartial();
        } else {
          // The first merge into an unset QuickPlay stores value itself, so the field then holds
          // the caller's reference.
          result.quickPlay_ = value;
        }
        result.hasQuickPlay = true;
        return this;
      }
      /// <summary>
      /// Leaves the builder chainable; a Set or Merge may follow directly.
      /// </summary>
      public Builder ClearQuickPlay() {
        PrepareBuilder();
        result.hasQuickPlay = false;
        result.quickPlay_ = null;
        return this;
      }
      /// <summary>
      /// True only between a Set or Merge of CaoRuaMessage and the next ClearCaoRuaMessage.
      /// </summary>
      public bool HasCaoRuaMessage {
        get { return result.hasCaoRuaMessage; }
      }
      /// <summary>
      /// The getter and setter do no work of their own: one reads result's property, the other
      /// calls SetCaoRuaMessage.
      /// </summary>
      public global::com.velretor.nplay.proto.CaoRuaMessage CaoRuaMessage {
        get { return result.CaoRuaMessage; }
        set { SetCaoRuaMessage(value); }
      }
      /// <summary>
      /// Guard, prepare, write, return: changing the order would let a null check fail after
      /// PrepareBuilder has already run.
      /// </summary>
      public Builder SetCaoRuaMessage(global::com.velretor.nplay.proto.CaoRuaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCaoRuaMessage = true;
        result.caoRuaMessage_ = value;
        return this;
      }
      /// <summary>
      /// Build is called on builderForValue here, so any error raised by building surfaces from
      /// this call.
      /// </summary>
      public Builder SetCaoRuaMessage(global::com.velretor.nplay.proto.CaoRuaMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCaoRuaMessage = true;
        result.caoRuaMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When hasCaoRuaMessage is false, the second half of the test is never evaluated, and value
      /// is stored without a builder round trip.
      /// </summary>
      public Builder MergeCaoRuaMessage(global::com.velretor.nplay.proto.CaoRuaMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCaoRuaMessage &&
            result.caoRuaMessage_ != global::com.velretor.nplay.proto.CaoRuaMessage.DefaultInstance) {
              // BuildPartial keeps the merged CaoRuaMessage even if it is still incomplete.
              result.caoRuaMessage_ = global::com.velretor.nplay.proto.CaoRuaMessage.CreateBuilder(result.caoRuaMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.caoRuaMessage_ = value;
        }
        result.hasCaoRuaMessage = true;
        return this;
      }
      /// <summary>
      /// After this call, HasCaoRuaMessage reads false and caoRuaMessage_ is null.
      /// </summary>
      public Builder ClearCaoRuaMessage() {
        PrepareBuilder();
        result.hasCaoRuaMessage = false;
        result.caoRuaMessage_ = null;
        return this;
      }
      /// <summary>
      /// Only the flag is read; buzzRoom_ is not inspected here.
      /// </summary>
      public bool HasBuzzRoom {
        get { return result.hasBuzzRoom; }
      }
      /// <summary>
      /// Assigning null through this property throws through SetBuzzRoom's null check.
      /// </summary>
      public global::com.velretor.nplay.proto.BuzzRoom BuzzRoom {
        get { return result.BuzzRoom; }
        set { SetBuzzRoom(value); }
      }
      /// <summary>
      /// The flag and the reference are written together, so HasBuzzRoom and the stored BuzzRoom
      /// never disagree after this returns.
      /// </summary>
      public Builder SetBuzzRoom(global::com.velretor.nplay.proto.BuzzRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBuzzRoom = true;
        result.buzzRoom_ = value;
        return this;
      }
      /// <summary>
      /// Stores a message built from builderForValue rather than the builder itself.
      /// </summary>
      public Builder SetBuzzRoom(global::com.velretor.nplay.proto.BuzzRoom.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasBuzzRoom = true;
        result.buzzRoom_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: a first MergeBuzzRoom(x) on an empty field stores x, and a second
      /// MergeBuzzRoom(y) then stores a new message combining x with y applied on top.
      /// </summary>
      public Builder MergeBuzzRoom(global::com.velretor.nplay.proto.BuzzRoom value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasBuzzRoom &&
            result.buzzRoom_ != global::com.velretor.nplay.proto.BuzzRoom.DefaultInstance) {
              // The merge result replaces buzzRoom_; the previous BuzzRoom object itself is not
              // changed.
              result.buzzRoom_ = global::com.velretor.nplay.proto.BuzzRoom.CreateBuilder(result.buzzRoom_).MergeFrom(value).BuildPartial();
        } else {
          result.buzzRoom_ = value;
        }
        result.hasBuzzRoom = true;
        return this;
      }
      /// <summary>
      /// Pairs with HasBuzzRoom: after this call it reads false until the next Set or Merge.
      /// </summary>
      public Builder ClearBuzzRoom() {
        PrepareBuilder();
        result.hasBuzzRoom = false;
        result.buzzRoom_ = null;
        return this;
      }
      /// <summary>
      /// Mirrors result.hasXiDachMessage, which only the Set, Merge and Clear methods of this field
      /// change here.
      /// </summary>
      public bool HasXiDachMessage {
        get { return result.hasXiDachMessage; }
      }
      /// <summary>
      /// The setter replaces rather than merges, because it calls SetXiDachMessage.
      /// </summary>
      public global::com.velretor.nplay.proto.XiDachMessage XiDachMessage {
        get { return result.XiDachMessage; }
        set { SetXiDachMessage(value); }
      }
      /// <summary>
      /// Replaces any earlier XiDachMessage entirely.
      /// </summary>
      public Builder SetXiDachMessage(global::com.velretor.nplay.proto.XiDachMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasXiDachMessage = true;
        result.xiDachMessage_ = value;
        return this;
      }
      /// <summary>
      /// A null builderForValue throws before PrepareBuilder or any write to result.
      /// </summary>
      public Builder SetXiDachMessage(global::com.velretor.nplay.proto.XiDachMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasXiDachMessage = true;
        result.xiDachMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging only combines when there is a set, non-default XiDachMessage already stored;
      /// otherwise value is stored directly.
      /// </summary>
      public Builder MergeXiDachMessage(global::com.velretor.nplay.proto.XiDachMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasXiDachMessage &&
            result.xiDachMessage_ != global::com.velretor.nplay.proto.XiDachMessage.DefaultInstance) {
              // A copy of the current message is merged with value, and the merged result is
              // stored in place of the old reference.
              result.xiDachMessage_ = global::com.velretor.nplay.proto.XiDachMessage.CreateBuilder(result.xiDachMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.xiDachMessage_ = value;
        }
        result.hasXiDachMessage = true;
        return this;
      }
      /// <summary>
      /// Clearing an already-empty field is harmless; the same flag and null are written again.
      /// </summary>
      public Builder ClearXiDachMessage() {
        PrepareBuilder();
        result.hasXiDachMessage = false;
        result.xiDachMessage_ = null;
        return this;
      }
      /// <summary>
      /// Reads the has-flag only; the stored PhomMessage is not inspected.
      /// </summary>
      public bool HasPhomMessage {
        get { return result.hasPhomMessage; }
      }
      public global::com.velretor.nplay.proto.PhomMessage PhomMessage {
        get { return result.PhomMessage; }
        set { SetPhomMessage(value); }
      }
      /// <summary>
      /// Keeps the caller's PhomMessage reference as given.
      /// </summary>
      public Builder SetPhomMessage(global::com.velretor.nplay.proto.PhomMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPhomMessage = true;
        result.phomMessage_ = value;
        return this;
      }
      /// <summary>
      /// The stored value is whatever builderForValue.Build() returns at this call.
      /// </summary>
      public Builder SetPhomMessage(global::com.velretor.nplay.proto.PhomMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPhomMessage = true;
        result.phomMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same two-branch merge: combine with the stored value if it is set and not
      /// PhomMessage.DefaultInstance, otherwise store value directly.
      /// </summary>
      public Builder MergePhomMessage(global::com.velretor.nplay.proto.PhomMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPhomMessage &&
            result.phomMessage_ != global::com.velretor.nplay.proto.PhomMessage.DefaultInstance) {
              result.phomMessage_ = global::com.velretor.nplay.proto.PhomMessage.CreateBuilder(result.phomMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.phomMessage_ = value;
        }
        // Set after both branches, so a merge always leaves HasPhomMessage true.
        result.hasPhomMessage = true;
        return this;
      }
      /// <summary>
      /// Resets both halves of the pair so the next Merge takes the direct-store branch.
      /// </summary>
      public Builder ClearPhomMessage() {
        PrepareBuilder();
        result.hasPhomMessage = false;
        result.phomMessage_ = null;
        return this;
      }
      /// <summary>
      /// True once TienLenNhatAnTatMessage has been set or merged, until it is cleared.
      /// </summary>
      public bool HasTienLenNhatAnTatMessage {
        get { return result.hasTienLenNhatAnTatMessage; }
      }
      public global::com.velretor.nplay.proto.TienLenNhatAnTatMessage TienLenNhatAnTatMessage {
        get { return result.TienLenNhatAnTatMessage; }
        set { SetTienLenNhatAnTatMessage(value); }
      }
      /// <summary>
      /// A null check first, so a null argument leaves both the flag and the reference as they
      /// were.
      /// </summary>
      public Builder SetTienLenNhatAnTatMessage(global::com.velretor.nplay.proto.TienLenNhatAnTatMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTienLenNhatAnTatMessage = true;
        result.tienLenNhatAnTatMessage_ = value;
        return this;
      }
      public Builder SetTienLenNhatAnTatMessage(global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTienLenNhatAnTatMessage = true;
        result.tienLenNhatAnTatMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the stored TienLenNhatAnTatMessage only when one is set and not the
      /// DefaultInstance.
      /// </summary>
      public Builder MergeTienLenNhatAnTatMessage(global::com.velretor.nplay.proto.TienLenNhatAnTatMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTienLenNhatAnTatMessage &&
            result.tienLenNhatAnTatMessage_ != global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.DefaultInstance) {
              // BuildPartial is used on the merged copy, so missing fields in it do not stop the
              // merge.
              result.tienLenNhatAnTatMessage_ = global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.CreateBuilder(result.tienLenNhatAnTatMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.tienLenNhatAnTatMessage_ = value;
        }
        result.hasTienLenNhatAnTatMessage = true;
        return this;
      }
      /// <summary>
      /// Chainable reset of this field alone; other fields in result are left as they are.
      /// </summary>
      public Builder ClearTienLenNhatAnTatMessage() {
        PrepareBuilder();
        result.hasTienLenNhatAnTatMessage = false;
        result.tienLenNhatAnTatMessage_ = null;
        return this;
      }
      /// <summary>
      /// Reads result.hasMauBinhMessage with no other check.
      /// </summary>
      public bool HasMauBinhMessage {
        get { return result.hasMauBinhMessage; }
      }
      public global::com.velretor.nplay.proto.MauBinhMessage MauBinhMessage {
        get { return result.MauBinhMessage; }
        set { SetMauBinhMessage(value); }
      }
      /// <summary>
      /// Replaces outright; previous MauBinhMessage fields are dropped.
      /// </summary>
      public Builder SetMauBinhMessage(global::com.velretor.nplay.proto.MauBinhMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMauBinhMessage = true;
        result.mauBinhMessage_ = value;
        return this;
      }
      /// <summary>
      /// Builds builderForValue now and stores the built message.
      /// </summary>
      public Builder SetMauBinhMessage(global::com.velretor.nplay.proto.MauBinhMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMauBinhMessage = true;
        result.mauBinhMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Keeps and combines the current MauBinhMessage only when set and non-default; otherwise
      /// stores value as given.
      /// </summary>
      public Builder MergeMauBinhMessage(global::com.velretor.nplay.proto.MauBinhMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMauBinhMessage &&
            result.mauBinhMessage_ != global::com.velretor.nplay.proto.MauBinhMessage.DefaultInstance) {
              result.mauBinhMessage_ = global::com.velretor.nplay.proto.MauBinhMessage.CreateBuilder(result.mauBinhMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.mauBinhMessage_ = value;
        }
        result.hasMauBinhMessage = true;
        return this;
      }
      /// <summary>
      /// Leaves HasMauBinhMessage false and mauBinhMessage_ null.
      /// </summary>
      public Builder ClearMauBinhMessage() {
        PrepareBuilder();
        result.hasMauBinhMessage = false;
        result.mauBinhMessage_ = null;
        return this;
      }
      /// <summary>
      /// True after SetJoinViewRequest or MergeJoinViewRequest until ClearJoinViewRequest.
      /// </summary>
      public bool HasJoinViewRequest {
        get { return result.hasJoinViewRequest; }
      }
      public global::com.velretor.nplay.proto.JoinViewRequest JoinViewRequest {
        get { return result.JoinViewRequest; }
        set { SetJoinViewRequest(value); }
      }
      /// <summary>
      /// Stores value as given after the null check and PrepareBuilder.
      /// </summary>
      public Builder SetJoinViewRequest(global::com.velretor.nplay.proto.JoinViewRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJoinViewRequest = true;
        result.joinViewRequest_ = value;
        return this;
      }
      public Builder SetJoinViewRequest(global::com.velretor.nplay.proto.JoinViewRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJoinViewRequest = true;
        result.joinViewRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge of JoinViewRequest: the combined message replaces joinViewRequest_ only when an
      /// existing non-default value is set.
      /// </summary>
      public Builder MergeJoinViewRequest(global::com.velretor.nplay.proto.JoinViewRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasJoinViewRequest &&
            result.joinViewRequest_ != global::com.velretor.nplay.proto.JoinViewRequest.DefaultInstance) {
              result.joinViewRequest_ = global::com.velretor.nplay.proto.JoinViewRequest.CreateBuilder(result.joinViewRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.joinViewRequest_ = value;
        }
        result.hasJoinViewRequest = true;
        return this;
      }
      public Builder ClearJoinViewRequest() {
        PrepareBuilder();
        result.hasJoinViewRequest = false;
        result.joinViewRequest_ = null;
        return this;
      }
      /// <summary>
      /// Flag only; it does not show whether the stored JoinViewResponse has any content.
      /// </summary>
      public bool HasJoinViewResponse {
        get { return result.hasJoinViewResponse; }
      }
      public global::com.velretor.nplay.proto.JoinViewResponse JoinViewResponse {
        get { return result.JoinViewResponse; }
        set { SetJoinViewResponse(value); }
      }
      /// <summary>
      /// Replaces any earlier JoinViewResponse.
      /// </summary>
      public Builder SetJoinViewResponse(global::com.velretor.nplay.proto.JoinViewResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasJoinViewResponse = true;
        result.joinViewResponse_ = value;
        return this;
      }
      public Builder SetJoinViewResponse(global::com.velretor.nplay.proto.JoinViewResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasJoinViewResponse = true;
        result.joinViewResponse_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge order as the other fields: null check, PrepareBuilder, choose the branch, then
      /// set the flag.
      /// </summary>
      public Builder MergeJoinViewResponse(global::com.velretor.nplay.proto.JoinViewResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasJoinViewResponse &&
            result.joinViewResponse_ != global::com.velretor.nplay.proto.JoinViewResponse.DefaultInstance) {
              result.joinViewResponse_ = global::com.velretor.nplay.proto.JoinViewResponse.CreateBuilder(result.joinViewResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.joinViewResponse_ = value;
        }
        result.hasJoinViewResponse = true;
        return this;
      }
      public Builder ClearJoinViewResponse() {
        PrepareBuilder();
        result.hasJoinViewResponse = false;
        result.joinViewResponse_ = null;
        return this;
      }
      /// <summary>
      /// Reflects only whether a HistoryChatRoomList has been stored.
      /// </summary>
      public bool HasHistoryChatRoomList {
        get { return result.hasHistoryChatRoomList; }
      }
      public global::com.velretor.nplay.proto.HistoryChatRoomList HistoryChatRoomList {
        get { return result.HistoryChatRoomList; }
        set { SetHistoryChatRoomList(value); }
      }
      /// <summary>
      /// Keeps the caller's HistoryChatRoomList reference.
      /// </summary>
      public Builder SetHistoryChatRoomList(global::com.velretor.nplay.proto.HistoryChatRoomList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHistoryChatRoomList = true;
        result.historyChatRoomList_ = value;
        return this;
      }
      public Builder SetHistoryChatRoomList(global::com.velretor.nplay.proto.HistoryChatRoomList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHistoryChatRoomList = true;
        result.historyChatRoomList_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default list is already stored, the result is a copy of it with value merged on
      /// top.
      /// </summary>
      public Builder MergeHistoryChatRoomList(global::com.velretor.nplay.proto.HistoryChatRoomList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHistoryChatRoomList &&
            result.historyChatRoomList_ != global::com.velretor.nplay.proto.HistoryChatRoomList.DefaultInstance) {
              result.historyChatRoomList_ = global::com.velretor.nplay.proto.HistoryChatRoomList.CreateBuilder(result.historyChatRoomList_).MergeFrom(value).BuildPartial();
        } else {
          result.historyChatRoomList_ = value;
        }
        result.hasHistoryChatRoomList = true;
        return this;
      }
      public Builder ClearHistoryChatRoomList() {
        PrepareBuilder();
        result.hasHistoryChatRoomList = false;
        result.historyChatRoomList_ = null;
        return this;
      }
      /// <summary>
      /// The flag for CheckFriendMessage, whose value type is CheckFriend.
      /// </summary>
      public bool HasCheckFriendMessage {
        get { return result.hasCheckFriendMessage; }
      }
      /// <summary>
      /// Typed as CheckFriend even though the member is named CheckFriendMessage; assignment goes
      /// through SetCheckFriendMessage.
      /// </summary>
      public global::com.velretor.nplay.proto.CheckFriend CheckFriendMessage {
        get { return result.CheckFriendMessage; }
        set { SetCheckFriendMessage(value); }
      }
      public Builder SetCheckFriendMessage(global::com.velretor.nplay.proto.CheckFriend value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCheckFriendMessage = true;
        result.checkFriendMessage_ = value;
        return this;
      }
      public Builder SetCheckFriendMessage(global::com.velretor.nplay.proto.CheckFriend.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCheckFriendMessage = true;
        result.checkFriendMessage_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with the stored CheckFriend only when one is set and differs from
      /// CheckFriend.DefaultInstance.
      /// </summary>
      public Builder MergeCheckFriendMessage(global::com.velretor.nplay.proto.CheckFriend value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCheckFriendMessage &&
            result.checkFriendMessage_ != global::com.velretor.nplay.proto.CheckFriend.DefaultInstance) {
              result.checkFriendMessage_ = global::com.velretor.nplay.proto.CheckFriend.CreateBuilder(result.checkFriendMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.checkFriendMessage_ = value;
        }
        result.hasCheckFriendMessage = true;
        return this;
      }
      public Builder ClearCheckFriendMessage() {
        PrepareBuilder();
        result.hasCheckFriendMessage = false;
        result.checkFriendMessage_ = null;
        return this;
      }
      /// <summary>
      /// True once QuickChatRoomList has been set or merged and not cleared since.
      /// </summary>
      public bool HasQuickChatRoomList {
        get { return result.hasQuickChatRoomList; }
      }
      public global::com.velretor.nplay.proto.QuickChatRoomList QuickChatRoomList {
        get { return result.QuickChatRoomList; }
        set { SetQuickChatRoomList(value); }
      }
      public Builder SetQuickChatRoomList(global::com.velretor.nplay.proto.QuickChatRoomList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasQuickChatRoomList = true;
        result.quickChatRoomList_ = value;
        return this;
      }
      public Builder SetQuickChatRoomList(global::com.velretor.nplay.proto.QuickChatRoomList.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasQuickChatRoomList = true;
        result.quickChatRoomList_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The same two-branch merge as above, applied to quickChatRoomList_.
      /// </summary>
      public Builder MergeQuickChatRoomList(global::com.velretor.nplay.proto.QuickChatRoomList value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasQuickChatRoomList &&
            result.quickChatRoomList_ != global::com.velretor.nplay.proto.QuickChatRoomList.DefaultInstance) {
              result.quickChatRoomList_ = global::com.velretor.nplay.proto.QuickChatRoomList.CreateBuilder(result.quickChatRoomList_).MergeFrom(value).BuildPartial();
        } else {
          result.quickChatRoomList_ = value;
        }
        result.hasQuickChatRoomList = true;
        return this;
      }
      public Builder ClearQuickChatRoomList() {
        PrepareBuilder();
        result.hasQuickChatRoomList = false;
        result.quickChatRoomList_ = null;
        return this;
      }
      /// <summary>
      /// Flag for MsgSetQuickPlay, whose value type is SetQuickPlay.
      /// </summary>
      public bool HasMsgSetQuickPlay {
        get { return result.hasMsgSetQuickPlay; }
      }
      /// <summary>
      /// Assignment replaces the value through SetMsgSetQuickPlay(SetQuickPlay), including its null
      /// check.
      /// </summary>
      public global::com.velretor.nplay.proto.SetQuickPlay MsgSetQuickPlay {
        get { return result.MsgSetQuickPlay; }
        set { SetMsgSetQuickPlay(value); }
      }
      /// <summary>
      /// Null check, then PrepareBuilder, then the flag and reference are written together.
      /// </summary>
      public Builder SetMsgSetQuickPlay(global::com.velretor.nplay.proto.SetQuickPlay value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgSetQuickPlay = true;
        result.msgSetQuickPlay_ = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(); a null builder throws before result is touched.
      /// </summary>
      public Builder SetMsgSetQuickPlay(global::com.velretor.nplay.proto.SetQuickPlay.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgSetQuickPlay = true;
        result.msgSetQuickPlay_ = builderForValue.Build();
        return this;
      }
    }
  }
  #endregion
  
}

#endregion Designer generated code
