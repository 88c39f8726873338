/*
 * Error message whose only content is the MessageContent string.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgError : IMessageBaseModel
    {
        public MsgError()
        {
        }

        public string MessageContent { get; set; }
    }
}
