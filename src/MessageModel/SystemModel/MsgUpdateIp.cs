/*
 * Message carrying an IP address string and an integer port.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgUpdateIp : IMessageBaseModel
    {
        public MsgUpdateIp()
        {
        }

        public string Ip { get; set; }
        public int Port { get; set; }
    }
}
