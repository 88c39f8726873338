using System;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using MessageModel.SystemModel;
using MessageShared;
using MessageUI.BoardList;
using MessageUI.GameEntry;

/// <summary>
/// What the lobby learned from the server: the games and the current one, the channels and the
/// current one, the room lists, the board list's filters, and the links sent with the profile.
/// It hears the lobby's answers first and hands them on to the lobby and board-list screens.
/// </summary>
public class LobbyController : DefaultInstance<LobbyController>, ILobbyInfor
{
    private Action<GameList> _onGameList;

    public GameList ListGameData { get; set; }

    public ChannelList ListChannelData { get; set; }

    public RoomListV2 ListRoomDataV2 { get; set; }

    public RoomSortType SortType { get; set; }

    public bool IsHideRoomLock { get; set; }

    public bool IsHideRoomFull { get; set; }

    public bool IsHideRoomEmpty { get; set; }

    public bool NeedShowFreeNcoin { get; set; }

    /// <summary>
    /// The install campaign to report once from the main scene, then cleared; null when none.
    /// </summary>
    public AppsFlyerDataModel AppsFlyerData { get; set; }

    public string WebGuideUrl { get; set; }

    public string StoreUrl { get; set; }

    public string ShareUrl { get; set; }

    public bool IsHideGiftCoin { get; set; }

    public bool IsBlockInvite { get; set; }

    public void Initialize()
    {
        ListGameData = new GameList();
        ListChannelData = new ChannelList();
        ListRoomDataV2 = new RoomListV2();
        MessageEventMgr.Default.Register(this);
    }

    public override void DestroyInstance()
    {
        MessageEventMgr.Default.UnRegister(this);
        base.DestroyInstance();
    }

    /// <summary>
    /// Asks for the game list and the banners. The list goes to onGameList when it comes; the
    /// banners reach the screens that hear IGameEntryInfo, which both callers do, so onBanner is
    /// not called a second time here.
    /// </summary>
    public void GetGameListAsync(Action<GameList> onGameList, Action<MsgWebBannerLink> onBanner)
    {
        _onGameList = onGameList;
        NetworkService.IngameService.GetListGame();
        NetworkService.SystemService.GetWebBannerLink();
    }

    public void OnGetGameList(GameList list)
    {
        list.CurrentGameId = ListGameData.CurrentGameId;
        ListGameData = list;

        var callback = _onGameList;
        _onGameList = null;
        if (callback != null && !(callback.Target is UnityEngine.Object o && o == null))
        {
            callback(list);
        }
    }

    /// <summary>
    /// The streams learn the game too, so that its own messages are read.
    /// </summary>
    public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
    {
        if (isSuccess)
        {
            ListGameData.CurrentGameId = gameId;
            NetworkService.CoreService.UpdateCurrentGameId(gameId);
        }
        MessageEventMgr.Default.BroadcastEvent<IGameEntryInfo>(x => x.OnSetGameTypeResponse(isSuccess, isInvited, gameId));
    }

    /// <summary>
    /// A new list keeps the channel chosen before, whose room list may still be on its way (back
    /// from a table, the list is asked for again).
    /// </summary>
    public void OnGetChannelList(ChannelList list)
    {
        var current = ListChannelData != null ? ListChannelData.CurrentChannel : null;
        ListChannelData = list;
        if (current != null)
        {
            list.SetChannelLevel(current.ChannelId, current.ChannelLevel);
        }
        MessageEventMgr.Default.BroadcastEvent<IGameEntryInfo>(x => x.OnChannelListLoaded());
    }

    /// <summary>
    /// A room joined selects its channel, which is added when the channel list was never asked
    /// for (a join by bet or by quick play).
    /// </summary>
    public void OnJoinRoomV2(int channelId, int channelLevel)
    {
        ListChannelData.SetChannelLevel(channelId, channelLevel);
        var current = ListChannelData.CurrentChannel;
        if (current == null || current.ChannelId != channelId || current.ChannelLevel != channelLevel)
        {
            ListChannelData.Add(new ChannelInfor { ChannelId = channelId, ChannelLevel = channelLevel, IsActive = true });
            ListChannelData.SetChannelLevel(channelId, channelLevel);
        }
    }

    /// <summary>
    /// The room list carries no channel of its own: it is the current channel's, which it was
    /// asked for.
    /// </summary>
    public void OnGetRoomList(RoomList list)
    {
        var channel = ListChannelData.CurrentChannel;
        if (channel != null)
        {
            list.ChannelId = channel.ChannelId;
            list.ChannelLevel = channel.ChannelLevel;
        }
        MessageEventMgr.Default.BroadcastEvent<IBoardListInfo>(x => x.OnListRoomLoaded(list.ChannelId, list));
    }

    public void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType)
    {
        ListRoomDataV2 = list;
        SortType = sortType;
        MessageEventMgr.Default.BroadcastEvent<IBoardListInfo>(x => x.OnListRoomLoadedV2(list, sortType));
    }

    public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
    {
        // The table's scene loads next: what the server sends meanwhile is held until it listens.
        if (isSuccess)
        {
            MessageEventProcessor.Default.SetRecordState(true);
        }
        MessageEventMgr.Default.BroadcastEvent<IBoardListInfo>(x => x.OnJoinRoomResponse(isSuccess, content, isDealerTable));
    }

    public void OnRoomUpdated(RoomList list)
    {
        MessageEventMgr.Default.BroadcastEvent<IBoardListInfo>(x => x.OnRoomUpdated(list));
    }

    public void OnRoomUpdatedV2(RoomListV2 list)
    {
        ListRoomDataV2 = list;
        MessageEventMgr.Default.BroadcastEvent<IBoardListInfo>(x => x.OnRoomUpdatedV2(list));
    }
}
