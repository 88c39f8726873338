/*
 * Message payload that carries a single integer user id as an IMessageBaseModel.
 */
using CoreFramework.CoreModel;

namespace MessageModel.FriendModel
{
    public class MsgAddRemoveFriend : IMessageBaseModel
    {
        public int UserId { get; set; }
    }
}
