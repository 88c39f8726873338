/*
 * Validates and serializes an envelope message that carries a required command enum, an optional
 * user ID and many optional nested messages. IsInitialized reports whether the command is set and
 * whether certain nested messages that are present are themselves initialized. WriteTo emits each
 * present field in ascending field-number order and then any unknown fields that were kept from
 * parsing. Both members read the per-field presence flags and values that the other parts of the
 * partial class maintain.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  public sealed partial class InGameMessage : pb::GeneratedMessage<InGameMessage, InGameMessage.Builder> {

    /// <summary>
    /// The check is recursive: each listed nested message runs its own IsInitialized, so one
    /// missing required field anywhere in the tree makes the whole message report false. Nested
    /// fields not listed here are not checked by this property.
    /// </summary>
    public override bool IsInitialized {
      get {
        // The command field is required, so a message without it is never initialized, whatever
        // else is set.
        if (!hasCommand) return false;
        // An absent nested message is skipped rather than failing, because only a present
        // submessage needs to be complete.
        if (HasBaiCaoMessage) {
          if (!BaiCaoMessage.IsInitialized) return false;
        }
        if (HasTienLenMessage) {
          if (!TienLenMessage.IsInitialized) return false;
        }
        if (HasCaoRuaMessage) {
          if (!CaoRuaMessage.IsInitialized) return false;
        }
        if (HasXiDachMessage) {
          if (!XiDachMessage.IsInitialized) return false;
        }
        if (HasPhomMessage) {
          if (!PhomMessage.IsInitialized) return false;
        }
        if (HasTienLenNhatAnTatMessage) {
          if (!TienLenNhatAnTatMessage.IsInitialized) return false;
        }
        if (HasXiToMessage) {
          if (!XiToMessage.IsInitialized) return false;
        }
        if (HasBauCuaMessage) {
          if (!BauCuaMessage.IsInitialized) return false;
        }
        if (HasTienLenDemLaMessage) {
          if (!TienLenDemLaMessage.IsInitialized) return false;
        }
        if (HasTienLenNhatAnTatDemLaMessage) {
          if (!TienLenNhatAnTatDemLaMessage.IsInitialized) return false;
        }
        if (HasCatteMessage) {
          if (!CatteMessage.IsInitialized) return false;
        }
        if (HasTienLenMienBacMessage) {
          if (!TienLenMienBacMessage.IsInitialized) return false;
        }
        if (HasLiengMessage) {
          if (!LiengMessage.IsInitialized) return false;
        }
        // This is reached only when the command is set and every listed nested message that is
        // present passed its own check.
        return true;
      }
    }

    /// <summary>
    /// Fields are written only when their presence flag is set, so unset optional fields add no
    /// bytes to the output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first computes and memoizes the sizes of this message and its
      // nested messages, so the length prefixes written for nested fields reuse cached values.
      int size = SerializedSize;
      // The name array is not in field-number order, so each write picks its name by a fixed
      // index; for example field 1 uses index 9 and field 33 uses index 0. Changing the array
      // order would attach the wrong names.
      string[] field_names = _inGameMessageFieldNames;
      if (hasCommand) {
        // The enum is passed both as its integer wire value and as the enum itself; on the binary
        // stream field 1 as a varint gives tag byte (1<<3)|0 = 8.
        output.WriteEnum(1, field_names[9], (int) Command, Command);
      }
      if (hasUserID) {
        // UserID is written as a varint int32 under field 2, giving tag (2<<3)|0 = 16.
        output.WriteInt32(2, field_names[59], UserID);
      }
      if (hasJoinBoardRequest) {
        // Nested messages are length-delimited: field 3 gets tag (3<<3)|2 = 26, then the nested
        // size, then its bytes.
        output.WriteMessage(3, field_names[18], JoinBoardRequest);
      }
      if (hasJoinBoardResponse) {
        output.WriteMessage(4, field_names[19], JoinBoardResponse);
      }
      if (hasGetGameList) {
        output.WriteMessage(5, field_names[13], GetGameList);
      }
      if (hasGameChannelList) {
        output.WriteMessage(6, field_names[10], GameChannelList);
      }
      if (hasGameRoomListRequest) {
        output.WriteMessage(7, field_names[11], GameRoomListRequest);
      }
      if (hasGameRoomListResponse) {
        output.WriteMessage(8, field_names[12], GameRoomListResponse);
      }
      if (hasUpdateUserInRoom) {
        output.WriteMessage(9, field_names[58], UpdateUserInRoom);
      }
      if (hasLeaveRoomResponse) {
        output.WriteMessage(10, field_names[25], LeaveRoomResponse);
      }
      if (hasSetMoneyRequest) {
        output.WriteMessage(11, field_names[49], SetMoneyRequest);
      }
      if (hasSetMoneyResponse) {
        output.WriteMessage(12, field_names[50], SetMoneyResponse);
      }
      if (hasSetGameTypeRequest) {
        output.WriteMessage(13, field_names[45], SetGameTypeRequest);
      }
      if (hasSetGameTypeResponse) {
        output.WriteMessage(14, field_names[46], SetGameTypeResponse);
      }
      if (hasRoomInfor) {
        output.WriteMessage(15, field_names[44], RoomInfor);
      }
      if (hasKickRequest) {
        output.WriteMessage(16, field_names[23], KickRequest);
      }
      if (hasKickResponse) {
        output.WriteMessage(17, field_names[24], KickResponse);
      }
      if (hasSetPassRequest) {
        output.WriteMessage(18, field_names[51], SetPassRequest);
      }
      if (hasSetPassResponse) {
        output.WriteMessage(19, field_names[52], SetPassResponse);
      }
      if (hasSetMaxPlayerRequest) {
        output.WriteMessage(20, field_names[47], SetMaxPlayerRequest);
      }
      if (hasSetMaxPlayerResponse) {
        output.WriteMessage(21, field_names[48], SetMaxPlayerResponse);
      }
      if (hasChatRoom) {
        output.WriteMessage(22, field_names[7], ChatRoom);
      }
      if (hasReady) {
        output.WriteMessage(23, field_names[42], Ready);
      }
      if (hasIsStartGame) {
        output.WriteMessage(24, field_names[17], IsStartGame);
      }
      if (hasNotEnoughMoney) {
        output.WriteMessage(25, field_names[38], NotEnoughMoney);
      }
      if (hasChangeOwner) {
        output.WriteMessage(26, field_names[6], ChangeOwner);
      }
      if (hasBaiCaoMessage) {
        output.WriteMessage(27, field_names[1], BaiCaoMessage);
      }
      if (hasTienLenMessage) {
        output.WriteMessage(28, field_names[54], TienLenMessage);
      }
      if (hasResetReady) {
        output.WriteMessage(29, field_names[43], ResetReady);
      }
      if (hasWaitingList) {
        output.WriteMessage(30, field_names[60], WaitingList);
      }
      if (hasInvitePlayGame) {
        output.WriteMessage(31, field_names[15], InvitePlayGame);
      }
      if (hasInvitePlayGameSuccess) {
        output.WriteMessage(32, field_names[16], InvitePlayGameSuccess);
      }
      if (hasAcceptInvitation) {
        output.WriteMessage(33, field_names[0], AcceptInvitation);
      }
      if (hasQuickPlay) {
        output.WriteMessage(34, field_names[41], QuickPlay);
      }
      if (hasCaoRuaMessage) {
        output.WriteMessage(35, field_names[4], CaoRuaMessage);
      }
      if (hasBuzzRoom) {
        output.WriteMessage(36, field_names[3], BuzzRoom);
      }
      if (hasXiDachMessage) {
        output.WriteMessage(37, field_names[61], XiDachMessage);
      }
      if (hasPhomMessage) {
        output.WriteMessage(38, field_names[39], PhomMessage);
      }
      if (hasTienLenNhatAnTatMessage) {
        // Field number 39 is skipped, so this write follows field 38 directly; ascending order
        // still holds.
        output.WriteMessage(40, field_names[57], TienLenNhatAnTatMessage);
      }
      if (hasMauBinhMessage) {
        output.WriteMessage(41, field_names[28], MauBinhMessage);
      }
      if (hasJoinViewRequest) {
        output.WriteMessage(42, field_names[21], JoinViewRequest);
      }
      if (hasJoinViewResponse) {
        output.WriteMessage(43, field_names[22], JoinViewResponse);
      }
      if (hasHistoryChatRoomList) {
        // Field number 44 is not written here, so the sequence jumps from 43 to 45.
        output.WriteMessage(45, field_names[14], HistoryChatRoomList);
      }
      if (hasCheckFriendMessage) {
        output.WriteMessage(46, field_names[8], CheckFriendMessage);
      }
      if (hasQuickChatRoomList) {
        output.WriteMessage(47, field_names[40], QuickChatRoomList);
      }
      if (hasMsgSetQuickPlay) {
        output.WriteMessage(48, field_names[36], MsgSetQuickPlay);
      }
      if (hasMsgSetWinChiAce) {
        output.WriteMessage(49, field_names[37], MsgSetWinChiAce);
      }
      if (hasXiToMessage) {
        output.WriteMessage(50, field_names[62], XiToMessage);
      }
      if (hasBauCuaMessage) {
        output.WriteMessage(51, field_names[2], BauCuaMessage);
      }
      if (hasTienLenDemLaMessage) {
        output.WriteMessage(52, field_names[53], TienLenDemLaMessage);
      }
      if (hasTienLenNhatAnTatDemLaMessage) {
        output.WriteMessage(53, field_names[56], TienLenNhatAnTatDemLaMessage);
      }
      if (hasMsgPositionInRoom) {
        output.WriteMessage(54, field_names[34], MsgPositionInRoom);
      }
      if (hasMsgBadNotifyRequestMessage) {
        output.WriteMessage(55, field_names[30], MsgBadNotifyRequestMessage);
      }
      if (hasMsgBadNotifyResponseMessage) {
        output.WriteMessage(56, field_names[31], MsgBadNotifyResponseMessage);
      }
      if (hasMsgAutoStartNewGameMessage) {
        // Numbers 57 and 58 are not written by this method, so field 59 follows field 56.
        output.WriteMessage(59, field_names[29], MsgAutoStartNewGameMessage);
      }
      if (hasMsgSearchRoomMessage) {
        output.WriteMessage(60, field_names[35], MsgSearchRoomMessage);
      }
      if (hasMsgCreateRoomMessage) {
        output.WriteMessage(61, field_names[32], MsgCreateRoomMessage);
      }
      if (hasMsgPlayDealerMessage) {
        output.WriteMessage(62, field_names[33], MsgPlayDealerMessage);
      }
      if (hasCatteMessage) {
        output.WriteMessage(63, field_names[5], CatteMessage);
      }
      if (hasTienLenMienBacMessage) {
        output.WriteMessage(64, field_names[55], TienLenMienBacMessage);
      }
      if (hasLiengMessage) {
        output.WriteMessage(65, field_names[26], LiengMessage);
      }
      if (hasLstRoomMsg) {
        output.WriteMessage(66, field_names[27], LstRoomMsg);
      }
      if (hasJoinRoomMsgV2) {
        // Field 67 is the highest number written, which keeps the known fields in strictly
        // ascending order before the unknown ones.
        output.WriteMessage(67, field_names[20], JoinRoomMsgV2);
      }
      // Unknown fields that were kept from parsing are written last, so a message read and written
      // again keeps fields this class does not define.
      UnknownFields.WriteTo(output);
    }

  }
}
