/*
 * In-room listener for one user's FriendProfile and for two invite candidate lists, one of users
 * and one of friends.
 */
using MessageUI;
using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.InRoom {
    public interface IUserInRoomUpdate:IMessageEventListener
    {
        void OnGetUserInRoomInfo(FriendProfile profile);

        void OnGetListInviteUser(List<FriendProfile> listInviter);

        void OnGetListInviteFriend(List<FriendProfile> listInviter);
    }
}
