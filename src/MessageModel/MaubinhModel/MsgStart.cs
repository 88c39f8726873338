/*
 * Starts a Maubinh game with its duration and a single MaubinhHandInfo.
 */
using com.velretor.nplay.proto;

namespace MessageModel.MaubinhModel
{
    public class MsgStart : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgStart()
        {

        }
        public int GameDuration { set; get; }
        public MaubinhHandInfo HandInfo { set; get; }
    }
}
