/*
 * Message carrying one integer, ActiveIndex, for the daily reward.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgDailyReward : IMessageBaseModel
    {
        public MsgDailyReward()
        {
        }

        public int ActiveIndex { get; set; }
    }
}
