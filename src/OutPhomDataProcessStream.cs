/*
 * Adds an outgoing Phỏm request to the shared InGameMessage builder. For each handled command, the
 * Phỏm part is filled from the model subclass that goes with that command. The part is attached to
 * the builder, the room info is added, and the partly built message is returned in reData. Any
 * command outside the six handled cases returns false with null reData.
 */
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using CoreFramework.Stream;
using MessageModel.IngameModel;
using MessageModel.PhomModel;

/// <summary>
/// Phỏm's requests. args are the shared InGameMessage builder, the InGameCommand and the model;
/// every request carries the room, drawing a card nothing more.
/// </summary>
public class OutPhomDataProcessStream : ISubStream
{
    public bool Process(out object[] reData, params object[] args)
    {
        InGameMessage.Builder ingameMsg = args[0] as InGameMessage.Builder;
        InGameCommand command = (InGameCommand)args[1];
        var model = args[2] as MsgBaseInRoomChannel;
        // The switch fills this builder. For GET_CARD it stays empty and is never attached.
        PhomMessage.Builder phom = PhomMessage.CreateBuilder();

        switch (command)
        {
            case InGameCommand.GET_CARD:
                break;
            case InGameCommand.MOVE:
                // The model must be the subclass that goes with its command; any other type makes
                // the as-cast null, and reading its field throws.
                phom.SetPhomMoveMessage(PhomMoveMessage.CreateBuilder().SetCardID((model as MsgMove).PlayedCardId));
                break;
            case InGameCommand.CHECK_PHOM:
                phom.SetPhomCheckPhomMessage(PhomCheckPhomMessage.CreateBuilder().AddRangeCardIDs((model as MsgCheckPhom).ListCheckPhom));
                break;
            case InGameCommand.RESET_PHOM:
                phom.SetPhomResetPhomMessage(PhomResetPhomMessage.CreateBuilder().AddRangeCardIDs((model as MsgResetPhom).ListPhomToReset));
                break;
            case InGameCommand.EAT_CARD:
                {
                    var eat = model as MsgEatCard;
                    phom.SetPhomEatCardMessage(PhomEatCardMessage.CreateBuilder()
                        .SetCardEatID(eat.CardEatedId)
                        .AddRangeCardID(eat.ListPhomCreated));
                    break;
                }
            case InGameCommand.HA_PHOM:
                phom.SetPhomHaPhomMessage(PhomHaPhomMessage.CreateBuilder().AddRangeCardIDs((model as MsgShowPhom).ListShowPhom));
                break;
            default:
                reData = null;
                return false;
        }

        // GET_CARD carries no Phỏm part: the command and room info alone make the request.
        if (command != InGameCommand.GET_CARD)
        {
            ingameMsg.SetPhomMessage(phom);
        }
        ingameMsg.SetRoomInfor(OutIngameDataProcessStream.CreateRoomInfo(model));
        // BuildPartial builds without checking that required fields are set.
        reData = new object[] { ingameMsg.BuildPartial() };
        return true;
    }
}
