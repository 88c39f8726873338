
/*
 * Base for room-scoped messages, supplying the room id, channel id and channel level that every
 * subclass inherits.
 */
namespace MessageModel.IngameModel
{
    public class MsgBaseInRoomChannel : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgBaseInRoomChannel()
        {
        }

        public int RoomId { set; get; }

        public int ChannelId { set; get; }

        public int ChannelLevel { set; get; }
    }
}
