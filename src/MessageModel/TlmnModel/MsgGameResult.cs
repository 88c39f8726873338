/*
 * One Tlmn result: a user id, their RankWin, an isDemlaResult flag, and the card info of the users
 * listed.
 */
using System.Collections.Generic;

namespace MessageModel.TlmnModel
{
    public class MsgGameResult : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGameResult()
        {

        }

        public int UserId { set; get; }
        public int RankWin { set; get; }
        public bool isDemlaResult { set; get; }
        public List<UserCardInfo> ListUserCards { set; get; }
    }
}
