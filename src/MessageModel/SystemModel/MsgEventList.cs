/*
 * Message that wraps a list of EventItemModel entries in EventDatas.
 */
using System.Collections.Generic;
using CoreFramework.CoreModel;
using Model.EventModel;

namespace MessageModel.SystemModel
{
    public class MsgEventList : IMessageBaseModel
    {
        public MsgEventList()
        {
        }

        public List<EventItemModel> EventDatas { get; set; }
    }
}
