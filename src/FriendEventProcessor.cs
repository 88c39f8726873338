using CoreFramework.MessageEvent;
using CoreFramework.Dispatcher;
using CoreFramework.Singleton;
using CoreFramework;
using MessageModel;
using MessageModel.FriendModel;
using MessageUI.InRoom;
using MessageShared;

/// <summary>
/// Friend event processor. 
/// 1. All message Broadcast to listeners
/// 2. DataModel send to all managers that control user or save in memory. 
/// Friend Event Processor
/// for only event things.
/// </summary>
public class FriendEventProcessor : IMessageBroadCaster
{
    public FriendEventProcessor() { }
    #region Implementation of IMessageBroadCaster
    /// <summary>
    /// Relays friend messages by subcommand to the UI listeners.
    /// </summary>
    public void OnBroadCastMessage(IDispatchResult result)
    {
        MessageEventMgr msgEvent = DefaultInstance<MessageEventMgr>.Default;
        // The `as` cast gives null for other result types, and the next line would then throw.
        GameMessageDispatchResult dispResult = result as GameMessageDispatchResult;

        int cmd = dispResult.MessageSubCommand;
        switch (cmd)
        {
            // Subcommand 2 carries the invite list; any other subcommand is ignored.
            case 2:
                MsgGetListInviteFriend msgInvite = dispResult.Model as MsgGetListInviteFriend; 
                // The same list instance goes to both the in-room and friend-list listeners.
                msgEvent.BroadcastEvent<IUserInRoomUpdate>((x) => x.OnGetListInviteFriend(msgInvite.ListInvite));
                msgEvent.BroadcastEvent<IFriendList>((x) => x.OnGetListFriendFollow(msgInvite.ListInvite));
                break;
        }
    }
    #endregion
}
