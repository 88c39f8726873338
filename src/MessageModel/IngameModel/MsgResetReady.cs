using System.Collections.Generic;

namespace MessageModel.IngameModel
{
    /// <summary>
    /// Batches several MsgReady entries so that many users' ready states travel in one message.
    /// </summary>
    public class MsgResetReady : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgResetReady()
        {
        }
        public List<MsgReady> ListReset { set; get; }
    }
}
