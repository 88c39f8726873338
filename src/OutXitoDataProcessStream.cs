using com.velretor.nplay.proto;
using CoreFramework.Stream;
using MessageModel.XitoModel;

/// <summary>
/// Xì tố's actions, all sent as XITO_COMMAND with the action's XiToCommand; revealing a card also
/// names the card. args are the shared InGameMessage builder, the InGameCommand and the model.
/// </summary>
public class OutXitoDataProcessStream : ISubStream
{
    public bool Process(out object[] reData, params object[] args)
    {
        InGameMessage.Builder ingameMsg = args[0] as InGameMessage.Builder;
        InGameCommand command = (InGameCommand)args[1];
        var model = args[2] as MsgXitoBase;

        if (command != InGameCommand.XITO_COMMAND)
        {
            reData = null;
            return false;
        }

        XiToMessage.Builder xito = XiToMessage.CreateBuilder().SetCommand((XiToCommand)model.Command);
        var move = model as MsgXitoMove;
        if (move != null)
        {
            xito.SetXiToMoveMessage(XiToMoveMessage.CreateBuilder().SetCardId(move.CardRevealId));
        }

        ingameMsg.SetXiToMessage(xito);
        ingameMsg.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(model));
        reData = new object[] { ingameMsg.BuildPartial() };
        return true;
    }
}
