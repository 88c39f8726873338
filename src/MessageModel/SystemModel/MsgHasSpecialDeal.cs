/*
 * Special-deal notice whose percent, old value and new value travel as strings rather than
 * numbers. It also carries button text, a float remaining time and an IsShow flag.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgHasSpecialDeal : IMessageBaseModel
    {
        public MsgHasSpecialDeal()
        {
        }

        public string Description { get; set; }
        public string Percent { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string Button { get; set; }
        public float RemainTime { get; set; }
        public bool IsShow { get; set; }
    }
}
