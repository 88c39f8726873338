
/*
 * Carries room list data for one channel, identified by channel id and level, declared directly
 * rather than through MsgBaseInRoomChannel.
 */
namespace MessageModel.IngameModel
{
    public class MsgGetRoomList : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGetRoomList()
        {
        }
        public RoomList RoomListData { set; get; }

        public int ChannelId { set; get; }

        public int ChannelLevel { set; get; }
    }
}
