/*
 * Requests a new room for a game id at a channel level and money amount; MsgSearchRoom extends it
 * with a RoomId.
 */
using com.velretor.nplay.proto;

namespace MessageModel.IngameModel
{
    public class MsgCreateRoom : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgCreateRoom()
        {

        }

        public int GameId { set; get; }

        public int ChannelLevel { set; get; }
        public int Money { set; get; }
    }
}
