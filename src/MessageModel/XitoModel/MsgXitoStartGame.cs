/*
 * Starts a Xito game with its duration and each user's XitoUserHandInfo; it has no room fields.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.XitoModel
{
    public class MsgXitoStartGame : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgXitoStartGame()
        {

        }
        public int GameDuration { set; get; }
        public List<XitoUserHandInfo> ListUsers { set; get; }
    }
}
