/*
 * Carries each user's current Maubinh room data for a money check; CurrentDatas is null until set.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.MaubinhModel
{
    public class MsgCheckMoney : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgCheckMoney()
        {

        }

        public List<UserInMaubinhRoomCurrentData> CurrentDatas { set; get; }
    }
}
