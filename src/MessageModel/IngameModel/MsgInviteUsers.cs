/*
 * Lists the ids of users to invite into the room given by the base fields.
 */
using System.Collections.Generic;

namespace MessageModel.IngameModel
{
    public class MsgInviteUsers : MsgBaseInRoomChannel
    {
        public MsgInviteUsers()
        {

        }

        public List<int> ListIds { set; get; }

    }
}
