/*
 * Announces an owner change in a room: a user id and message text.
 */
namespace MessageModel.IngameModel
{
    public class MsgChangeOwner : MsgBaseInRoomChannel
    {
        public MsgChangeOwner()
        {

        }

        public int UserId { set; get; }
        public string MessageContent { set; get; }
    }
}
