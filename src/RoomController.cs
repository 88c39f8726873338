using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageShared;

/// <summary>
/// The room the user sits in: its settings and players, and the game's own data, which the game's
/// processors create and fill.
/// </summary>
public class RoomController : DefaultInstance<RoomController>, IInRoomInfor
{
    private string _roomPassword;

    public InRoomInfor InRoomInforData { get; set; }

    public InGameDataModel InGameData { get; set; }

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
            ListUser = new System.Collections.Generic.List<UserInRoomInfor>(),
        };
    }

    /// <summary>
    /// The server's room state replaces ours, except what it does not send.
    /// </summary>
    public void OnUpdateUserInRoom(InRoomInfor info)
    {
        if (InRoomInforData != null)
        {
            info.RoomPassword = InRoomInforData.RoomPassword;
            if (info.ListRoomMoney == null) info.ListRoomMoney = InRoomInforData.ListRoomMoney;
        }
        InRoomInforData = info;
    }

    public void OnUpdateUserReady(int userId, bool isReady)
    {
        var user = GetUserWithId(userId);
        if (user != null) user.IsReady = isReady;
    }

    public void OnChangeOwner(int userId)
    {
        if (InRoomInforData != null) InRoomInforData.OwnerId = userId;
    }

    public void OnLeaveRoom()
    {
        _roomPassword = null;
    }
}
