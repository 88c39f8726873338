/*
 * Converts outgoing MauBinh requests into protocol messages. Process reads the shared
 * InGameMessage builder, the command and the model from args, then attaches room info plus a
 * MauBinhMessage. CHECK_CARD and FINISH copy the hand's three card rows, and FINISH also copies
 * the finish flag. CHECK_MONEY sends an empty MauBinhMessage. The partial build goes to reData,
 * while other commands return false with null reData.
 */
using System;
using CoreFramework.Stream;
using UnityEngine;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using MessageModel.BaicaoModel;
using MessageModel.IngameModel;
using MessageModel.MaubinhModel;

/// <summary>
/// Implement Process.
/// </summary>
public class OutMaubinhDataProcessStream: ISubStream
{
    public OutMaubinhDataProcessStream()
    {
        Initialize();
    }

    private void Initialize()
    {
        // Forces MauBinhMessage's static initialization at construction; any exception is ignored.
        try
        {
            //Init class must used
            MauBinhMessage.Builder b = MauBinhMessage.CreateBuilder();
        }
        catch (TypeInitializationException)
        {
        }
        catch (Exception)
        {
        }
    }

    public bool Process(out object[] reData, params object[] args)
    {
        bool result = true;
        InGameMessage.Builder inGameMessageInfo = args[0] as InGameMessage.Builder;
        InGameCommand command = (InGameCommand) args[1];
        var model = args[2] as IMessageBaseModel;
        switch (command)
        {
            case InGameCommand.CHECK_CARD:
                var builderHand = MauBinhMessage.CreateBuilder();
                var checkCard = model as MsgMaubinhCheckCard;
                var handCard = CheckCardMessage.CreateBuilder();
                // Rows map bottom to footer, middle to body and top to head; the FINISH case uses
                // the same mapping.
                handCard.AddRangeCardIdFooter(checkCard.HandInfo.ListCardBot);
                handCard.AddRangeCardIdBody(checkCard.HandInfo.ListCardMid);
                handCard.AddRangeCardIdHead(checkCard.HandInfo.ListCardTop);
                builderHand.SetCheckCardMessage(handCard);
                inGameMessageInfo.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(checkCard));
                inGameMessageInfo.SetMauBinhMessage(builderHand);
                break;

            case InGameCommand.FINISH:
                var builder = MauBinhMessage.CreateBuilder();
                var message = model as MsgFinishTurn;
                var finish = FinishMessage.CreateBuilder();
                finish.AddRangeCardIDFooter(message.HandInfo.ListCardBot);
                finish.AddRangeCardIDBody(message.HandInfo.ListCardMid);
                finish.AddRangeCardIDHead(message.HandInfo.ListCardTop);
                // Unlike CHECK_CARD, the finish message also carries the model's IsFinish flag.
                finish.SetIsFinish(message.IsFinish);
                builder.SetFinishMessage(finish);
                inGameMessageInfo.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(message));
                inGameMessageInfo.SetMauBinhMessage(builder);
                break;

            case InGameCommand.CHECK_MONEY:
                // No fields are set on this builder, so only the room info and an empty
                // MauBinhMessage are sent.
                var builderMoney = MauBinhMessage.CreateBuilder();
                var baseInRoom = model as MsgBaseInRoomChannel;
                inGameMessageInfo.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(baseInRoom));
                inGameMessageInfo.SetMauBinhMessage(builderMoney);
                break;

            default:
                result = false;
                break;
        }

        if (result)
        {
            // BuildPartial skips the required-field check, so missing fields do not stop the
            // message from being returned.
            reData = new object[]
            {
                inGameMessageInfo.BuildPartial()
            };
        }
        else
        {
            reData = null;
        }
        return result;
    }
}
