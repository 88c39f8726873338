
/*
 * Wraps the ChannelList data for a channel-list query; it is null until assigned.
 */
namespace MessageModel.IngameModel
{
    public class MsgGetChannelList : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGetChannelList()
        {

        }

        public ChannelList ChannelListData { set; get; }
    }
}
