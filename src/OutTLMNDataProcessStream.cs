using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using CoreFramework.Stream;
using MessageModel.IngameModel;
using MessageModel.TlmnModel;

/// <summary>
/// Tiến lên's moves and skips. args are the shared InGameMessage builder, the InGameCommand and the
/// model; the variants override how the two messages are built.
/// </summary>
public class OutTLMNDataProcessStream : ISubStream
{
    public bool Process(out object[] reData, params object[] args)
    {
        InGameMessage.Builder ingameMsg = args[0] as InGameMessage.Builder;
        InGameCommand command = (InGameCommand)args[1];
        IMessageBaseModel model = args[2] as IMessageBaseModel;
        RoomInfor.Builder roomInfo = null;

        switch (command)
        {
            case InGameCommand.MOVE:
                CreateMoveMessage(ref ingameMsg, ref roomInfo, model);
                break;
            case InGameCommand.SKIP:
                CreateSkipMessage(ref ingameMsg, ref roomInfo, model);
                break;
            default:
                reData = null;
                return false;
        }

        reData = new object[] { ingameMsg.BuildPartial() };
        return true;
    }

    protected virtual void CreateMoveMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, IMessageBaseModel model)
    {
        MsgTlMove msgModel = model as MsgTlMove;
        TienLenMoveCard.Builder msgMove = TienLenMoveCard.CreateBuilder();
        msgMove.AddRangeListCardId(msgModel.ListUserCard);

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(msgModel);
        ingameMsg.SetTienLenMessage(TienLenMessage.CreateBuilder().SetTienLenMoveCard(msgMove));
        ingameMsg.SetRoomInfor(roomInfo);
    }

    /// <summary>
    /// A skip is an empty game message; its kind tells the server the player passed.
    /// </summary>
    protected virtual void CreateSkipMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, IMessageBaseModel model)
    {
        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(model as MsgBaseInRoomChannel);
        ingameMsg.SetTienLenMessage(TienLenMessage.CreateBuilder());
        ingameMsg.SetRoomInfor(roomInfo);
    }
}
