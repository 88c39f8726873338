/*
 * Describes a Maubinh game in progress: total duration, time remaining and each user's current
 * data, with no room or channel fields.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.MaubinhModel
{
    public class MsgGamePlaying : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGamePlaying()
        {

        }

        public int GameDuration { set; get; }
        public int GameTimeRemained { set; get; }

        public List<UserInMaubinhRoomCurrentData> CurrentDatas { set; get; }
    }
}
