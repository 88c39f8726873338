/*
 * Reports a user's finish state in a room, with their MaubinhHandInfo and an IsFinish flag.
 */
using com.velretor.nplay.proto;
using MessageModel.IngameModel;

namespace MessageModel.MaubinhModel
{
    public class MsgFinishTurn : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgFinishTurn()
        {

        }

        public MaubinhHandInfo HandInfo { set; get; }
        public int UserId { set; get; }
        public bool IsFinish { set; get; }
    }
}
