using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageShared;

/// <summary>
/// What the lobby learned from the server: the games and the current one, the channels and the
/// current one, and the links sent with the profile.
/// </summary>
public class LobbyController : DefaultInstance<LobbyController>, ILobbyInfor
{
    public GameList ListGameData { get; set; }

    public ChannelList ListChannelData { get; set; }

    public bool NeedShowFreeNcoin { get; set; }

    public string WebGuideUrl { get; set; }

    public string StoreUrl { get; set; }

    public string ShareUrl { get; set; }

    public bool IsHideGiftCoin { get; set; }

    public bool IsBlockInvite { get; set; }

    public void Initialize()
    {
        ListGameData = new GameList();
        ListChannelData = new ChannelList();
        MessageEventMgr.Default.Register(this);
    }

    public override void DestroyInstance()
    {
        MessageEventMgr.Default.UnRegister(this);
        base.DestroyInstance();
    }

    public void OnGetGameList(GameList list)
    {
        list.CurrentGameId = ListGameData.CurrentGameId;
        ListGameData = list;
    }

    /// <summary>
    /// The streams learn the game too, so that its own messages are read.
    /// </summary>
    public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
    {
        if (!isSuccess) return;

        ListGameData.CurrentGameId = gameId;
        NetworkService.CoreService.UpdateCurrentGameId(gameId);
    }

    public void OnGetChannelList(ChannelList list)
    {
        ListChannelData = list;
    }

    /// <summary>
    /// A room joined from the room list selects its channel, which is added when the channel list
    /// was never asked for.
    /// </summary>
    public void OnJoinRoomV2(int chanelId, int channelLevel)
    {
        ListChannelData.SetChannelLevel(chanelId, channelLevel);
        var current = ListChannelData.CurrentChannel;
        if (current == null || current.ChannelId != chanelId || current.ChannelLevel != channelLevel)
        {
            ListChannelData.Add(new ChannelInfor { ChannelId = chanelId, ChannelLevel = channelLevel });
            ListChannelData.SetChannelLevel(chanelId, channelLevel);
        }
    }

    public void OnGetRoomList(RoomList list)
    {
    }

    public void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType)
    {
    }

    public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
    {
    }

    public void OnRoomUpdated(RoomList list)
    {
    }

    public void OnRoomUpdatedV2(RoomListV2 list)
    {
    }
}
