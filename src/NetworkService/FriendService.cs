/*
 * Static senders for friend requests. Each method builds a message from its arguments where needed
 * and hands it to the shared CoreWatcher singleton's Send. Every call uses the Friend system id
 * and one CommandFriend code. The invite-list, share and friend-list calls send no message body.
 * None of the methods returns anything, and they keep no state.
 */
using CoreFramework.Core;
using CoreFramework.Singleton;
using MessageModel.FriendModel;
using System.Collections.Generic;

namespace NetworkService
{
    public static class FriendService
    {
        #region sent message

        /// <summary>
        /// Gets the list invite friend.
        /// </summary>
        public static void GetListInviteFriend()
        {
            // Only the system and command ids are passed; no message object goes with this
            // request.
            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Friend, (int)CommandFriend.FRIEND_INVITE);
        }

        /// <summary>
        /// Adds the friend.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        public static void AddFriend(int userId)
        {
            // Add and remove build the same MsgAddRemoveFriend with only UserId set. Only the
            // command code, FRIEND_ADD or FRIEND_REMOVE, tells them apart.
            var friend = new MsgAddRemoveFriend()
            {
                UserId = userId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Friend, (int)CommandFriend.FRIEND_ADD, friend);
        }

        /// <summary>
        /// Removes the friend.
        /// </summary>
        /// <param name="userId">User identifier.</param>
        public static void RemoveFriend(int userId)
        {
            var friend = new MsgAddRemoveFriend()
            {
                UserId = userId
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Friend, (int)CommandFriend.FRIEND_REMOVE, friend);
        }

        /// <summary>
        /// Shares the social.
        /// </summary>
        public static void ShareSocial()
        {
            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Friend, (int)CommandFriend.FRIEND_SHARES);
        }

        /// <summary>
        /// Invites the social.
        /// </summary>
        /// <param name="ids">Identifiers.</param>
        public static void InviteSocial(List<string> ids)
        {
            // Copies ids into a new list, so later changes to the caller's list do not alter this
            // message. A null ids throws ArgumentNullException from the List constructor before
            // anything is sent.
            var invitees = new MsgInviteSocial()
            {
                Invitees = new List<string>(ids)
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Friend, (int)CommandFriend.FRIEND_FOLLOW_INVITE, invitees);
        }

        /// <summary>
        /// Requests the list friend follow.
        /// </summary>
        public static void RequestListFriendFollow()
        {
            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Friend, (int)CommandFriend.FRIEND_LIST_FRIEND);
        }

        /// <summary>
        /// Searchs the friend.
        /// </summary>
        /// <param name="friendName">Friend name.</param>
        public static void SearchFriend(string friendName)
        {
            // friendName goes into the message as given, with no trimming, empty check or null
            // check here.
            var friend = new MsgSearchFriend()
            {
                FriendName =friendName
            };

            DefaultInstance<CoreWatcher>.Default.Send((int)CoreSystemEx.Friend, (int)CommandFriend.FRIEND_SEARCH, friend);
        }
        #endregion
    }
}
