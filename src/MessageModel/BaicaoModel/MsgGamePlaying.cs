/*
 * Carries the state of a Baicao round already in progress: its total duration, the time remaining,
 * and each seated user's current data.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.BaicaoModel
{
    public class MsgGamePlaying : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGamePlaying()
        {

        }

        public int GameDuration { set; get; }
        public int GameTimeRemained { set; get; }

        public List<UserInBaicaoRoomCurrentData> CurrentDatas { set; get; }
    }
}
