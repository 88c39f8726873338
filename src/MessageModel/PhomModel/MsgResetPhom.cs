/*
 * Asks to reset the listed phom card ids in a room, with IsSuccess reporting the outcome.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgResetPhom : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgResetPhom()
        {

        }

        public bool IsSuccess { set; get; }
        public List<int> ListPhomToReset { set; get; }
    }
}
