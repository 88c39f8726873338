/*
 * Maps the friend requests FriendService sends onto FriendCommand values, so each member's number
 * is the wire command it stands for, whatever the member's name.
 */
using com.velretor.nplay.proto;

/// <summary>
/// What FriendService sends, as FriendCommand.
/// </summary>
public enum CommandFriend
{
    FRIEND_LIST_FRIEND = (int)FriendCommand.FRIEND_REQUEST,
    FRIEND_ADD = (int)FriendCommand.ADDFRIEND,
    FRIEND_INVITE = (int)FriendCommand.LIST_FRIEND_INVITE,
    FRIEND_REMOVE = (int)FriendCommand.REMOVEFRIEND,
    FRIEND_SEARCH = (int)FriendCommand.SEARCH_FRIEND,
    FRIEND_FOLLOW_INVITE = (int)FriendCommand.LIST_FRIEND_INVITED_FB,
    FRIEND_SHARES = (int)FriendCommand.SHARE_FACEBOOK_RESPONSE,
}
