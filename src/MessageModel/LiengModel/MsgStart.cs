/*
 * Opens a Lieng game with its duration and each user's LiengUserHandInfo; ListUser is null until
 * assigned.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.LiengModel
{
    public class MsgStart : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgStart()
        {

        }

        public int GameDuration { set; get; }
        public List<LiengUserHandInfo> ListUser { set; get; }
    }
}
