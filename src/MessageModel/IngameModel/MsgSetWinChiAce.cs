/*
 * Sets the IsWinChiAce room option and reports success with a message text.
 */
namespace MessageModel.IngameModel
{
    public class MsgSetWinChiAce : MsgBaseInRoomChannel
    {
        public MsgSetWinChiAce()
        {

        }

        public bool IsWinChiAce { set; get; }
        public bool IsSuccess { set; get; }
        public string MessageContent { set; get; }
    }
}
