/*
 * Leave notice for a room, with message text and an IsInvite flag.
 */
namespace MessageModel.IngameModel
{
    public class MsgLeaveGame : MsgBaseInRoomChannel
    {
        public MsgLeaveGame()
        {

        }

        public string MessageContent { set; get; }
        public bool IsInvite { set; get; }
    }
}
