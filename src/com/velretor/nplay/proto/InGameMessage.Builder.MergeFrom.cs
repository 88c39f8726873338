/*
 * Reads one InGameMessage from a protocol-buffer input stream into this builder, merging it with
 * whatever the builder already holds. Each loop pass gets the next tag, or for name-keyed input a
 * field name that is mapped to a tag, and a switch dispatches on it. Field 1 is read as an enum
 * and field 2 as an int32; every other listed tag is an embedded message that is merged into the
 * existing value and stored back through the builder's property. Tags that match no case go into a
 * lazily created unknown-field set, which is written to UnknownFields when the input ends or an
 * end-group tag is met.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace com.velretor.nplay.proto {

  #region Messages

  public sealed partial class InGameMessage : pb::GeneratedMessage<InGameMessage, InGameMessage.Builder> {
    #region Builder
    public sealed partial class Builder : pb::GeneratedBuilder<InGameMessage, Builder> {
      /// <summary>
      /// Returns this so calls can be chained. Nothing is reset first: a scalar field seen again
      /// replaces the earlier value, while an embedded message seen again is merged into the one
      /// already held. The extension registry is passed on to every nested message read and to
      /// unknown-field parsing.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Runs before anything below writes to result's fields directly, so this preparation has
        // to come first.
        PrepareBuilder();
        // Stays null until the first unrecognised field, so input with no unknown fields never
        // allocates a set and never reassigns UnknownFields.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag returns false once the input is exhausted, which ends the loop normally. For
        // binary input, tag is (field number << 3) | wire type, and field_name is not used for
        // dispatch.
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the reader identifies fields by name rather than by
          // number. The name has to be turned into the matching numeric tag before the switch can
          // handle it.
          if(tag == 0 && field_name != null) {
            // BinarySearch only works if _inGameMessageFieldNames is sorted by ordinal string
            // order, and _inGameMessageFieldTags must list tags in that same order. A name found
            // at index i becomes the tag stored at index i; a name not found gives a negative
            // result.
            int field_ordinal = global::System.Array.BinarySearch(_inGameMessageFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _inGameMessageFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Seeding the new set from the current UnknownFields keeps unknown fields
                // collected by earlier merges. Starting from an empty set would drop them when the
                // set is written back.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // The unmatched name is handed to the unknown-field parser with its still-zero tag,
              // so the field is consumed rather than left in the stream.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              // Skipping the switch is required here: tag is still 0, and letting it through would
              // reach case 0 and throw for a field that was only unrecognised.
              continue;
            }
          }
          // Case order does not matter in C#, so default sits before the numbered cases without
          // effect. Tag 8 is field 1 and tag 16 is field 2, both varint (wire type 0). Each later
          // tag is wire type 2, length-delimited, so 26 = 3 << 3 | 2 is field 3, and each step of
          // 8 moves to the next field number.
          switch (tag) {
            case 0: {
              // No field may have number 0, so a zero tag can only come from damaged input or from
              // a name-keyed read that supplied no name.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an enclosing
              // message. Parsing stops here and control goes back to the caller, which is left to
              // check the group's end.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  // Collected unknown fields must be stored before this early return, because the
                  // later write-back after the loop is never reached on this path.
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any tag without its own case ends up here, including a known field sent with a
              // different wire type. For example, field 2 sent length-delimited arrives as tag 18
              // = 2 << 3 | 2 and is kept as unknown, leaving userID as it was.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum returns true and writes command_ only when the number on the wire is a
              // defined member of the enum. Otherwise command_ keeps its old value and unknown
              // receives the raw number, so hasCommand is set only on the success path.
              if(input.ReadEnum(ref result.command_, out unknown)) {
                result.hasCommand = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // The unrecognised enum number is kept as varint field 1 so it survives another
                // serialisation. Casting through int to ulong sign-extends negatives: -1 becomes
                // 0xFFFFFFFFFFFFFFFF, the same 64-bit value used to encode a negative int32
                // varint.
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 16: {
              // hasUserID takes ReadInt32's result directly, so a repeated field 2 overwrites the
              // earlier value with the last one read.
              result.hasUserID = input.ReadInt32(ref result.userID_);
              break;
            }
            case 26: {
              // A fresh sub-builder is made for each occurrence of field 3. If a value already
              // exists it is copied in first, so two occurrences in one stream, or across two
              // MergeFrom calls, combine field by field instead of the later one replacing the
              // earlier.
              global::com.velretor.nplay.proto.JoinBoardRequest.Builder subBuilder = global::com.velretor.nplay.proto.JoinBoardRequest.CreateBuilder();
              if (result.hasJoinBoardRequest) {
                subBuilder.MergeFrom(JoinBoardRequest);
              }
              // ReadMessage reads the length prefix and then parses only that many bytes into the
              // sub-builder. Fields the sub-message does not know are kept in its own unknown set,
              // not in this one.
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial does not check required fields, so a sub-message lacking them is
              // stored without error here. If a read throws partway, fields already written to
              // result stay set, while unknown fields gathered in the local set are not stored.
              JoinBoardRequest = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              // Tag 34 is field 4; the same read-merge-store pattern as field 3 applies to this
              // and every following message case.
              global::com.velretor.nplay.proto.JoinBoardResponse.Builder subBuilder = global::com.velretor.nplay.proto.JoinBoardResponse.CreateBuilder();
              if (result.hasJoinBoardResponse) {
                subBuilder.MergeFrom(JoinBoardResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JoinBoardResponse = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              // Tag 42 is field 5. Reading the current value through the GetGameList property only
              // happens when the has-flag is true, so an unset field is never merged in.
              global::com.velretor.nplay.proto.GetGameList.Builder subBuilder = global::com.velretor.nplay.proto.GetGameList.CreateBuilder();
              if (result.hasGetGameList) {
                subBuilder.MergeFrom(GetGameList);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GetGameList = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::com.velretor.nplay.proto.GameChannelList.Builder subBuilder = global::com.velretor.nplay.proto.GameChannelList.CreateBuilder();
              if (result.hasGameChannelList) {
                subBuilder.MergeFrom(GameChannelList);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GameChannelList = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              // Tag 58 is field 7, the room-list request, and tag 66 below is its response at
              // field 8.
              global::com.velretor.nplay.proto.GameRoomListRequest.Builder subBuilder = global::com.velretor.nplay.proto.GameRoomListRequest.CreateBuilder();
              if (result.hasGameRoomListRequest) {
                subBuilder.MergeFrom(GameRoomListRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GameRoomListRequest = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::com.velretor.nplay.proto.GameRoomListResponse.Builder subBuilder = global::com.velretor.nplay.proto.GameRoomListResponse.CreateBuilder();
              if (result.hasGameRoomListResponse) {
                subBuilder.MergeFrom(GameRoomListResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              GameRoomListResponse = subBuilder.BuildPartial();
              break;
            }
            case 74: {
              global::com.velretor.nplay.proto.UpdateUserInRoom.Builder subBuilder = global::com.velretor.nplay.proto.UpdateUserInRoom.CreateBuilder();
              if (result.hasUpdateUserInRoom) {
                subBuilder.MergeFrom(UpdateUserInRoom);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UpdateUserInRoom = subBuilder.BuildPartial();
              break;
            }
            case 82: {
              // Tag 82 is field 10, which is still a single-byte tag on the wire. From tag 130
              // onwards, field numbers of 16 and above need a two-byte varint tag.
              global::com.velretor.nplay.proto.LeaveRoomResponse.Builder subBuilder = global::com.velretor.nplay.proto.LeaveRoomResponse.CreateBuilder();
              if (result.hasLeaveRoomResponse) {
                subBuilder.MergeFrom(LeaveRoomResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LeaveRoomResponse = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              // Tag 90 is field 11; tag 98 below, field 12, carries the matching response type.
              global::com.velretor.nplay.proto.SetMoneyRequest.Builder subBuilder = global::com.velretor.nplay.proto.SetMoneyRequest.CreateBuilder();
              if (result.hasSetMoneyRequest) {
                subBuilder.MergeFrom(SetMoneyRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetMoneyRequest = subBuilder.BuildPartial();
              break;
            }
            case 98: {
              global::com.velretor.nplay.proto.SetMoneyResponse.Builder subBuilder = global::com.velretor.nplay.proto.SetMoneyResponse.CreateBuilder();
              if (result.hasSetMoneyResponse) {
                subBuilder.MergeFrom(SetMoneyResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetMoneyResponse = subBuilder.BuildPartial();
              break;
            }
            case 106: {
              global::com.velretor.nplay.proto.SetGameTypeRequest.Builder subBuilder = global::com.velretor.nplay.proto.SetGameTypeRequest.CreateBuilder();
              if (result.hasSetGameTypeRequest) {
                subBuilder.MergeFrom(SetGameTypeRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetGameTypeRequest = subBuilder.BuildPartial();
              break;
            }
            case 114: {
              global::com.velretor.nplay.proto.SetGameTypeResponse.Builder subBuilder = global::com.velretor.nplay.proto.SetGameTypeResponse.CreateBuilder();
              if (result.hasSetGameTypeResponse) {
                subBuilder.MergeFrom(SetGameTypeResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetGameTypeResponse = subBuilder.BuildPartial();
              break;
            }
            case 122: {
              global::com.velretor.nplay.proto.RoomInfor.Builder subBuilder = global::com.velretor.nplay.proto.RoomInfor.CreateBuilder();
              if (result.hasRoomInfor) {
                subBuilder.MergeFrom(RoomInfor);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RoomInfor = subBuilder.BuildPartial();
              break;
            }
            case 130: {
              // Tag 130 is field 16 (16 << 3 | 2). The tag's value in this switch does not depend
              // on how many bytes it took on the wire.
              global::com.velretor.nplay.proto.KickRequest.Builder subBuilder = global::com.velretor.nplay.proto.KickRequest.CreateBuilder();
              if (result.hasKickRequest) {
                subBuilder.MergeFrom(KickRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              KickRequest = subBuilder.BuildPartial();
              break;
            }
            case 138: {
              global::com.velretor.nplay.proto.KickResponse.Builder subBuilder = global::com.velretor.nplay.proto.KickResponse.CreateBuilder();
              if (result.hasKickResponse) {
                subBuilder.MergeFrom(KickResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              KickResponse = subBuilder.BuildPartial();
              break;
            }
            case 146: {
              global::com.velretor.nplay.proto.SetPassRequest.Builder subBuilder = global::com.velretor.nplay.proto.SetPassRequest.CreateBuilder();
              if (result.hasSetPassRequest) {
                subBuilder.MergeFrom(SetPassRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetPassRequest = subBuilder.BuildPartial();
              break;
            }
            case 154: {
              global::com.velretor.nplay.proto.SetPassResponse.Builder subBuilder = global::com.velretor.nplay.proto.SetPassResponse.CreateBuilder();
              if (result.hasSetPassResponse) {
                subBuilder.MergeFrom(SetPassResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetPassResponse = subBuilder.BuildPartial();
              break;
            }
            case 162: {
              global::com.velretor.nplay.proto.SetMaxPlayerRequest.Builder subBuilder = global::com.velretor.nplay.proto.SetMaxPlayerRequest.CreateBuilder();
              if (result.hasSetMaxPlayerRequest) {
                subBuilder.MergeFrom(SetMaxPlayerRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetMaxPlayerRequest = subBuilder.BuildPartial();
              break;
            }
            case 170: {
              global::com.velretor.nplay.proto.SetMaxPlayerResponse.Builder subBuilder = global::com.velretor.nplay.proto.SetMaxPlayerResponse.CreateBuilder();
              if (result.hasSetMaxPlayerResponse) {
                subBuilder.MergeFrom(SetMaxPlayerResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SetMaxPlayerResponse = subBuilder.BuildPartial();
              break;
            }
            case 178: {
              // Tag 178 is field 22. Chat content is merged like any other embedded message, so
              // two occurrences combine field by field rather than replacing each other.
              global::com.velretor.nplay.proto.ChatRoom.Builder subBuilder = global::com.velretor.nplay.proto.ChatRoom.CreateBuilder();
              if (result.hasChatRoom) {
                subBuilder.MergeFrom(ChatRoom);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChatRoom = subBuilder.BuildPartial();
              break;
            }
            case 186: {
              global::com.velretor.nplay.proto.Ready.Builder subBuilder = global::com.velretor.nplay.proto.Ready.CreateBuilder();
              if (result.hasReady) {
                subBuilder.MergeFrom(Ready);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Ready = subBuilder.BuildPartial();
              break;
            }
            case 194: {
              global::com.velretor.nplay.proto.IsStartGame.Builder subBuilder = global::com.velretor.nplay.proto.IsStartGame.CreateBuilder();
              if (result.hasIsStartGame) {
                subBuilder.MergeFrom(IsStartGame);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              IsStartGame = subBuilder.BuildPartial();
              break;
            }
            case 202: {
              global::com.velretor.nplay.proto.NotEnoughMoney.Builder subBuilder = global::com.velretor.nplay.proto.NotEnoughMoney.CreateBuilder();
              if (result.hasNotEnoughMoney) {
                subBuilder.MergeFrom(NotEnoughMoney);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              NotEnoughMoney = subBuilder.BuildPartial();
              break;
            }
            case 210: {
              global::com.velretor.nplay.proto.ChangeOwner.Builder subBuilder = global::com.velretor.nplay.proto.ChangeOwner.CreateBuilder();
              if (result.hasChangeOwner) {
                subBuilder.MergeFrom(ChangeOwner);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ChangeOwner = subBuilder.BuildPartial();
              break;
            }
            case 218: {
              // Tag 218 is field 27. Like the other game-specific payloads below, it is stored as
              // an independent field, and nothing here stops several of them from being set in the
              // same message.
              global::com.velretor.nplay.proto.BaiCaoMessage.Builder subBuilder = global::com.velretor.nplay.proto.BaiCaoMessage.CreateBuilder();
              if (result.hasBaiCaoMessage) {
                subBuilder.MergeFrom(BaiCaoMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BaiCaoMessage = subBuilder.BuildPartial();
              break;
            }
            case 226: {
              global::com.velretor.nplay.proto.TienLenMessage.Builder subBuilder = global::com.velretor.nplay.proto.TienLenMessage.CreateBuilder();
              if (result.hasTienLenMessage) {
                subBuilder.MergeFrom(TienLenMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TienLenMessage = subBuilder.BuildPartial();
              break;
            }
            case 234: {
              global::com.velretor.nplay.proto.ResetReady.Builder subBuilder = global::com.velretor.nplay.proto.ResetReady.CreateBuilder();
              if (result.hasResetReady) {
                subBuilder.MergeFrom(ResetReady);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ResetReady = subBuilder.BuildPartial();
              break;
            }
            case 242: {
              global::com.velretor.nplay.proto.WaitingList.Builder subBuilder = global::com.velretor.nplay.proto.WaitingList.CreateBuilder();
              if (result.hasWaitingList) {
                subBuilder.MergeFrom(WaitingList);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              WaitingList = subBuilder.BuildPartial();
              break;
            }
            case 250: {
              global::com.velretor.nplay.proto.InvitePlayGame.Builder subBuilder = global::com.velretor.nplay.proto.InvitePlayGame.CreateBuilder();
              if (result.hasInvitePlayGame) {
                subBuilder.MergeFrom(InvitePlayGame);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              InvitePlayGame = subBuilder.BuildPartial();
              break;
            }
            case 258: {
              global::com.velretor.nplay.proto.InvitePlayGameSuccess.Builder subBuilder = global::com.velretor.nplay.proto.InvitePlayGameSuccess.CreateBuilder();
              if (result.hasInvitePlayGameSuccess) {
                subBuilder.MergeFrom(InvitePlayGameSuccess);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              InvitePlayGameSuccess = subBuilder.BuildPartial();
              break;
            }
            case 266: {
              global::com.velretor.nplay.proto.AcceptInvitation.Builder subBuilder = global::com.velretor.nplay.proto.AcceptInvitation.CreateBuilder();
              if (result.hasAcceptInvitation) {
                subBuilder.MergeFrom(AcceptInvitation);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AcceptInvitation = subBuilder.BuildPartial();
              break;
            }
            case 274: {
              global::com.velretor.nplay.proto.QuickPlay.Builder subBuilder = global::com.velretor.nplay.proto.QuickPlay.CreateBuilder();
              if (result.hasQuickPlay) {
                subBuilder.MergeFrom(QuickPlay);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              QuickPlay = subBuilder.BuildPartial();
              break;
            }
            case 282: {
              global::com.velretor.nplay.proto.CaoRuaMessage.Builder subBuilder = global::com.velretor.nplay.proto.CaoRuaMessage.CreateBuilder();
              if (result.hasCaoRuaMessage) {
                subBuilder.MergeFrom(CaoRuaMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CaoRuaMessage = subBuilder.BuildPartial();
              break;
            }
            case 290: {
              global::com.velretor.nplay.proto.BuzzRoom.Builder subBuilder = global::com.velretor.nplay.proto.BuzzRoom.CreateBuilder();
              if (result.hasBuzzRoom) {
                subBuilder.MergeFrom(BuzzRoom);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BuzzRoom = subBuilder.BuildPartial();
              break;
            }
            case 298: {
              global::com.velretor.nplay.proto.XiDachMessage.Builder subBuilder = global::com.velretor.nplay.proto.XiDachMessage.CreateBuilder();
              if (result.hasXiDachMessage) {
                subBuilder.MergeFrom(XiDachMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              XiDachMessage = subBuilder.BuildPartial();
              break;
            }
            case 306: {
              global::com.velretor.nplay.proto.PhomMessage.Builder subBuilder = global::com.velretor.nplay.proto.PhomMessage.CreateBuilder();
              if (result.hasPhomMessage) {
                subBuilder.MergeFrom(PhomMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PhomMessage = subBuilder.BuildPartial();
              break;
            }
            case 322: {
              // Tag 322 is field 40; 40 << 3 | 2 = 322.
              global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.Builder subBuilder = global::com.velretor.nplay.proto.TienLenNhatAnTatMessage.CreateBuilder();
              if (result.hasTienLenNhatAnTatMessage) {
                subBuilder.MergeFrom(TienLenNhatAnTatMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TienLenNhatAnTatMessage = subBuilder.BuildPartial();
              break;
            }
            case 330: {
              global::com.velretor.nplay.proto.MauBinhMessage.Builder subBuilder = global::com.velretor.nplay.proto.MauBinhMessage.CreateBuilder();
              if (result.hasMauBinhMessage) {
                subBuilder.MergeFrom(MauBinhMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MauBinhMessage = subBuilder.BuildPartial();
              break;
            }
            case 338: {
              global::com.velretor.nplay.proto.JoinViewRequest.Builder subBuilder = global::com.velretor.nplay.proto.JoinViewRequest.CreateBuilder();
              if (result.hasJoinViewRequest) {
                subBuilder.MergeFrom(JoinViewRequest);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JoinViewRequest = subBuilder.BuildPartial();
              break;
            }
            case 346: {
              global::com.velretor.nplay.proto.JoinViewResponse.Builder subBuilder = global::com.velretor.nplay.proto.JoinViewResponse.CreateBuilder();
              if (result.hasJoinViewResponse) {
                subBuilder.MergeFrom(JoinViewResponse);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JoinViewResponse = subBuilder.BuildPartial();
              break;
            }
            case 362: {
              // Tag 362 is field 45.
              global::com.velretor.nplay.proto.HistoryChatRoomList.Builder subBuilder = global::com.velretor.nplay.proto.HistoryChatRoomList.CreateBuilder();
              if (result.hasHistoryChatRoomList) {
                subBuilder.MergeFrom(HistoryChatRoomList);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              HistoryChatRoomList = subBuilder.BuildPartial();
              break;
            }
            case 370: {
              // Tag 370 is field 46. The field's type is CheckFriend, but it is checked and stored
              // through the CheckFriendMessage property, so the type name and the property name
              // differ here.
              global::com.velretor.nplay.proto.CheckFriend.Builder subBuilder = global::com.velretor.nplay.proto.CheckFriend.CreateBuilder();
              if (result.hasCheckFriendMessage) {
                subBuilder.MergeFrom(CheckFriendMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CheckFriendMessage = subBuilder.BuildPartial();
              break;
            }
            case 378: {
              global::com.velretor.nplay.proto.QuickChatRoomList.Builder subBuilder = global::com.velretor.nplay.proto.QuickChatRoomList.CreateBuilder();
              if (result.hasQuickChatRoomList) {
                subBuilder.MergeFrom(QuickChatRoomList);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              QuickChatRoomList = subBuilder.BuildPartial();
              break;
            }
            case 386: {
              // Tag 386 is field 48, read as type SetQuickPlay and stored through MsgSetQuickPlay;
              // tag 394 below is field 49, SetWinChiAce stored through MsgSetWinChiAce.
              global::com.velretor.nplay.proto.SetQuickPlay.Builder subBuilder = global::com.velretor.nplay.proto.SetQuickPlay.CreateBuilder();
              if (result.hasMsgSetQuickPlay) {
                subBuilder.MergeFrom(MsgSetQuickPlay);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgSetQuickPlay = subBuilder.BuildPartial();
              break;
            }
            case 394: {
              global::com.velretor.nplay.proto.SetWinChiAce.Builder subBuilder = global::com.velretor.nplay.proto.SetWinChiAce.CreateBuilder();
              if (result.hasMsgSetWinChiAce) {
                subBuilder.MergeFrom(MsgSetWinChiAce);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgSetWinChiAce = subBuilder.BuildPartial();
              break;
            }
            case 402: {
              global::com.velretor.nplay.proto.XiToMessage.Builder subBuilder = global::com.velretor.nplay.proto.XiToMessage.CreateBuilder();
              if (result.hasXiToMessage) {
                subBuilder.MergeFrom(XiToMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              XiToMessage = subBuilder.BuildPartial();
              break;
            }
            case 410: {
              global::com.velretor.nplay.proto.BauCuaMessage.Builder subBuilder = global::com.velretor.nplay.proto.BauCuaMessage.CreateBuilder();
              if (result.hasBauCuaMessage) {
                subBuilder.MergeFrom(BauCuaMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              BauCuaMessage = subBuilder.BuildPartial();
              break;
            }
            case 418: {
              global::com.velretor.nplay.proto.TienLenDemLaMessage.Builder subBuilder = global::com.velretor.nplay.proto.TienLenDemLaMessage.CreateBuilder();
              if (result.hasTienLenDemLaMessage) {
                subBuilder.MergeFrom(TienLenDemLaMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TienLenDemLaMessage = subBuilder.BuildPartial();
              break;
            }
            case 426: {
              global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.Builder subBuilder = global::com.velretor.nplay.proto.TienLenNhatAnTatDemLaMessage.CreateBuilder();
              if (result.hasTienLenNhatAnTatDemLaMessage) {
                subBuilder.MergeFrom(TienLenNhatAnTatDemLaMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TienLenNhatAnTatDemLaMessage = subBuilder.BuildPartial();
              break;
            }
            case 434: {
              // Tag 434 is field 54, of type PositionInRoom and kept under MsgPositionInRoom.
              global::com.velretor.nplay.proto.PositionInRoom.Builder subBuilder = global::com.velretor.nplay.proto.PositionInRoom.CreateBuilder();
              if (result.hasMsgPositionInRoom) {
                subBuilder.MergeFrom(MsgPositionInRoom);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgPositionInRoom = subBuilder.BuildPartial();
              break;
            }
            case 442: {
              global::com.velretor.nplay.proto.BadNotifyRequestMessage.Builder subBuilder = global::com.velretor.nplay.proto.BadNotifyRequestMessage.CreateBuilder();
              if (result.hasMsgBadNotifyRequestMessage) {
                subBuilder.MergeFrom(MsgBadNotifyRequestMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgBadNotifyRequestMessage = subBuilder.BuildPartial();
              break;
            }
            case 450: {
              global::com.velretor.nplay.proto.BadNotifyResponseMessage.Builder subBuilder = global::com.velretor.nplay.proto.BadNotifyResponseMessage.CreateBuilder();
              if (result.hasMsgBadNotifyResponseMessage) {
                subBuilder.MergeFrom(MsgBadNotifyResponseMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgBadNotifyResponseMessage = subBuilder.BuildPartial();
              break;
            }
            case 474: {
              // Tag 474 is field 59; 59 << 3 | 2 = 474.
              global::com.velretor.nplay.proto.AutoStartNewGameMessage.Builder subBuilder = global::com.velretor.nplay.proto.AutoStartNewGameMessage.CreateBuilder();
              if (result.hasMsgAutoStartNewGameMessage) {
                subBuilder.MergeFrom(MsgAutoStartNewGameMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgAutoStartNewGameMessage = subBuilder.BuildPartial();
              break;
            }
            case 482: {
              global::com.velretor.nplay.proto.SearchRoomMessage.Builder subBuilder = global::com.velretor.nplay.proto.SearchRoomMessage.CreateBuilder();
              if (result.hasMsgSearchRoomMessage) {
                subBuilder.MergeFrom(MsgSearchRoomMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgSearchRoomMessage = subBuilder.BuildPartial();
              break;
            }
            case 490: {
              global::com.velretor.nplay.proto.CreateRoomMessage.Builder subBuilder = global::com.velretor.nplay.proto.CreateRoomMessage.CreateBuilder();
              if (result.hasMsgCreateRoomMessage) {
                subBuilder.MergeFrom(MsgCreateRoomMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgCreateRoomMessage = subBuilder.BuildPartial();
              break;
            }
            case 498: {
              global::com.velretor.nplay.proto.PlayDealerMessage.Builder subBuilder = global::com.velretor.nplay.proto.PlayDealerMessage.CreateBuilder();
              if (result.hasMsgPlayDealerMessage) {
                subBuilder.MergeFrom(MsgPlayDealerMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              MsgPlayDealerMessage = subBuilder.BuildPartial();
              break;
            }
            case 506: {
              global::com.velretor.nplay.proto.CatteMessage.Builder subBuilder = global::com.velretor.nplay.proto.CatteMessage.CreateBuilder();
              if (result.hasCatteMessage) {
                subBuilder.MergeFrom(CatteMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              CatteMessage = subBuilder.BuildPartial();
              break;
            }
            case 514: {
              global::com.velretor.nplay.proto.TienLenMienBacMessage.Builder subBuilder = global::com.velretor.nplay.proto.TienLenMienBacMessage.CreateBuilder();
              if (result.hasTienLenMienBacMessage) {
                subBuilder.MergeFrom(TienLenMienBacMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              TienLenMienBacMessage = subBuilder.BuildPartial();
              break;
            }
            case 522: {
              global::com.velretor.nplay.proto.LiengMessage.Builder subBuilder = global::com.velretor.nplay.proto.LiengMessage.CreateBuilder();
              if (result.hasLiengMessage) {
                subBuilder.MergeFrom(LiengMessage);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LiengMessage = subBuilder.BuildPartial();
              break;
            }
            case 530: {
              // Tag 530 is field 66. Its type is GetListRoomMsg, but the builder property that
              // holds it is LstRoomMsg.
              global::com.velretor.nplay.proto.GetListRoomMsg.Builder subBuilder = global::com.velretor.nplay.proto.GetListRoomMsg.CreateBuilder();
              if (result.hasLstRoomMsg) {
                subBuilder.MergeFrom(LstRoomMsg);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              LstRoomMsg = subBuilder.BuildPartial();
              break;
            }
            case 538: {
              // Tag 538 is field 67, the highest tag with its own case; any larger tag goes to
              // default and is kept as an unknown field.
              global::com.velretor.nplay.proto.JoinRoomMsgV2.Builder subBuilder = global::com.velretor.nplay.proto.JoinRoomMsgV2.CreateBuilder();
              if (result.hasJoinRoomMsgV2) {
                subBuilder.MergeFrom(JoinRoomMsgV2);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              JoinRoomMsgV2 = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached when ReadTag reports end of input. The unknown fields collected during this
        // call, together with any seeded from earlier ones, replace UnknownFields only if at least
        // one unrecognised field was seen.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        // Returning the builder rather than a built message leaves the caller free to merge more
        // input or set fields before calling Build.
        return this;
      }
    }
    #endregion
  }
  #endregion
  
}

#endregion Designer generated code
