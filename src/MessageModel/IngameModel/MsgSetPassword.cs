/*
 * Sets a room password; MessageContent carries the text that goes with it.
 */
namespace MessageModel.IngameModel
{
    public class MsgSetPassword : MsgBaseInRoomChannel
    {
        public MsgSetPassword()
        {

        }

        public string Password { set; get; }
        public string MessageContent { set; get; }
    }
}
