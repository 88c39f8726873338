/*
 * Video message with a watch-status check flag, a token, a CanWatchVideo flag and message text.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgVideoIncent : IMessageBaseModel
    {
        public MsgVideoIncent()
        {
        }

        public bool IsCheckWatchStatus { get; set; }
        public string Token { get; set; }
        public bool CanWatchVideo { get; set; }
        public string Message { get; set; }
    }
}
