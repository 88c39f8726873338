/*
 * Reconnect message that carries only the numeric UserId.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgReconnect : IMessageBaseModel
    {
        public MsgReconnect()
        {
        }
        public int UserId { get; set; }
    }
}
