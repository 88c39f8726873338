/*
 * Pushes an InRoomInfor snapshot for the room named in the base fields.
 */
namespace MessageModel.IngameModel
{
    public class MsgUpdateRoomInfor : MsgBaseInRoomChannel
    {
        public MsgUpdateRoomInfor()
        {

        }

        public InRoomInfor InRoomInfor { set; get; }
    }
}
