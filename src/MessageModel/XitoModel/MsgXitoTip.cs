using com.velretor.nplay.proto;

namespace MessageModel.XitoModel
{
    /// <summary>
    /// A tip to the dealer: the tipping user, the amount as a long, and the dealer's conversation
    /// text, with Command fixed to TIP_DEALER.
    /// </summary>
    public class MsgXitoTip : MsgXitoBase
    {
        public MsgXitoTip()
        {
            Command = XiToCommandEx.TIP_DEALER;
        }

        public int UserTipId { set; get; }
        public long TipMoney { set; get; }
        public string DealerConversation { set; get; }
    }
}
