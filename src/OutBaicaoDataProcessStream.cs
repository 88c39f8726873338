/*
 * Turns an outgoing BaiCao in-game request into a protocol message. Process reads the shared
 * InGameMessage builder, the command and the request model from args. It then attaches room info
 * and a BaiCaoMessage for either a bet amount or a card reveal, and returns the partial build in
 * reData. Any other command leaves the builder untouched and returns false with null reData.
 */
using System;
using CoreFramework.Stream;
using UnityEngine;
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using MessageModel.BaicaoModel;
using MessageModel.IngameModel;

/// <summary>
/// Implement Process.
/// </summary>
public class OutBaicaoDataProcessStream: ISubStream
{

    public OutBaicaoDataProcessStream()
    {
        Initialize();
    }

    private void Initialize()
    {
        // Creating and discarding a builder forces BaiCaoMessage's static initialization at
        // construction; any exception is caught and ignored, so the constructor itself does not
        // throw here.
        try
        {
            //Init class must used
            BaiCaoMessage.Builder b = BaiCaoMessage.CreateBuilder();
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
        // args must hold the builder, a boxed InGameCommand and the model, in that order; the
        // direct cast on args[1] throws if it is not an InGameCommand.
        InGameMessage.Builder inGameMessageInfo = args[0] as InGameMessage.Builder;
        InGameCommand command = (InGameCommand) args[1];
        var model = args[2] as IMessageBaseModel;
        switch (command)
        {
            case InGameCommand.SET_BET_MONEY:
                // If the model is not a MsgSetBetMoney, the as-cast gives null and reading Money
                // throws.
                var set = model as MsgSetBetMoney;
                var builderSet = BaiCaoMessage.CreateBuilder();
                var setMoney = BaiCaoSetBetMoney.CreateBuilder();
                setMoney.SetMoney(set.Money);
                builderSet.SetBaiCaoSetBetMoney(setMoney);
                inGameMessageInfo.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(set));
                inGameMessageInfo.SetBaiCaoMessage(builderSet);
                break;
            
            case InGameCommand.MOVE:
                var revealCard = model as MsgRevealCard;
                var builderReveal = BaiCaoMessage.CreateBuilder();
                var moveMessage = BaiCaoMoveMessage.CreateBuilder();
                moveMessage.SetUserId(revealCard.UserId);
                moveMessage.SetCardIndex(revealCard.RevealIndex);
                builderReveal.SetBaiCaoMoveMessage(moveMessage);
                inGameMessageInfo.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(revealCard));
                inGameMessageInfo.SetBaiCaoMessage(builderReveal);
                break;
            default:
                result = false;
                break;
        }

        if (result)
        {
            // BuildPartial skips the required-field check, so a message with unset required fields
            // is still returned.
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
