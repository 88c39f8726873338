/*
 * Event message holding a request type and id, an EventType detail, a list of EventTabModel tabs
 * and one banner item model.
 */
using CoreFramework.CoreModel;
using Model.EventModel;
using System.Collections.Generic;
namespace MessageModel.SystemModel.Event20
{
    public class MsgEvent : IMessageBaseModel
    {
        public MsgEvent()
        {
        }

        public EvenRequestType RequestType { get; set; }

        public int RequestId { get; set; }

        public EventType DetailType { get; set; }
        public List<EventTabModel> TabItems { get; set; }

        public EventBannerItemModel BannerData { get; set; }
    }
}
