/*
 * Decodes protobuf wire input into a SystemMessage builder and merges each recognized field into
 * the message being built. A single loop reads tags and dispatches on the full tag value, which
 * carries both the field number and the wire type. One field is a varint enum, and all the others
 * are nested messages, each parsed through its own builder and merged with any value already
 * present. Tags that match no case, and field names missing from the lookup tables, are collected
 * in an unknown-field builder that is created only when first needed. Its contents replace
 * UnknownFields only when the loop ends at end of input or at an end-group tag, and both exits
 * return this same builder.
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
      /// Reads fields until the stream ends or an end-group tag closes this message, and merges
      /// them into the builder, so fields already set stay unless the input sets them again. A
      /// field number not handled here is kept in UnknownFields rather than dropped, so
      /// reserializing the message writes those bytes back out.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Runs once, before the first tag is read, so whatever it prepares on result is in place
        // before any case writes to result or calls a property setter.
        PrepareBuilder();
        // A null here at either exit means nothing unknown was seen, so both exits skip Build and
        // leave UnknownFields exactly as it was before the call.
        pb::UnknownFieldSet.Builder unknownFields = null;
        // Holds the raw tag as read: the field number shifted left by three, with the wire type in
        // the low three bits. The name lookup may replace it, and each iteration overwrites it.
        uint tag;
        // The name lookup below runs only when this is non-null and the tag is zero. A non-zero
        // tag goes to the switch whatever this holds.
        string field_name;
        // Each case reads its field's payload in full, through ReadEnum, ReadMessage or
        // ParseUnknownField, so the next ReadTag starts on a tag boundary. When ReadTag returns
        // false, the loop ends and control reaches the final commit.
        while (input.ReadTag(out tag, out field_name)) {
          // Both conditions are needed. A zero tag with no name falls through to the switch and is
          // rejected there, while a non-zero tag skips this block even if a name came with it.
          if(tag == 0 && field_name != null) {
            // A zero tag with a field name comes from a text-style input that gives names instead
            // of numbers. The name is found by ordinal binary search, so _systemMessageFieldNames
            // must stay sorted ordinally and line up index for index with _systemMessageFieldTags.
            // Otherwise a name can map to the wrong tag.
            int field_ordinal = global::System.Array.BinarySearch(_systemMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            // On a hit, the zero tag is replaced by the numeric tag stored at the same index, and
            // execution continues into the switch. A named field is therefore decoded by the same
            // case as its binary form. A miss gives a negative result from BinarySearch, which
            // sends the field to the unknown set.
            if(field_ordinal >= 0)
              tag = _systemMessageFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // The unknown-field builder is created lazily and seeded from the current
                // UnknownFields. A message with no unknown fields never allocates one, and earlier
                // unknown data survives the merge.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not in the table goes straight to the unknown set, and the loop
              // skips the switch. A zero tag reaching the switch would throw an invalid-tag error.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Matching is on the whole tag, not just the field number, so the wire type must agree
          // as well. For example, field 2 sent as a varint has tag 2 * 8 + 0 = 16, not 18, so it
          // misses case 18 and lands in default.
          switch (tag) {
            case 0: {
              // A zero tag with no name can never be a valid field number on the wire, so the
              // input is rejected rather than looping on it.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            // The position of default among the cases has no effect on matching. It catches only
            // tags equal to no case label, and its end-group check runs before anything is stored
            // as unknown.
            default: {
              // An end-group tag means this message was read as a group inside an outer message.
              // Return here without consuming more, so the caller can check the group closed. Any
              // unknown fields gathered so far must be committed first, or they would be lost.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                // No field number check happens here. Any end-group tag ends this message,
                // whichever field it names: for example 44 (field 5, wire type 4) or 12 (field 1,
                // wire type 4).
                return this;
              }
              // Seeded from the current UnknownFields in the same way as in the name branch, so a
              // builder created on either path starts with the earlier unknown data.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other tag, including a known field number sent with an unexpected wire type,
              // is preserved as an unknown field.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              // Parsing continues with the next tag after an unknown field is stored, so unknown
              // fields may appear anywhere among known ones without ending the message.
              break;
            }
            // Tag 8 is field 1 with varint wire type, since the tag is (1 << 3) | 0. Every other
            // case is a length-delimited field, so field n has tag n * 8 + 2. For example, 18 is
            // field 2 and 522 is field 65.
            case 8: {
              // Receives the raw number when ReadEnum does not accept it as a defined member. It
              // is looked at only when ReadEnum returns false.
              object unknown;
              // ReadEnum sets the value only when the number is a defined enum member. A number
              // this build doesn't know is stored as an unknown varint under field 1 instead. It
              // is not forced into command_, so a newer sender's value is not lost and hasCommand
              // stays as it was.
              if(input.ReadEnum(ref result.command_, out unknown)) {
                // ReadEnum has already written the value into result.command_ by reference. This
                // flag records presence separately, so a value read from input counts as present
                // even when it equals the field's default.
                result.hasCommand = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The cast goes through int so a negative enum value keeps its 64-bit
                // two's-complement varint form when it is written back out.
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              // Each nested message field follows the same pattern. If the field is already
              // present, its existing value is merged first and the incoming bytes are layered on
              // top. This matches protobuf's rule that a repeated occurrence of a singular message
              // field is merged, not replaced.
              global::com.velretor.nplay.proto.LoginRequest.Builder subBuilder = global::com.velretor.nplay.proto.LoginRequest.CreateBuilder();
              // The presence flag is read from result directly, while the existing value is
              // fetched through the property. Both must name the same field, or a different
              // message would be merged in.
              if (result.hasMsgLoginRequest) {
                // Merging the old value first keeps fields that only the earlier occurrence set.
                // If the earlier bytes set fields A and B and the new bytes set only B, the result
                // keeps A from before and takes B from the new bytes.
                subBuilder.MergeFrom(MsgLoginRequest);
              }
              // ReadMessage reads the length prefix and parses only that many bytes into
              // subBuilder. It passes the same extension registry down, so extensions inside the
              // nested message are resolved with it too.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial is used so a nested message missing required fields does not throw
              // while parsing. Whether required fields are set is left to whoever builds the outer
              // message.
              MsgLoginRequest = subBuilder.BuildPartial();
              break;
            }
            // Tag 26 is field 3 (3 * 8 + 2). C# matches case labels regardless of their order, but
            // here they are kept in ascending tag order.
            case 26: {
              global::com.velretor.nplay.proto.LoginResponse.Builder subBuilder = global::com.velretor.nplay.proto.LoginResponse.CreateBuilder();
              // When the field is absent, subBuilder starts empty, so the stored message comes
              // from the incoming bytes alone.
              if (result.hasMsgLoginResponse) {
                subBuilder.MergeFrom(MsgLoginResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgLoginResponse = subBuilder.BuildPartial();
              break;
            }
            // Tag 34 is field 4. This case and the ones after it repeat the merge, read and
            // BuildPartial steps of case 18, with only the type and property changed.
            case 34: {
              global::com.velretor.nplay.proto.ClientInfor.Builder subBuilder = global::com.velretor.nplay.proto.ClientInfor.CreateBuilder();
              if (result.hasMsgClientInfor) {
                subBuilder.MergeFrom(MsgClientInfor);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgClientInfor = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::com.velretor.nplay.proto.Error.Builder subBuilder = global::com.velretor.nplay.proto.Error.CreateBuilder();
              if (result.hasMsgError) {
                subBuilder.MergeFrom(MsgError);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgError = subBuilder.BuildPartial();
              break;
            }
            // Tag 50 is field 6. Fields 1 to 17 have no gaps, so the tags are 8, then every eighth
            // value from 18 through 138.
            case 50: {
              global::com.velretor.nplay.proto.GiftcodeRequest.Builder subBuilder = global::com.velretor.nplay.proto.GiftcodeRequest.CreateBuilder();
              if (result.hasMsgGiftcodeRequest) {
                subBuilder.MergeFrom(MsgGiftcodeRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgGiftcodeRequest = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::com.velretor.nplay.proto.UpdateMoney.Builder subBuilder = global::com.velretor.nplay.proto.UpdateMoney.CreateBuilder();
              if (result.hasMsgUpdateMoney) {
                subBuilder.MergeFrom(MsgUpdateMoney);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgUpdateMoney = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::com.velretor.nplay.proto.PushMessage.Builder subBuilder = global::com.velretor.nplay.proto.PushMessage.CreateBuilder();
              if (result.hasMsgPush) {
                subBuilder.MergeFrom(MsgPush);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgPush = subBuilder.BuildPartial();
              break;
            }
            // Tag 74 is field 9 (9 * 8 + 2).
            case 74: {
              global::com.velretor.nplay.proto.DailyRewardRequest.Builder subBuilder = global::com.velretor.nplay.proto.DailyRewardRequest.CreateBuilder();
              if (result.hasMsgDailyRewardRequest) {
                subBuilder.MergeFrom(MsgDailyRewardRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgDailyRewardRequest = subBuilder.BuildPartial();
              break;
            }
            case 82: {
              global::com.velretor.nplay.proto.DailyRewardResponse.Builder subBuilder = global::com.velretor.nplay.proto.DailyRewardResponse.CreateBuilder();
              if (result.hasMsgDailyRewardResponse) {
                subBuilder.MergeFrom(MsgDailyRewardResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgDailyRewardResponse = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              global::com.velretor.nplay.proto.LoginFaceBookRequest.Builder subBuilder = global::com.velretor.nplay.proto.LoginFaceBookRequest.CreateBuilder();
              if (result.hasMsgLoginFaceBookRequest) {
                subBuilder.MergeFrom(MsgLoginFaceBookRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgLoginFaceBookRequest = subBuilder.BuildPartial();
              break;
            }
            case 98: {
              global::com.velretor.nplay.proto.RegisterRequest.Builder subBuilder = global::com.velretor.nplay.proto.RegisterRequest.CreateBuilder();
              if (result.hasMsgRegisterRequest) {
                subBuilder.MergeFrom(MsgRegisterRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgRegisterRequest = subBuilder.BuildPartial();
              break;
            }
            // Tag 106 is field 13.
            case 106: {
              global::com.velretor.nplay.proto.LoginGameIdRequest.Builder subBuilder = global::com.velretor.nplay.proto.LoginGameIdRequest.CreateBuilder();
              if (result.hasMsgLoginGameIdRequest) {
                subBuilder.MergeFrom(MsgLoginGameIdRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgLoginGameIdRequest = subBuilder.BuildPartial();
              break;
            }
            case 114: {
              global::com.velretor.nplay.proto.PushSMSMessage.Builder subBuilder = global::com.velretor.nplay.proto.PushSMSMessage.CreateBuilder();
              if (result.hasMsgPushSMSMessage) {
                subBuilder.MergeFrom(MsgPushSMSMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgPushSMSMessage = subBuilder.BuildPartial();
              break;
            }
            case 122: {
              global::com.velretor.nplay.proto.PushPostWallMessage.Builder subBuilder = global::com.velretor.nplay.proto.PushPostWallMessage.CreateBuilder();
              if (result.hasMsgPushPostWallMessage) {
                subBuilder.MergeFrom(MsgPushPostWallMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgPushPostWallMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 130 is field 16 and the first tag above 127, so it takes two varint bytes on the
            // wire. ReadTag has already decoded it, so the case label is still the plain value.
            case 130: {
              global::com.velretor.nplay.proto.SendInviteFBMessage.Builder subBuilder = global::com.velretor.nplay.proto.SendInviteFBMessage.CreateBuilder();
              if (result.hasMsgSendInviteFBMessage) {
                subBuilder.MergeFrom(MsgSendInviteFBMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgSendInviteFBMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 138 is field 17, the last field of the unbroken run that starts at field 1.
            case 138: {
              global::com.velretor.nplay.proto.ListEventResponse.Builder subBuilder = global::com.velretor.nplay.proto.ListEventResponse.CreateBuilder();
              if (result.hasMsgListEventResponse) {
                subBuilder.MergeFrom(MsgListEventResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgListEventResponse = subBuilder.BuildPartial();
              break;
            }
            // Field numbers between 17 and 21 have no case here, for example tag 146, so they fall
            // to the default branch and are kept as unknown. The same happens for the other gaps
            // in the numbering.
            case 170: {
              global::com.velretor.nplay.proto.ReconnectRequest.Builder subBuilder = global::com.velretor.nplay.proto.ReconnectRequest.CreateBuilder();
              // This field's has-flag and property are named without the Msg prefix, unlike most
              // of the fields around it. Keep that spelling when editing this case.
              if (result.hasReconnectRequest) {
                subBuilder.MergeFrom(ReconnectRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigned through ReconnectRequest, the property that matches the flag checked
              // above. Tag 170 is field 21 (21 * 8 + 2).
              ReconnectRequest = subBuilder.BuildPartial();
              break;
            }
            // Tag 178 is field 22. Fields 22 to 27 follow one another with no gap.
            case 178: {
              global::com.velretor.nplay.proto.ListMailBoxResponse.Builder subBuilder = global::com.velretor.nplay.proto.ListMailBoxResponse.CreateBuilder();
              if (result.hasMsgListMailBoxResponse) {
                subBuilder.MergeFrom(MsgListMailBoxResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgListMailBoxResponse = subBuilder.BuildPartial();
              break;
            }
            case 186: {
              global::com.velretor.nplay.proto.CountMailBoxResponse.Builder subBuilder = global::com.velretor.nplay.proto.CountMailBoxResponse.CreateBuilder();
              if (result.hasMsgCountMailBoxResponse) {
                subBuilder.MergeFrom(MsgCountMailBoxResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgCountMailBoxResponse = subBuilder.BuildPartial();
              break;
            }
            case 194: {
              global::com.velretor.nplay.proto.ReadMailMessage.Builder subBuilder = global::com.velretor.nplay.proto.ReadMailMessage.CreateBuilder();
              if (result.hasMsgReadMailMessage) {
                subBuilder.MergeFrom(MsgReadMailMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgReadMailMessage = subBuilder.BuildPartial();
              break;
            }
            case 202: {
              global::com.velretor.nplay.proto.DeleteMailMessage.Builder subBuilder = global::com.velretor.nplay.proto.DeleteMailMessage.CreateBuilder();
              if (result.hasMsgDeleteMailMessage) {
                subBuilder.MergeFrom(MsgDeleteMailMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgDeleteMailMessage = subBuilder.BuildPartial();
              break;
            }
            case 210: {
              global::com.velretor.nplay.proto.MailReceiveNcoinMessage.Builder subBuilder = global::com.velretor.nplay.proto.MailReceiveNcoinMessage.CreateBuilder();
              if (result.hasMsgMailReceiveNcoinMessage) {
                subBuilder.MergeFrom(MsgMailReceiveNcoinMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgMailReceiveNcoinMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 218 is field 27. The next case is 242, field 30, so fields 28 and 29 (tags 226
            // and 234) go to default and are kept as unknown.
            case 218: {
              global::com.velretor.nplay.proto.LoginGameCenterRequest.Builder subBuilder = global::com.velretor.nplay.proto.LoginGameCenterRequest.CreateBuilder();
              if (result.hasMsgLoginGameCenterRequest) {
                subBuilder.MergeFrom(MsgLoginGameCenterRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgLoginGameCenterRequest = subBuilder.BuildPartial();
              break;
            }
            case 242: {
              global::com.velretor.nplay.proto.AppsFlyerMessage.Builder subBuilder = global::com.velretor.nplay.proto.AppsFlyerMessage.CreateBuilder();
              if (result.hasMsgAppsFlyerMessage) {
                subBuilder.MergeFrom(MsgAppsFlyerMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgAppsFlyerMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 250 is field 31. Fields 32 and 33 (tags 258 and 266) have no case, so the next
            // label is 274, field 34.
            case 250: {
              global::com.velretor.nplay.proto.UpdateIPMessage.Builder subBuilder = global::com.velretor.nplay.proto.UpdateIPMessage.CreateBuilder();
              if (result.hasMsgUpdateIPMessage) {
                subBuilder.MergeFrom(MsgUpdateIPMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgUpdateIPMessage = subBuilder.BuildPartial();
              break;
            }
            case 274: {
              global::com.velretor.nplay.proto.VideoIncentMessage.Builder subBuilder = global::com.velretor.nplay.proto.VideoIncentMessage.CreateBuilder();
              if (result.hasMsgVideoIncentMessage) {
                subBuilder.MergeFrom(MsgVideoIncentMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgVideoIncentMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 282 is field 35 (35 * 8 + 2).
            case 282: {
              global::com.velretor.nplay.proto.ListMailBoxRequest.Builder subBuilder = global::com.velretor.nplay.proto.ListMailBoxRequest.CreateBuilder();
              // The property name here differs from the ListMailBoxRequest type it holds. The flag
              // and property must keep using this name together.
              if (result.hasMsgListMailBoxRequestMessage) {
                subBuilder.MergeFrom(MsgListMailBoxRequestMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgListMailBoxRequestMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 290 is field 36. The numbering then skips fields 37 to 40 (tags 298 to 322), so
            // the next case is 330, field 41.
            case 290: {
              global::com.velretor.nplay.proto.PushLocalMessage.Builder subBuilder = global::com.velretor.nplay.proto.PushLocalMessage.CreateBuilder();
              if (result.hasMsgPushLocalMessage) {
                subBuilder.MergeFrom(MsgPushLocalMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgPushLocalMessage = subBuilder.BuildPartial();
              break;
            }
            case 330: {
              global::com.velretor.nplay.proto.FeedbackUserMessage.Builder subBuilder = global::com.velretor.nplay.proto.FeedbackUserMessage.CreateBuilder();
              if (result.hasMsgFeedbackUserMessage) {
                subBuilder.MergeFrom(MsgFeedbackUserMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgFeedbackUserMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 338 is field 42. Fields 41 to 50, tags 330 to 402, run without a gap.
            case 338: {
              global::com.velretor.nplay.proto.FreeNcoinResponseMessage.Builder subBuilder = global::com.velretor.nplay.proto.FreeNcoinResponseMessage.CreateBuilder();
              if (result.hasMsgFreeNcoinResponseMessage) {
                subBuilder.MergeFrom(MsgFreeNcoinResponseMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgFreeNcoinResponseMessage = subBuilder.BuildPartial();
              break;
            }
            case 346: {
              global::com.velretor.nplay.proto.FreeNcoinRequestMessage.Builder subBuilder = global::com.velretor.nplay.proto.FreeNcoinRequestMessage.CreateBuilder();
              if (result.hasMsgFreeNcoinRequestMessage) {
                subBuilder.MergeFrom(MsgFreeNcoinRequestMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgFreeNcoinRequestMessage = subBuilder.BuildPartial();
              break;
            }
            case 354: {
              global::com.velretor.nplay.proto.FeedbackUserRequestMessage.Builder subBuilder = global::com.velretor.nplay.proto.FeedbackUserRequestMessage.CreateBuilder();
              if (result.hasMsgFeedbackUserRequestMessage) {
                subBuilder.MergeFrom(MsgFeedbackUserRequestMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgFeedbackUserRequestMessage = subBuilder.BuildPartial();
              break;
            }
            case 362: {
              global::com.velretor.nplay.proto.SystemNotificationResponse.Builder subBuilder = global::com.velretor.nplay.proto.SystemNotificationResponse.CreateBuilder();
              if (result.hasMsgSystemNotificationResponse) {
                subBuilder.MergeFrom(MsgSystemNotificationResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgSystemNotificationResponse = subBuilder.BuildPartial();
              break;
            }
            case 370: {
              global::com.velretor.nplay.proto.ClientActionInfoMessage.Builder subBuilder = global::com.velretor.nplay.proto.ClientActionInfoMessage.CreateBuilder();
              if (result.hasMsgClientActionInfoMessage) {
                subBuilder.MergeFrom(MsgClientActionInfoMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgClientActionInfoMessage = subBuilder.BuildPartial();
              break;
            }
            case 378: {
              global::com.velretor.nplay.proto.EventRequestMessage.Builder subBuilder = global::com.velretor.nplay.proto.EventRequestMessage.CreateBuilder();
              if (result.hasMsgEventRequestMessage) {
                subBuilder.MergeFrom(MsgEventRequestMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgEventRequestMessage = subBuilder.BuildPartial();
              break;
            }
            case 386: {
              global::com.velretor.nplay.proto.ChangeNXuRequestMessage.Builder subBuilder = global::com.velretor.nplay.proto.ChangeNXuRequestMessage.CreateBuilder();
              if (result.hasMsgChangeNXuRequestMessage) {
                subBuilder.MergeFrom(MsgChangeNXuRequestMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgChangeNXuRequestMessage = subBuilder.BuildPartial();
              break;
            }
            case 394: {
              global::com.velretor.nplay.proto.ChangeGiftRequestMessage.Builder subBuilder = global::com.velretor.nplay.proto.ChangeGiftRequestMessage.CreateBuilder();
              if (result.hasMsgChangeGiftRequestMessage) {
                subBuilder.MergeFrom(MsgChangeGiftRequestMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgChangeGiftRequestMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 402 is field 50. Fields 51 and 52 (tags 410 and 418) have no case, so the next
            // label, 426, is field 53.
            case 402: {
              global::com.velretor.nplay.proto.EventResponseMessage.Builder subBuilder = global::com.velretor.nplay.proto.EventResponseMessage.CreateBuilder();
              if (result.hasMsgEventResponseMessage) {
                subBuilder.MergeFrom(MsgEventResponseMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgEventResponseMessage = subBuilder.BuildPartial();
              break;
            }
            // Tag 426 is field 53. From here to the last case, tag 530 (field 66), there are no
            // more gaps.
            case 426: {
              global::com.velretor.nplay.proto.CodeMessage.Builder subBuilder = global::com.velretor.nplay.proto.CodeMessage.CreateBuilder();
              if (result.hasMsgCodeMessage) {
                subBuilder.MergeFrom(MsgCodeMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgCodeMessage = subBuilder.BuildPartial();
              break;
            }
            case 434: {
              global::com.velretor.nplay.proto.NotiMessage.Builder subBuilder = global::com.velretor.nplay.proto.NotiMessage.CreateBuilder();
              if (result.hasMsgNotiMessage) {
                subBuilder.MergeFrom(MsgNotiMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgNotiMessage = subBuilder.BuildPartial();
              break;
            }
            case 442: {
              global::com.velretor.nplay.proto.SpecialDealsMessage.Builder subBuilder = global::com.velretor.nplay.proto.SpecialDealsMessage.CreateBuilder();
              if (result.hasMsgSpecialDealsMessage) {
                subBuilder.MergeFrom(MsgSpecialDealsMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgSpecialDealsMessage = subBuilder.BuildPartial();
              break;
            }
            case 450: {
              global::com.velretor.nplay.proto.MiniGameGetInfo.Builder subBuilder = global::com.velretor.nplay.proto.MiniGameGetInfo.CreateBuilder();
              // From this case through TaiXiuGetDetailV2, the properties are named after their
              // types with no Msg prefix.
              if (result.hasMiniGameGetInfo) {
                subBuilder.MergeFrom(MiniGameGetInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MiniGameGetInfo = subBuilder.BuildPartial();
              break;
            }
            case 458: {
              // Tag 458 is field 57. The presence flag and property keep the type's name without a
              // prefix.
              global::com.velretor.nplay.proto.JackpotGetHistory.Builder subBuilder = global::com.velretor.nplay.proto.JackpotGetHistory.CreateBuilder();
              if (result.hasJackpotGetHistory) {
                subBuilder.MergeFrom(JackpotGetHistory);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JackpotGetHistory = subBuilder.BuildPartial();
              break;
            }
            case 466: {
              global::com.velretor.nplay.proto.JackpotGetDetail.Builder subBuilder = global::com.velretor.nplay.proto.JackpotGetDetail.CreateBuilder();
              if (result.hasJackpotGetDetail) {
                subBuilder.MergeFrom(JackpotGetDetail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JackpotGetDetail = subBuilder.BuildPartial();
              break;
            }
            case 474: {
              global::com.velretor.nplay.proto.TaiXiuChatBox.Builder subBuilder = global::com.velretor.nplay.proto.TaiXiuChatBox.CreateBuilder();
              if (result.hasTaiXiuChatBox) {
                subBuilder.MergeFrom(TaiXiuChatBox);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaiXiuChatBox = subBuilder.BuildPartial();
              break;
            }
            case 482: {
              global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.Builder subBuilder = global::com.velretor.nplay.proto.TaiXiuGetHistoryV2.CreateBuilder();
              if (result.hasTaiXiuGetHistoryV2) {
                subBuilder.MergeFrom(TaiXiuGetHistoryV2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaiXiuGetHistoryV2 = subBuilder.BuildPartial();
              break;
            }
            // Tag 490 is field 61 (61 * 8 + 2).
            case 490: {
              global::com.velretor.nplay.proto.TaiXiuGetResultV2.Builder subBuilder = global::com.velretor.nplay.proto.TaiXiuGetResultV2.CreateBuilder();
              if (result.hasTaiXiuGetResultV2) {
                subBuilder.MergeFrom(TaiXiuGetResultV2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaiXiuGetResultV2 = subBuilder.BuildPartial();
              break;
            }
            case 498: {
              global::com.velretor.nplay.proto.TaiXiuRulesV2.Builder subBuilder = global::com.velretor.nplay.proto.TaiXiuRulesV2.CreateBuilder();
              if (result.hasTaiXiuRulesV2) {
                subBuilder.MergeFrom(TaiXiuRulesV2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaiXiuRulesV2 = subBuilder.BuildPartial();
              break;
            }
            case 506: {
              global::com.velretor.nplay.proto.TaiXiuBetV2.Builder subBuilder = global::com.velretor.nplay.proto.TaiXiuBetV2.CreateBuilder();
              if (result.hasTaiXiuBetV2) {
                subBuilder.MergeFrom(TaiXiuBetV2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaiXiuBetV2 = subBuilder.BuildPartial();
              break;
            }
            // Tag 514 is field 64, the last of the properties named without the Msg prefix. The
            // two cases after it use the prefix again.
            case 514: {
              global::com.velretor.nplay.proto.TaiXiuGetDetailV2.Builder subBuilder = global::com.velretor.nplay.proto.TaiXiuGetDetailV2.CreateBuilder();
              if (result.hasTaiXiuGetDetailV2) {
                subBuilder.MergeFrom(TaiXiuGetDetailV2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TaiXiuGetDetailV2 = subBuilder.BuildPartial();
              break;
            }
            case 522: {
              global::com.velretor.nplay.proto.WebBannerLink.Builder subBuilder = global::com.velretor.nplay.proto.WebBannerLink.CreateBuilder();
              if (result.hasMsgWebBannerLink) {
                subBuilder.MergeFrom(MsgWebBannerLink);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgWebBannerLink = subBuilder.BuildPartial();
              break;
            }
            // Tag 530, field 66, is the highest field decoded here. A larger field number reaches
            // default and is stored as unknown.
            case 530: {
              global::com.velretor.nplay.proto.EventOperationMessage.Builder subBuilder = global::com.velretor.nplay.proto.EventOperationMessage.CreateBuilder();
              if (result.hasMsgEventOperationMessage) {
                subBuilder.MergeFrom(MsgEventOperationMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // As in every nested case, the property receives the newly built message, which
              // already holds the earlier value's fields through the merge above.
              MsgEventOperationMessage = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // The input ended without an end-group tag, which is the normal end for a top-level
        // message. Collected unknown fields are committed once here, so a parse that throws
        // partway leaves UnknownFields as it was before the call.
        if (unknownFields != null) {
          // Reached only when ReadTag reports end of input. The end-group exit commits on its own
          // path and returns before reaching this point.
          this.UnknownFields = unknownFields.Build();
        }
        // Both normal exits return this same builder, with result holding the merged fields. An
        // exception thrown by the zero-tag case or by a read leaves this method without a return
        // value.
        return this;
      }
    }
    #region Extensions
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
