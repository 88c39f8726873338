/*
 * Message payload that carries one friend-name string as an IMessageBaseModel.
 */
using CoreFramework.CoreModel;

namespace MessageModel.FriendModel
{
    public class MsgSearchFriend : IMessageBaseModel
    {
        public string FriendName { get; set; }
    }
}
