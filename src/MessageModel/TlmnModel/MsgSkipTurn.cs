/*
 * A user skipping their turn in a room, the next user to move, and whether this ends a round.
 */
using MessageModel.IngameModel;

namespace MessageModel.TlmnModel
{
    public class MsgSkipTurn : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgSkipTurn()
        {
        }

        public int UserSkipId { set; get; }
        public int UserNextMoveId { set; get; }
        public bool IsEndOneRound { set; get; }
    }
}
