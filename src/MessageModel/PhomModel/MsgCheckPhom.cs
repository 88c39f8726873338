/*
 * Sends card ids in a room for a phom check, with IsPhom holding the answer.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgCheckPhom : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgCheckPhom()
        {

        }

        public List<int> ListCheckPhom { set; get; }
        public bool IsPhom { set; get; }
    }
}
