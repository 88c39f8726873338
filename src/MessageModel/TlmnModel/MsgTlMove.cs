/*
 * A Tlmn move in a room: the card ids played, the user who moved, and the next user to move.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.TlmnModel
{
    public class MsgTlMove : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgTlMove()
        {
        }

        public List<int> ListUserCard { set; get; }
        public int UserDoMoveId { set; get; }
        public int UserNextMoveId { set; get; }

    }
}
