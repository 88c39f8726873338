/*
 * Sets a room's time limit and reports the result through IsSuccess and MessageContent.
 */
namespace MessageModel.IngameModel
{
    public class MsgSetGameTimer : MsgBaseInRoomChannel
    {
        public MsgSetGameTimer()
        {

        }

        public int TimeLimit { set; get; }
        public bool IsSuccess { set; get; }
        public string MessageContent { set; get; }
    }
}
