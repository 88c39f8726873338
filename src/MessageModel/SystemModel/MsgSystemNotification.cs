/*
 * Notification counts for mailbox items and free Ncoin items, each as an int.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgSystemNotification : IMessageBaseModel
    {
        public MsgSystemNotification()
        {
            
        }
        
        public int MailboxCount { get; set; }
        public int FreeNcoinCount  { get; set; }
    }
}
