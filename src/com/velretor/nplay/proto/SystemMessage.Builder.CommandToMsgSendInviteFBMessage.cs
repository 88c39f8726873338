/*
 * Builds up a SystemMessage by writing into a shared result object that holds one enum field,
 * Command, and a series of optional message-typed fields, each kept as a value plus a has-flag.
 * Every mutator here calls PrepareBuilder first, then writes to result, then returns the same
 * builder so calls can be chained. The Set overloads store either a ready message or the output of
 * Build on a supplied builder. Merge combines the incoming message with one already present, and
 * Clear lowers the flag and drops the value. Getters and Has properties only read result, so they
 * reflect every earlier call on this builder.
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
    public sealed partial class Builder : pb::GeneratedBuilder<SystemMessage, Builder> {
      /// <summary>
      /// Reports the flag written by SetCommand and ClearCommand, not whether the value differs
      /// from its reset value. After SetCommand(CLIENT_INFOR) it is true, even though the value
      /// matches what ClearCommand leaves behind.
      /// </summary>
      public bool HasCommand {
        get { return result.hasCommand; }
      }
      /// <summary>
      /// Reading goes through result's own accessor, while writing goes through SetCommand.
      /// Assigning the property therefore also raises the has-flag and runs PrepareBuilder, exactly
      /// as the method call does.
      /// </summary>
      public global::com.velretor.nplay.proto.SystemCommand Command {
        get { return result.Command; }
        set { SetCommand(value); }
      }
      /// <summary>
      /// There is no null check here, unlike the message setters below, because SystemCommand is an
      /// enum and therefore a value type that cannot be null. Any value, including an integer
      /// outside the declared members, is stored as given.
      /// </summary>
      public Builder SetCommand(global::com.velretor.nplay.proto.SystemCommand value) {
        // PrepareBuilder runs before any write in each mutator. Moving a write above it would
        // change result before that call runs, so keep this order when adding fields.
        PrepareBuilder();
        // The flag and the value are written as a pair. The flag is what HasCommand reports, and
        // it does not depend on which value is stored.
        result.hasCommand = true;
        result.command_ = value;
        return this;
      }
      /// <summary>
      /// Returns Command to its reset state, with the flag false and the value CLIENT_INFOR.
      /// HasCommand is what tells a deliberately set CLIENT_INFOR apart from a cleared field.
      /// </summary>
      public Builder ClearCommand() {
        PrepareBuilder();
        result.hasCommand = false;
        // The message fields are nulled on clear, but the enum slot cannot hold null, so it gets a
        // concrete member instead.
        result.command_ = global::com.velretor.nplay.proto.SystemCommand.CLIENT_INFOR;
        return this;
      }
      
      /// <summary>
      /// The has-flag is the only record of presence for this message field, because the stored
      /// reference is written independently of the flag.
      /// </summary>
      public bool HasMsgLoginRequest {
         get { return result.hasMsgLoginRequest; }
      }
      /// <summary>
      /// Assignment forwards to the single-message SetMsgLoginRequest overload, so a null assigned
      /// to the property is rejected the same way the method rejects it.
      /// </summary>
      public global::com.velretor.nplay.proto.LoginRequest MsgLoginRequest {
         get { return result.MsgLoginRequest; }
         set { SetMsgLoginRequest(value); }
      }
      /// <summary>
      /// Stores the given instance as the new field value and replaces any previous one outright.
      /// Use MergeMsgLoginRequest instead to combine it with what is already there.
      /// </summary>
      public Builder SetMsgLoginRequest(global::com.velretor.nplay.proto.LoginRequest value) {
        // The null check comes before PrepareBuilder, so a rejected argument leaves result and its
        // has-flag exactly as they were.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgLoginRequest = true;
        result.msgLoginRequest_ = value;
        return this;
      }
      /// <summary>
      /// Accepts a builder instead of a finished message and stores what its Build call returns. In
      /// protobuf, Build is the step that enforces required fields, so an incomplete nested builder
      /// fails here rather than later.
      /// </summary>
      public Builder SetMsgLoginRequest(global::com.velretor.nplay.proto.LoginRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgLoginRequest = true;
        // Build is called after PrepareBuilder and after the flag is raised. If Build throws,
        // hasMsgLoginRequest is already true while msgLoginRequest_ still holds its earlier
        // content.
        result.msgLoginRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into the field already in result rather than replacing it, choosing between
      /// two paths by the has-flag and the current stored object.
      /// </summary>
      public Builder MergeMsgLoginRequest(global::com.velretor.nplay.proto.LoginRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge path is taken only when the field is marked present and the stored object is
        // not LoginRequest.DefaultInstance; in every other case value simply becomes the field.
        // For example, after ClearMsgLoginRequest the flag is false, so merging A stores A itself.
        if (result.hasMsgLoginRequest &&
            result.msgLoginRequest_ != global::com.velretor.nplay.proto.LoginRequest.DefaultInstance) {
            // Loads the current value into a fresh builder, applies value on top with MergeFrom,
            // and finishes with BuildPartial, which in protobuf skips the required-field check.
            // Merging two incomplete messages therefore does not throw here, unlike the
            // builder-taking setter. Example: with A stored and B incoming, the field becomes A
            // merged with B.
            result.msgLoginRequest_ = global::com.velretor.nplay.proto.LoginRequest.CreateBuilder(result.msgLoginRequest_).MergeFrom(value).BuildPartial();
        } else {
          // Either no field was present, or the present one is the default instance, so value is
          // stored directly with no merge.
          result.msgLoginRequest_ = value;
        }
        // The flag is raised after either branch, so merging into an absent field makes it
        // present.
        result.hasMsgLoginRequest = true;
        return this;
      }
      /// <summary>
      /// Lowers the flag and releases the reference. The next merge then takes the direct-store
      /// path because the flag is false.
      /// </summary>
      public Builder ClearMsgLoginRequest() {
        PrepareBuilder();
        result.hasMsgLoginRequest = false;
        // Only the value slot is nulled. What MsgLoginRequest returns afterward is decided by
        // result's accessor, not by this method.
        result.msgLoginRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// LoginResponse presence is tracked by its own flag, separate from LoginRequest's, so both
      /// can be present in one message.
      /// </summary>
      public bool HasMsgLoginResponse {
         get { return result.hasMsgLoginResponse; }
      }
      public global::com.velretor.nplay.proto.LoginResponse MsgLoginResponse {
         get { return result.MsgLoginResponse; }
         set { SetMsgLoginResponse(value); }
      }
      /// <summary>
      /// Calling this twice keeps only the second reference; nothing of the first survives, unlike
      /// with MergeMsgLoginResponse.
      /// </summary>
      public Builder SetMsgLoginResponse(global::com.velretor.nplay.proto.LoginResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgLoginResponse = true;
        result.msgLoginResponse_ = value;
        return this;
      }
      public Builder SetMsgLoginResponse(global::com.velretor.nplay.proto.LoginResponse.Builder builderForValue) {
        // A null builder is rejected before Build is reached, so no nested build runs and result
        // is left unchanged.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgLoginResponse = true;
        result.msgLoginResponse_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgLoginResponse(global::com.velretor.nplay.proto.LoginResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgLoginResponse &&
            result.msgLoginResponse_ != global::com.velretor.nplay.proto.LoginResponse.DefaultInstance) {
            // Example: a stored R1 and an incoming R2 give
            // CreateBuilder(R1).MergeFrom(R2).BuildPartial(), so the fields set in R2 are applied
            // on top of R1.
            result.msgLoginResponse_ = global::com.velretor.nplay.proto.LoginResponse.CreateBuilder(result.msgLoginResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.msgLoginResponse_ = value;
        }
        result.hasMsgLoginResponse = true;
        return this;
      }
      /// <summary>
      /// Calling it again writes the same false flag and null value, so repeated clears leave the
      /// same state.
      /// </summary>
      public Builder ClearMsgLoginResponse() {
        PrepareBuilder();
        result.hasMsgLoginResponse = false;
        result.msgLoginResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Separate from Command, even though Command resets to CLIENT_INFOR. Neither field's setters
      /// or clear methods write the other's flag or value.
      /// </summary>
      public bool HasMsgClientInfor {
         get { return result.hasMsgClientInfor; }
      }
      public global::com.velretor.nplay.proto.ClientInfor MsgClientInfor {
         get { return result.MsgClientInfor; }
         set { SetMsgClientInfor(value); }
      }
      /// <summary>
      /// Writes only the client-info pair and leaves any previously chosen Command as it was, so
      /// matching a command to this payload is up to the caller.
      /// </summary>
      public Builder SetMsgClientInfor(global::com.velretor.nplay.proto.ClientInfor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgClientInfor = true;
        result.msgClientInfor_ = value;
        return this;
      }
      /// <summary>
      /// Returns this, not builderForValue, so a chain of calls continues on the outer
      /// SystemMessage builder.
      /// </summary>
      public Builder SetMsgClientInfor(global::com.velretor.nplay.proto.ClientInfor.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgClientInfor = true;
        result.msgClientInfor_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgClientInfor(global::com.velretor.nplay.proto.ClientInfor value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The flag is tested before the reference, so a non-null value left in the slot while the
        // flag is false is replaced, not merged.
        if (result.hasMsgClientInfor &&
            result.msgClientInfor_ != global::com.velretor.nplay.proto.ClientInfor.DefaultInstance) {
            result.msgClientInfor_ = global::com.velretor.nplay.proto.ClientInfor.CreateBuilder(result.msgClientInfor_).MergeFrom(value).BuildPartial();
        } else {
          result.msgClientInfor_ = value;
        }
        result.hasMsgClientInfor = true;
        return this;
      }
      public Builder ClearMsgClientInfor() {
        PrepareBuilder();
        result.hasMsgClientInfor = false;
        result.msgClientInfor_ = null;
        return this;
      }
      
      public bool HasMsgError {
         get { return result.hasMsgError; }
      }
      public global::com.velretor.nplay.proto.Error MsgError {
         get { return result.MsgError; }
         set { SetMsgError(value); }
      }
      /// <summary>
      /// Writes only its own pair, so payloads set earlier, such as MsgLoginResponse, remain
      /// present alongside the error.
      /// </summary>
      public Builder SetMsgError(global::com.velretor.nplay.proto.Error value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgError = true;
        result.msgError_ = value;
        return this;
      }
      public Builder SetMsgError(global::com.velretor.nplay.proto.Error.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgError = true;
        result.msgError_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgError(global::com.velretor.nplay.proto.Error value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Example: with the flag true but the slot holding Error.DefaultInstance, the incoming
        // Error is stored itself rather than passed through a new builder.
        if (result.hasMsgError &&
            result.msgError_ != global::com.velretor.nplay.proto.Error.DefaultInstance) {
            result.msgError_ = global::com.velretor.nplay.proto.Error.CreateBuilder(result.msgError_).MergeFrom(value).BuildPartial();
        } else {
          result.msgError_ = value;
        }
        result.hasMsgError = true;
        return this;
      }
      public Builder ClearMsgError() {
        PrepareBuilder();
        result.hasMsgError = false;
        result.msgError_ = null;
        return this;
      }
      
      public bool HasMsgGiftcodeRequest {
         get { return result.hasMsgGiftcodeRequest; }
      }
      public global::com.velretor.nplay.proto.GiftcodeRequest MsgGiftcodeRequest {
         get { return result.MsgGiftcodeRequest; }
         set { SetMsgGiftcodeRequest(value); }
      }
      public Builder SetMsgGiftcodeRequest(global::com.velretor.nplay.proto.GiftcodeRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgGiftcodeRequest = true;
        result.msgGiftcodeRequest_ = value;
        return this;
      }
      public Builder SetMsgGiftcodeRequest(global::com.velretor.nplay.proto.GiftcodeRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgGiftcodeRequest = true;
        result.msgGiftcodeRequest_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging twice takes the merge path on the second call, because the first call raised the
      /// flag and stored its value, unless that value was GiftcodeRequest.DefaultInstance itself.
      /// </summary>
      public Builder MergeMsgGiftcodeRequest(global::com.velretor.nplay.proto.GiftcodeRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgGiftcodeRequest &&
            result.msgGiftcodeRequest_ != global::com.velretor.nplay.proto.GiftcodeRequest.DefaultInstance) {
            result.msgGiftcodeRequest_ = global::com.velretor.nplay.proto.GiftcodeRequest.CreateBuilder(result.msgGiftcodeRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.msgGiftcodeRequest_ = value;
        }
        result.hasMsgGiftcodeRequest = true;
        return this;
      }
      public Builder ClearMsgGiftcodeRequest() {
        PrepareBuilder();
        result.hasMsgGiftcodeRequest = false;
        result.msgGiftcodeRequest_ = null;
        return this;
      }
      
      public bool HasMsgUpdateMoney {
         get { return result.hasMsgUpdateMoney; }
      }
      public global::com.velretor.nplay.proto.UpdateMoney MsgUpdateMoney {
         get { return result.MsgUpdateMoney; }
         set { SetMsgUpdateMoney(value); }
      }
      /// <summary>
      /// Each call replaces the earlier UpdateMoney. MergeMsgUpdateMoney accumulates fields
      /// instead, and how individual fields combine is decided by UpdateMoney's MergeFrom, not
      /// here.
      /// </summary>
      public Builder SetMsgUpdateMoney(global::com.velretor.nplay.proto.UpdateMoney value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgUpdateMoney = true;
        result.msgUpdateMoney_ = value;
        return this;
      }
      public Builder SetMsgUpdateMoney(global::com.velretor.nplay.proto.UpdateMoney.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgUpdateMoney = true;
        result.msgUpdateMoney_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgUpdateMoney(global::com.velretor.nplay.proto.UpdateMoney value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgUpdateMoney &&
            result.msgUpdateMoney_ != global::com.velretor.nplay.proto.UpdateMoney.DefaultInstance) {
            result.msgUpdateMoney_ = global::com.velretor.nplay.proto.UpdateMoney.CreateBuilder(result.msgUpdateMoney_).MergeFrom(value).BuildPartial();
        } else {
          result.msgUpdateMoney_ = value;
        }
        result.hasMsgUpdateMoney = true;
        return this;
      }
      public Builder ClearMsgUpdateMoney() {
        PrepareBuilder();
        result.hasMsgUpdateMoney = false;
        result.msgUpdateMoney_ = null;
        return this;
      }
      
      public bool HasMsgPush {
         get { return result.hasMsgPush; }
      }
      public global::com.velretor.nplay.proto.PushMessage MsgPush {
         get { return result.MsgPush; }
         set { SetMsgPush(value); }
      }
      public Builder SetMsgPush(global::com.velretor.nplay.proto.PushMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgPush = true;
        result.msgPush_ = value;
        return this;
      }
      /// <summary>
      /// This path calls Build, while MergeMsgPush finishes with BuildPartial. An incomplete
      /// PushMessage builder can therefore fail here even though a merge of the same content would
      /// not check completeness.
      /// </summary>
      public Builder SetMsgPush(global::com.velretor.nplay.proto.PushMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgPush = true;
        result.msgPush_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgPush(global::com.velretor.nplay.proto.PushMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgPush &&
            result.msgPush_ != global::com.velretor.nplay.proto.PushMessage.DefaultInstance) {
            result.msgPush_ = global::com.velretor.nplay.proto.PushMessage.CreateBuilder(result.msgPush_).MergeFrom(value).BuildPartial();
        } else {
          result.msgPush_ = value;
        }
        result.hasMsgPush = true;
        return this;
      }
      public Builder ClearMsgPush() {
        PrepareBuilder();
        result.hasMsgPush = false;
        result.msgPush_ = null;
        return this;
      }
      
      /// <summary>
      /// DailyRewardRequest and DailyRewardResponse have independent flags, so setting a response
      /// does not clear the request.
      /// </summary>
      public bool HasMsgDailyRewardRequest {
         get { return result.hasMsgDailyRewardRequest; }
      }
      public global::com.velretor.nplay.proto.DailyRewardRequest MsgDailyRewardRequest {
         get { return result.MsgDailyRewardRequest; }
         set { SetMsgDailyRewardRequest(value); }
      }
      public Builder SetMsgDailyRewardRequest(global::com.velretor.nplay.proto.DailyRewardRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgDailyRewardRequest = true;
        result.msgDailyRewardRequest_ = value;
        return this;
      }
      public Builder SetMsgDailyRewardRequest(global::com.velretor.nplay.proto.DailyRewardRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgDailyRewardRequest = true;
        result.msgDailyRewardRequest_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgDailyRewardRequest(global::com.velretor.nplay.proto.DailyRewardRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgDailyRewardRequest &&
            result.msgDailyRewardRequest_ != global::com.velretor.nplay.proto.DailyRewardRequest.DefaultInstance) {
            result.msgDailyRewardRequest_ = global::com.velretor.nplay.proto.DailyRewardRequest.CreateBuilder(result.msgDailyRewardRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.msgDailyRewardRequest_ = value;
        }
        result.hasMsgDailyRewardRequest = true;
        return this;
      }
      public Builder ClearMsgDailyRewardRequest() {
        PrepareBuilder();
        result.hasMsgDailyRewardRequest = false;
        result.msgDailyRewardRequest_ = null;
        return this;
      }
      
      public bool HasMsgDailyRewardResponse {
         get { return result.hasMsgDailyRewardResponse; }
      }
      public global::com.velretor.nplay.proto.DailyRewardResponse MsgDailyRewardResponse {
         get { return result.MsgDailyRewardResponse; }
         set { SetMsgDailyRewardResponse(value); }
      }
      public Builder SetMsgDailyRewardResponse(global::com.velretor.nplay.proto.DailyRewardResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgDailyRewardResponse = true;
        result.msgDailyRewardResponse_ = value;
        return this;
      }
      public Builder SetMsgDailyRewardResponse(global::com.velretor.nplay.proto.DailyRewardResponse.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgDailyRewardResponse = true;
        result.msgDailyRewardResponse_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgDailyRewardResponse(global::com.velretor.nplay.proto.DailyRewardResponse value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgDailyRewardResponse &&
            result.msgDailyRewardResponse_ != global::com.velretor.nplay.proto.DailyRewardResponse.DefaultInstance) {
            result.msgDailyRewardResponse_ = global::com.velretor.nplay.proto.DailyRewardResponse.CreateBuilder(result.msgDailyRewardResponse_).MergeFrom(value).BuildPartial();
        } else {
          result.msgDailyRewardResponse_ = value;
        }
        result.hasMsgDailyRewardResponse = true;
        return this;
      }
      public Builder ClearMsgDailyRewardResponse() {
        PrepareBuilder();
        result.hasMsgDailyRewardResponse = false;
        result.msgDailyRewardResponse_ = null;
        return this;
      }
      
      /// <summary>
      /// Its has-flag is separate from HasMsgLoginRequest and HasMsgLoginGameIdRequest, so several
      /// login payloads can be present at once; which one is acted on is not decided here.
      /// </summary>
      public bool HasMsgLoginFaceBookRequest {
         get { return result.hasMsgLoginFaceBookRequest; }
      }
      public global::com.velretor.nplay.proto.LoginFaceBookRequest MsgLoginFaceBookRequest {
         get { return result.MsgLoginFaceBookRequest; }
         set { SetMsgLoginFaceBookRequest(value); }
      }
      public Builder SetMsgLoginFaceBookRequest(global::com.velretor.nplay.proto.LoginFaceBookRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgLoginFaceBookRequest = true;
        result.msgLoginFaceBookRequest_ = value;
        return this;
      }
      public Builder SetMsgLoginFaceBookRequest(global::com.velretor.nplay.proto.LoginFaceBookRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgLoginFaceBookRequest = true;
        result.msgLoginFaceBookRequest_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgLoginFaceBookRequest(global::com.velretor.nplay.proto.LoginFaceBookRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgLoginFaceBookRequest &&
            result.msgLoginFaceBookRequest_ != global::com.velretor.nplay.proto.LoginFaceBookRequest.DefaultInstance) {
            result.msgLoginFaceBookRequest_ = global::com.velretor.nplay.proto.LoginFaceBookRequest.CreateBuilder(result.msgLoginFaceBookRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.msgLoginFaceBookRequest_ = value;
        }
        result.hasMsgLoginFaceBookRequest = true;
        return this;
      }
      public Builder ClearMsgLoginFaceBookRequest() {
        PrepareBuilder();
        result.hasMsgLoginFaceBookRequest = false;
        result.msgLoginFaceBookRequest_ = null;
        return this;
      }
      
      public bool HasMsgRegisterRequest {
         get { return result.hasMsgRegisterRequest; }
      }
      public global::com.velretor.nplay.proto.RegisterRequest MsgRegisterRequest {
         get { return result.MsgRegisterRequest; }
         set { SetMsgRegisterRequest(value); }
      }
      public Builder SetMsgRegisterRequest(global::com.velretor.nplay.proto.RegisterRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgRegisterRequest = true;
        result.msgRegisterRequest_ = value;
        return this;
      }
      public Builder SetMsgRegisterRequest(global::com.velretor.nplay.proto.RegisterRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgRegisterRequest = true;
        result.msgRegisterRequest_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgRegisterRequest(global::com.velretor.nplay.proto.RegisterRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgRegisterRequest &&
            result.msgRegisterRequest_ != global::com.velretor.nplay.proto.RegisterRequest.DefaultInstance) {
            result.msgRegisterRequest_ = global::com.velretor.nplay.proto.RegisterRequest.CreateBuilder(result.msgRegisterRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.msgRegisterRequest_ = value;
        }
        result.hasMsgRegisterRequest = true;
        return this;
      }
      public Builder ClearMsgRegisterRequest() {
        PrepareBuilder();
        result.hasMsgRegisterRequest = false;
        result.msgRegisterRequest_ = null;
        return this;
      }
      
      public bool HasMsgLoginGameIdRequest {
         get { return result.hasMsgLoginGameIdRequest; }
      }
      public global::com.velretor.nplay.proto.LoginGameIdRequest MsgLoginGameIdRequest {
         get { return result.MsgLoginGameIdRequest; }
         set { SetMsgLoginGameIdRequest(value); }
      }
      public Builder SetMsgLoginGameIdRequest(global::com.velretor.nplay.proto.LoginGameIdRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgLoginGameIdRequest = true;
        result.msgLoginGameIdRequest_ = value;
        return this;
      }
      public Builder SetMsgLoginGameIdRequest(global::com.velretor.nplay.proto.LoginGameIdRequest.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgLoginGameIdRequest = true;
        result.msgLoginGameIdRequest_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgLoginGameIdRequest(global::com.velretor.nplay.proto.LoginGameIdRequest value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgLoginGameIdRequest &&
            result.msgLoginGameIdRequest_ != global::com.velretor.nplay.proto.LoginGameIdRequest.DefaultInstance) {
            result.msgLoginGameIdRequest_ = global::com.velretor.nplay.proto.LoginGameIdRequest.CreateBuilder(result.msgLoginGameIdRequest_).MergeFrom(value).BuildPartial();
        } else {
          result.msgLoginGameIdRequest_ = value;
        }
        result.hasMsgLoginGameIdRequest = true;
        return this;
      }
      public Builder ClearMsgLoginGameIdRequest() {
        PrepareBuilder();
        result.hasMsgLoginGameIdRequest = false;
        result.msgLoginGameIdRequest_ = null;
        return this;
      }
      
      /// <summary>
      /// PushSMSMessage and PushPostWallMessage are distinct from MsgPush, and each keeps its own
      /// flag and value slot.
      /// </summary>
      public bool HasMsgPushSMSMessage {
         get { return result.hasMsgPushSMSMessage; }
      }
      public global::com.velretor.nplay.proto.PushSMSMessage MsgPushSMSMessage {
         get { return result.MsgPushSMSMessage; }
         set { SetMsgPushSMSMessage(value); }
      }
      public Builder SetMsgPushSMSMessage(global::com.velretor.nplay.proto.PushSMSMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgPushSMSMessage = true;
        result.msgPushSMSMessage_ = value;
        return this;
      }
      public Builder SetMsgPushSMSMessage(global::com.velretor.nplay.proto.PushSMSMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgPushSMSMessage = true;
        result.msgPushSMSMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgPushSMSMessage(global::com.velretor.nplay.proto.PushSMSMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgPushSMSMessage &&
            result.msgPushSMSMessage_ != global::com.velretor.nplay.proto.PushSMSMessage.DefaultInstance) {
            result.msgPushSMSMessage_ = global::com.velretor.nplay.proto.PushSMSMessage.CreateBuilder(result.msgPushSMSMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgPushSMSMessage_ = value;
        }
        result.hasMsgPushSMSMessage = true;
        return this;
      }
      public Builder ClearMsgPushSMSMessage() {
        PrepareBuilder();
        result.hasMsgPushSMSMessage = false;
        result.msgPushSMSMessage_ = null;
        return this;
      }
      
      public bool HasMsgPushPostWallMessage {
         get { return result.hasMsgPushPostWallMessage; }
      }
      public global::com.velretor.nplay.proto.PushPostWallMessage MsgPushPostWallMessage {
         get { return result.MsgPushPostWallMessage; }
         set { SetMsgPushPostWallMessage(value); }
      }
      public Builder SetMsgPushPostWallMessage(global::com.velretor.nplay.proto.PushPostWallMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgPushPostWallMessage = true;
        result.msgPushPostWallMessage_ = value;
        return this;
      }
      public Builder SetMsgPushPostWallMessage(global::com.velretor.nplay.proto.PushPostWallMessage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMsgPushPostWallMessage = true;
        result.msgPushPostWallMessage_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMsgPushPostWallMessage(global::com.velretor.nplay.proto.PushPostWallMessage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMsgPushPostWallMessage &&
            result.msgPushPostWallMessage_ != global::com.velretor.nplay.proto.PushPostWallMessage.DefaultInstance) {
            result.msgPushPostWallMessage_ = global::com.velretor.nplay.proto.PushPostWallMessage.CreateBuilder(result.msgPushPostWallMessage_).MergeFrom(value).BuildPartial();
        } else {
          result.msgPushPostWallMessage_ = value;
        }
        result.hasMsgPushPostWallMessage = true;
        return this;
      }
      public Builder ClearMsgPushPostWallMessage() {
        PrepareBuilder();
        result.hasMsgPushPostWallMessage = false;
        result.msgPushPostWallMessage_ = null;
        return this;
      }
      
      /// <summary>
      /// Like the other Has properties, it returns the stored flag and does not inspect the stored
      /// message.
      /// </summary>
      public bool HasMsgSendInviteFBMessage {
         get { return result.hasMsgSendInviteFBMessage; }
      }
      /// <summary>
      /// The setter forwards to SetMsgSendInviteFBMessage, so a property assignment and a method
      /// call leave result in the same state.
      /// </summary>
      public global::com.velretor.nplay.proto.SendInviteFBMessage MsgSendInviteFBMessage {
         get { return result.MsgSendInviteFBMessage; }
         set { SetMsgSendInviteFBMessage(value); }
      }
      /// <summary>
      /// Replaces any stored invite message with value and returns this, so it can be used
      /// mid-chain like the other setters.
      /// </summary>
      public Builder SetMsgSendInviteFBMessage(global::com.velretor.nplay.proto.SendInviteFBMessage value) {
        // Without this check, a null could be stored while the flag is true, making the field look
        // present while holding no message.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsgSendInviteFBMessage = true;
        // The flag is written first and then the value, the same order as the other setters.
        // Nothing between the two writes can throw, so the pair is never left half-written here.
        result.msgSendInviteFBMessage_ = value;
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
