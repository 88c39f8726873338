/*
 * Message payload that carries a list of FriendProfile entries as an IMessageBaseModel.
 */
using CoreFramework.CoreModel;
using System.Collections.Generic;

namespace MessageModel.FriendModel
{
    public class MsgGetListInviteFriend : IMessageBaseModel
    {
        public List<FriendProfile> ListInvite { get; set; }
    }
}
