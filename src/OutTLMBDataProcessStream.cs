/*
 * Uses Process from OutTLMNDataProcessStream, which picks MOVE or SKIP, and overrides only the two
 * builders. Each override puts its content in the TienLenMienBacMessage field instead of the
 * TienLenMessage field, and adds the room info the same way.
 */
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using MessageModel.IngameModel;
using MessageModel.TlmnModel;

/// <summary>
/// Tiến lên miền Bắc: the same moves and skips, in its own game message.
/// </summary>
public class OutTLMBDataProcessStream : OutTLMNDataProcessStream
{
    protected override void CreateMoveMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, IMessageBaseModel model)
    {
        MsgTlMove msgModel = model as MsgTlMove;
        TienLenMienBacMoveCard.Builder msgMove = TienLenMienBacMoveCard.CreateBuilder();
        // The card ids of the move come from ListUserCard unchanged.
        msgMove.AddRangeListCardId(msgModel.ListUserCard);

        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(msgModel);
        ingameMsg.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder().SetTienLenMienBacMoveCard(msgMove));
        ingameMsg.SetRoomInfor(roomInfo);
    }

    protected override void CreateSkipMessage(ref InGameMessage.Builder ingameMsg, ref RoomInfor.Builder roomInfo, IMessageBaseModel model)
    {
        roomInfo = OutIngameDataProcessStream.CreateRoomInfo(model as MsgBaseInRoomChannel);
        // As in the base class, a skip is an empty game message; here it sits in the
        // TienLenMienBacMessage field.
        ingameMsg.SetTienLenMienBacMessage(TienLenMienBacMessage.CreateBuilder());
        ingameMsg.SetRoomInfor(roomInfo);
    }
}
