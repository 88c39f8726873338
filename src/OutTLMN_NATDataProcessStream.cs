/*
 * Specialises OutTLMNDataProcessStream for TienLenNhatAnTatMessage. The constructor runs the base
 * constructor and then Initialize, which creates and discards a builder and ignores any exception.
 * Moves use the variant's own TienLenNhatAnTatMoveCard type rather than TienLenMoveCard. Skips
 * send an empty variant message, and both actions attach room info.
 */
using System;
using Google.ProtocolBuffers;
using com.velretor.nplay.proto;
using CoreFramework.Stream;
using CoreFramework.Thread;
using UnityEngine;
using MessageModel.TlmnModel;
using MessageModel.IngameModel;

public class OutTLMN_NATDataProcessStream : OutTLMNDataProcessStream
{
    public OutTLMN_NATDataProcessStream()
       : base()
    {
        Initialize();
    }

    private void Initialize()
    {
        try
        {
            TienLenNhatAnTatMessage.Builder I = TienLenNhatAnTatMessage.CreateBuilder();
        }
        catch (System.TypeInitializationException)
        {
            return;
        }
        catch (System.Exception) {
            return;
        }
    }

    /// <summary>
    /// model must be a MsgTlMove. The by-ref roomInfo is replaced with a builder made from the
    /// model, so the caller sees it.
    /// </summary>
    protected override void CreateMoveMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, CoreFramework.CoreModel.IMessageBaseModel model)
    {
        TienLenNhatAnTatMessage.Builder tlmn = TienLenNhatAnTatMessage.CreateBuilder();
        MsgTlMove msgModel = model as MsgTlMove;

        TienLenNhatAnTatMoveCard.Builder msgMove = TienLenNhatAnTatMoveCard.CreateBuilder();
        // Every id in ListUserCard is copied into the move-card builder.
        msgMove.AddRangeListCardId(msgModel.ListUserCard);

        tlmn.SetTienLenMoveCard(msgMove);

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(msgModel);

        ingameMsg.SetTienLenNhatAnTatMessage(tlmn);
        ingameMsg.SetRoomInfor(roomInfo);
    }

    /// <summary>
    /// A skip sends no cards. Only the empty variant message and the room info built from the model
    /// are set.
    /// </summary>
    protected override void CreateSkipMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, CoreFramework.CoreModel.IMessageBaseModel model)
    {
        TienLenNhatAnTatMessage.Builder tlmn = TienLenNhatAnTatMessage.CreateBuilder();

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(model as MsgBaseInRoomChannel);

        ingameMsg.SetTienLenNhatAnTatMessage(tlmn);
        ingameMsg.SetRoomInfor(roomInfo);
    }
}
