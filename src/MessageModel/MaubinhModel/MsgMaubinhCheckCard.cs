/*
 * Sends one MaubinhHandInfo to be checked, tagged with the room and channel base fields.
 */
using com.velretor.nplay.proto;
using MessageModel.IngameModel;

namespace MessageModel.MaubinhModel
{
    public class MsgMaubinhCheckCard : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgMaubinhCheckCard()
        {

        }

        public MaubinhHandInfo HandInfo { set; get; }
    }
}
