using System.Collections.Generic;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageShared;
using MessageUI.InRoom;

/// <summary>
/// The room the user sits in: its settings and players, and the game's own data, which the game's
/// processors create and fill.
/// </summary>
public class RoomController : DefaultInstance<RoomController>, IInRoomInfor, IQuickChatUpdate
{
    private string _roomPassword;

    public InRoomInfor InRoomInforData { get; set; }

    public InGameDataModel InGameData { get; set; }

    /// <summary>
    /// The room's data of one game, made when the first news of a hand in progress comes; null
    /// when the room holds another game's.
    /// </summary>
    public T InGameDataOf<T>() where T : InGameDataModel, new()
    {
        InGameData = InGameData ?? new T();
        return InGameData as T;
    }

    /// <summary>
    /// The room's quick-chat phrases, from LIST_QUICK_CHAT.
    /// </summary>
    public List<string> ListQuickChat { get; private set; }

    public void Initialize()
    {
        MessageEventMgr.Default.Register(this);
    }

    public override void DestroyInstance()
    {
        MessageEventMgr.Default.UnRegister(this);
        base.DestroyInstance();
    }

    public UserInRoomInfor GetUserWithId(int userId)
    {
        if (InRoomInforData == null || InRoomInforData.ListUser == null) return null;
        return InRoomInforData.ListUser.Find(x => x.UserId == userId);
    }

    public void UpdateUserMoney(int userId, long money)
    {
        var user = GetUserWithId(userId);
        if (user != null) user.Money = money;
    }

    /// <summary>
    /// The password typed to join; the server does not send it back.
    /// </summary>
    public void UpdateRoomPassword(string password)
    {
        _roomPassword = password;
        if (InRoomInforData != null) InRoomInforData.RoomPassword = password;
    }

    public void OnJoinRoom(int channelId, int channelLevel, int roomId, int maxPlayer, bool isLastPlaying, bool isCrash)
    {
        InRoomInforData = new InRoomInfor
        {
            ChannelId = channelId,
            ChannelLevel = channelLevel,
            RoomId = roomId,
            MaxPlayer = maxPlayer,
            RoomPassword = _roomPassword,
            ListUser = new List<UserInRoomInfor>(),
        };
        // A table joined has no hand of ours yet; one in progress is sent after the join (GAME_PLAYING).
        InGameData = null;
        ProfileController.Default.UserAction = UserActionState.InGame;
    }

    /// <summary>
    /// The server's room state replaces ours, except what it does not send (the password, the
    /// player limit and the money list); then the seats are drawn again.
    /// </summary>
    public void OnUpdateUserInRoom(InRoomInfor info)
    {
        int userCount = 0;
        if (InRoomInforData != null)
        {
            info.RoomPassword = InRoomInforData.RoomPassword;
            info.MaxPlayer = InRoomInforData.MaxPlayer;
            if (info.ListRoomMoney == null) info.ListRoomMoney = InRoomInforData.ListRoomMoney;
            userCount = InRoomInforData.ListUser != null ? InRoomInforData.ListUser.Count : 0;
        }
        InRoomInforData = info;
        var myId = ProfileController.Default.Profile.UserId;
        MessageEventMgr.Default.BroadcastEvent<IRoomInfoUpdate>(x => x.OnUpdateUserSeat(info.ListUser, myId, info.MaxPlayer));
        if (userCount > 0 && info.ListUser.Count > userCount)
        {
            MessageEventMgr.Default.BroadcastEvent<IRoomInfoUpdate>(x => x.OnNewPlayerEnterRoom());
        }
    }

    public void OnUpdateUserReady(int userId, bool isReady)
    {
        var user = GetUserWithId(userId);
        if (user != null) user.IsReady = isReady;
        MessageEventMgr.Default.BroadcastEvent<IRoomInfoUpdate>(x => x.OnUpdateUserReady(userId, isReady));
    }

    public void OnChangeOwner(int userId)
    {
        if (InRoomInforData == null) return;
        InRoomInforData.OwnerId = userId;
        foreach (var user in InRoomInforData.ListUser) user.IsOwner = user.UserId == userId;
    }

    public void OnLeaveRoom()
    {
        _roomPassword = null;
        ProfileController.Default.UserAction = UserActionState.None;
        ProfileController.Default.StopGame();
    }

    /// <summary>
    /// Sent on joining: the phrases, and the bets the owner may choose in the settings dialog.
    /// </summary>
    public void OnQuickChat(List<string> quickChats, List<int> listRoomMoney)
    {
        ListQuickChat = quickChats;
        if (InRoomInforData != null) InRoomInforData.ListRoomMoney = listRoomMoney;
    }
}
