/*
 * Starts a Baicao game with its duration, a NumCard count, and the users taking part with their
 * current data.
 */
using System.Collections.Generic;

namespace MessageModel.BaicaoModel
{
    public class MsgStart : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgStart()
        {

        }


        public int GameDuration { set; get; }
        public int NumCard { set; get; }
        public List<UserInBaicaoRoomCurrentData> ListUser { set; get; }
    }
}
