/*
 * Lists the current data of users in a Baicao room; CurrentDatas is null unless assigned.
 */
using System.Collections.Generic;

namespace MessageModel.BaicaoModel
{
    public class MsgJoinRoom : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgJoinRoom()
        {

        }
        public List<UserInBaicaoRoomCurrentData> CurrentDatas { set; get; }
    }
}
