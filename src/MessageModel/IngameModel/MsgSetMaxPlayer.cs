/*
 * Sets a room's player cap and reports the outcome with IsSuccess and a message text.
 */
namespace MessageModel.IngameModel
{
    public class MsgSetMaxPlayer : MsgBaseInRoomChannel
    {
        public MsgSetMaxPlayer()
        {

        }

        public bool IsSuccess { set; get; }
        public string MessageContent { set; get; }
        public int MaxPlayer { get; set; }
    }
}
