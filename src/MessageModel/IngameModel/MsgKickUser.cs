/*
 * Names the user kicked from a room and the message text shown.
 */
namespace MessageModel.IngameModel
{
    public class MsgKickUser : MsgBaseInRoomChannel
    {
        public MsgKickUser()
        {

        }

        public string MessageContent { set; get; }
        public int UserId { set; get; }
    }
}
