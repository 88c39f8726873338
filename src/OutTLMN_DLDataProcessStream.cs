/*
 * Specialises OutTLMNDataProcessStream for TienLenDemLaMessage. The overrides fill an
 * InGameMessage builder for move and skip actions. The constructor runs the base constructor, then
 * Initialize, which creates and discards a builder and ignores any exception.
 */
using System;
using Google.ProtocolBuffers;
using com.velretor.nplay.proto;
using CoreFramework.Stream;
using CoreFramework.Thread;
using UnityEngine;
using MessageModel.TlmnModel;
using MessageModel.IngameModel;

public class OutTLMN_DLDataProcessStream : OutTLMNDataProcessStream {
    public OutTLMN_DLDataProcessStream()
        : base() {
        Initialize();
    }

    private void Initialize() {
        try {
            TienLenDemLaMessage.Builder I = TienLenDemLaMessage.CreateBuilder();
        }
        catch (System.TypeInitializationException ) {
            return;
        }
        catch (System.Exception ) {
            return;
        }
    }

    /// <summary>
    /// model must be a MsgTlMove. The roomInfo argument is replaced by a new builder, not extended,
    /// and because it is passed by ref the caller sees the replacement.
    /// </summary>
    protected override void CreateMoveMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, CoreFramework.CoreModel.IMessageBaseModel model) {
        TienLenDemLaMessage.Builder tlmn = TienLenDemLaMessage.CreateBuilder();
        MsgTlMove msgModel = model as MsgTlMove;

        TienLenMoveCard.Builder msgMove = TienLenMoveCard.CreateBuilder();
        // Every card id in the model's ListUserCard is copied into the move.
        msgMove.AddRangeListCardId(msgModel.ListUserCard);

        tlmn.SetTienLenMoveCard(msgMove);

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(msgModel);

        ingameMsg.SetTienLenDemLaMessage(tlmn);
        ingameMsg.SetRoomInfor(roomInfo);
    }

    /// <summary>
    /// A skip carries no card data. Only an empty variant message and the room info from the model
    /// are set.
    /// </summary>
    protected override void CreateSkipMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, CoreFramework.CoreModel.IMessageBaseModel model) {
        TienLenDemLaMessage.Builder tlmn = TienLenDemLaMessage.CreateBuilder();

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(model as MsgBaseInRoomChannel);

        ingameMsg.SetTienLenDemLaMessage(tlmn);
        ingameMsg.SetRoomInfor(roomInfo);
    }
}
