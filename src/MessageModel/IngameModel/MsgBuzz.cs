/*
 * Carries a buzz from one user in a room: their id, name and message text.
 */
namespace MessageModel.IngameModel
{
    public class MsgBuzz : MsgBaseInRoomChannel
    {
        public MsgBuzz()
        {

        }

        public int UserId { set; get; }
        public string Username { set; get; }
        public string MessageContent { set; get; }
    }
}
