/*
 * Notification status for four areas: shop, event, mail and free Ncoin tabs. Each area is a
 * dictionary from an integer tab key to a NotifyStatusType. Each key maps to one status.
 */
using CoreFramework.CoreModel;
using com.velretor.nplay.proto;
using System.Collections.Generic;

namespace MessageModel.SystemModel
{
    public class MsgIngameNotification : IMessageBaseModel
    {
        public MsgIngameNotification()
        {
        }
        public Dictionary<int, NotifyStatusType> ShopTabs { get; set; }
        public Dictionary<int, NotifyStatusType> EventTabs { get; set; }
        public Dictionary<int, NotifyStatusType> MailTabs { get; set; }
        public Dictionary<int, NotifyStatusType> FreeNcoinTabs { get; set; }
    }
}
