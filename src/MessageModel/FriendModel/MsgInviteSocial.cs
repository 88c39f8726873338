/*
 * Message payload that carries a list of invitee strings as an IMessageBaseModel.
 */
using CoreFramework.CoreModel;
using System.Collections.Generic;

namespace MessageModel.FriendModel
{
    public class MsgInviteSocial : IMessageBaseModel
    {
        public List<string> Invitees { get; set; }
    }
}
