/*
 * Lists FriendProfile entries for inviting users; ListUser is null unless assigned.
 */
using System.Collections.Generic;

namespace MessageModel.IngameModel
{
    public class MsgListInviteUser : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgListInviteUser()
        {

        }

        public List<FriendProfile> ListUser {set; get;}
    }
}
