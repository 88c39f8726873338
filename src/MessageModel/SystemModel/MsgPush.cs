/*
 * Push message with content text, a link string and a PushMessageType that classifies it.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgPush : IMessageBaseModel
    {
        public MsgPush()
        {
        }

        public string Content { get; set; }

        public string Link { get; set; }

        public PushMessageType Type { get; set; }
    }
}
