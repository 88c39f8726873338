/*
 * One user's ready state in a room; MsgResetReady batches these.
 */
namespace MessageModel.IngameModel
{
    public class MsgReady : MsgBaseInRoomChannel
    {
        public MsgReady()
        {

        }

        public int UserId { set; get; }
        public bool IsReady { set; get; }
    }
}
