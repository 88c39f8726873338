/*
 * Specialises OutTLMNDataProcessStream for TienLenNhatAnTatDemLaMessage. The constructor runs the
 * base constructor and then Initialize, which creates and discards a builder and ignores any
 * exception. The move override copies card ids into a TienLenMoveCard and sets it with room info
 * on the InGameMessage builder. The skip override sets an empty variant message.
 */
using System;
using Google.ProtocolBuffers;
using com.velretor.nplay.proto;
using CoreFramework.Stream;
using CoreFramework.Thread;
using UnityEngine;
using MessageModel.TlmnModel;
using MessageModel.IngameModel;

public class OutTLMN_NATDLDataProcessStream : OutTLMNDataProcessStream {
    public OutTLMN_NATDLDataProcessStream()
        : base() {
        Initialize();
    }

    private void Initialize() {
        try {
            TienLenNhatAnTatDemLaMessage.Builder I = TienLenNhatAnTatDemLaMessage.CreateBuilder();
        }
        catch (System.TypeInitializationException ) {
            return;
        }
        catch (System.Exception ) {
            return;
        }
    }

    /// <summary>
    /// model must be a MsgTlMove. The by-ref roomInfo is overwritten with a builder made from the
    /// model, so the caller receives the new one.
    /// </summary>
    protected override void CreateMoveMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, CoreFramework.CoreModel.IMessageBaseModel model) {
        TienLenNhatAnTatDemLaMessage.Builder tlmn = TienLenNhatAnTatDemLaMessage.CreateBuilder();
        MsgTlMove msgModel = model as MsgTlMove;

        TienLenMoveCard.Builder msgMove = TienLenMoveCard.CreateBuilder();
        // Every id in ListUserCard is added in order.
        msgMove.AddRangeListCardId(msgModel.ListUserCard);

        tlmn.SetTienLenMoveCard(msgMove);

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(msgModel);

        ingameMsg.SetTienLenNhatAnTatDemLaMessage(tlmn);
        ingameMsg.SetRoomInfor(roomInfo);
    }

    /// <summary>
    /// No card data is sent for a skip. The empty variant message and room info are the whole
    /// payload.
    /// </summary>
    protected override void CreateSkipMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, CoreFramework.CoreModel.IMessageBaseModel model) {
        TienLenNhatAnTatDemLaMessage.Builder tlmn = TienLenNhatAnTatDemLaMessage.CreateBuilder();

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(model as MsgBaseInRoomChannel);

        ingameMsg.SetTienLenNhatAnTatDemLaMessage(tlmn);
        ingameMsg.SetRoomInfor(roomInfo);
    }
}
