/*
 * Converts an outgoing Lieng request into a protocol message. For LIENG_COMMAND, Process sets room
 * info and a LiengMessage carrying only the model's command code on the shared InGameMessage
 * builder. It returns the partial build in reData; any other command yields false and null reData.
 */
using System;
using CoreFramework.Stream;
using UnityEngine;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using MessageModel.BaicaoModel;
using MessageModel.IngameModel;
using MessageModel.LiengModel;

/// <summary>
/// Implement Process.
/// </summary>
public class OutLiengDataProcessStream: ISubStream
{
    // constructor
    public OutLiengDataProcessStream()
    {
        Initialize();
    }
    private void Initialize()
    {
        // Building and discarding a LiengMessage builder forces its static initialization at
        // construction, and any exception this raises is swallowed.
        try
        {
            //Init class must used
            LiengMessage.Builder b = LiengMessage.CreateBuilder();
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
        var inGameMessageInfo = args[0] as InGameMessage.Builder;
        var command = (InGameCommand) args[1];
        var msgBase = args[2] as IMessageBaseModel;
        switch (command)
        {
            case InGameCommand.LIENG_COMMAND:
                // A model that is not a MsgLiengBase becomes null here, and ProcessCommand then
                // throws on model.Command.
                var model = msgBase as MsgLiengBase;
                LiengMessage.Builder message = this.ProcessCommand(model);
                inGameMessageInfo.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(model));
                inGameMessageInfo.SetLiengMessage(message);
                break;
            default:
                result = false;
                break;
        }

        if (result)
        {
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

    private LiengMessage.Builder ProcessCommand(MsgLiengBase model)
    {
        var request = LiengMessage.CreateBuilder();
        // The numeric command is cast straight to LiengCommand, so the model's values must match
        // that enum's values.
        var command = (LiengCommand) model.Command;
        request.SetCommand(command);
        return request;
    }
}
