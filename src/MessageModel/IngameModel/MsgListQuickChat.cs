/*
 * Delivers the quick-chat phrases and the configured room money amounts in one message; both lists
 * default to null.
 */
using System.Collections.Generic;

namespace MessageModel.IngameModel
{
    public class MsgListQuickChat : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgListQuickChat()
        {

        }

        public List<string> ListQuickChats { set; get; }
        public List<int> ListConfigRoomMoney { set; get; }
    }
}
