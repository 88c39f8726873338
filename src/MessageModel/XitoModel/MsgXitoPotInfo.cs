/*
 * Pot update holding the total and the last raise as longs; Command is fixed to POT_INFO.
 */
using com.velretor.nplay.proto;

namespace MessageModel.XitoModel
{
    public class MsgXitoPotInfo : MsgXitoBase
    {
        public MsgXitoPotInfo() : base()
        {
            Command = XiToCommandEx.POT_INFO;
        }

        public long TotalMoney { set; get; }
        public long LastRaiseMoney { set; get; }
    }
}
