/*
 * Listener for three friend lists, each delivered as FriendProfile objects: followed users,
 * friends, and pending add-friend requests.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IFriendList : IMessageEventListener
    {
        void OnGetListFriendFollow(List<FriendProfile> listFollowed);

        void OnGetListFriend(List<FriendProfile> listFriend);

        void OnGetListRequestAddFriend(List<FriendProfile> listRequest);
    }
}
