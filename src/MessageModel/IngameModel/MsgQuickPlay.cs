/*
 * Quick-play request naming a channel id and level plus a PlayMode from the proto namespace.
 */
using com.velretor.nplay.proto;

namespace MessageModel.IngameModel
{
    public class MsgQuickPlay : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgQuickPlay()
        {

        }

        public int ChannelId { set; get; }

        public int ChannelLevel { set; get; }

        public PlayMode Mode { set; get; }
    }
}
