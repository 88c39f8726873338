/*
 * A user showing phoms: their id, the ListCreateCardPhom, and the shown card ids as a flat list.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgShowPhom : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgShowPhom()
        {
        }

        public int UserShowId { set; get; }
        public ListCreateCardPhom ListPhom { set; get; }
        public List<int> ListShowPhom { set; get; }

    }
}
