/*
 * Flop message carrying each user's XitoUserHandInfo, with Command fixed to XITO_FLOP at
 * construction.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.XitoModel
{
    public class MsgXitoFlop : MsgXitoBase
    {
        public MsgXitoFlop() : base()
        {
            Command = XiToCommandEx.XITO_FLOP;
        }

        public List<XitoUserHandInfo> ListInfos { set; get; }
    }
}
