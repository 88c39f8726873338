using MessageUI.BoardList;
using NetworkService;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The table list of the game chosen in the lobby ("BoardListScene"). The first tab lists the
/// game's bets, joined by bet; tab i lists the tables of channel level i (BoardListType), joined
/// by table, a locked one with its password. Quick play, a private table, a new table and a table
/// found by its number join too. A join the server accepts loads the game's scene; a refused one
/// shows the server's message over the list.
/// </summary>
public class BoardListSceneController : BaseSceneControllerV2, IBoardListInfo
{
    public BoardListListViewController _listViewController;
    public BoardListTabController _tabController;
    public Text _textGameName;
    public InputField _inputSearch;

    private RoomList _rooms = new RoomList();
    private bool _isRoomListAsked;

    private LobbyController Lobby { get { return LobbyController.Default; } }

    void Start()
    {
        Init();
        StartListenMessage();
        // Leaving a table records the messages that follow; they are handed on here.
        MessageEventProcessor.Default.BroadCastRecordEvent();

        _textGameName.text = Converter.GameIdToName((GameId)Lobby.ListGameData.CurrentGameId);
        _listViewController.OnBetSelected += bet => Join(() => IngameService.JoinRoomV2(bet.BetMoney));
        _listViewController.OnRoomSelected += OnRoomSelected;
        _tabController.OnTabChanged += ShowTab;

        // The channels are asked first, so they are known when the bets come.
        IngameService.GetChannelList();
        IngameService.GetRoomListV2(Lobby.ListGameData.CurrentGameId);
        ShowTab(BoardListTabController.CurrentTabActiveIndex);
    }

    void OnDestroy()
    {
        EndListenMessage();
    }

    private void ShowTab(int index)
    {
        if (index == 0)
        {
            _listViewController.ShowBets(Lobby.ListRoomDataV2);
            return;
        }

        _rooms = new RoomList();
        _listViewController.ShowRooms(_rooms);
        _isRoomListAsked = SelectChannel(index);
        if (_isRoomListAsked)
        {
            IngameService.GetRoomList();
        }
    }

    /// <summary>
    /// Makes the listed channel of that level the current one; false while the channels are not
    /// known.
    /// </summary>
    private bool SelectChannel(int level)
    {
        var channel = Lobby.ListChannelData.Find(x => x.ChannelLevel == level);
        if (channel == null) return false;
        Lobby.ListChannelData.SetChannelLevel(channel.ChannelId, level);
        return true;
    }

    private void OnRoomSelected(ItemRoomInfor room)
    {
        if (!room.IsLock)
        {
            Join(() => IngameService.JoinRoom(room.RoomId));
            return;
        }

        DialogInputV2.ShowWithInput("MẬT KHẨU", "Bàn " + room.RoomId + " có mật khẩu. Hãy nhập mật khẩu để vào bàn.", "Mật khẩu", null,
            dialog => Join(() => IngameService.JoinRoom(room.RoomId, ((DialogInputV2)dialog)._input.text)), "Hủy", "Vào bàn");
    }

    private void Join(System.Action send)
    {
        LoadingIndicator.ShowNoIndicator();
        send();
    }

    #region Buttons

    public void OnPlayNowClick()
    {
        Join(IngameService.PlayNow);
    }

    public void OnPlayWithDealerClick()
    {
        Join(() => IngameService.PlayNowWithDealer());
    }

    public void OnPrivateTableClick()
    {
        Join(IngameService.PlayPrivate);
    }

    /// <summary>
    /// A new table, and a search, are made in the current tab's level, or the first level from the
    /// bets' tab.
    /// </summary>
    public void OnCreateRoomClick()
    {
        if (SelectChannel(Mathf.Max(BoardListTabController.CurrentTabActiveIndex, (int)BoardListType.NORMAL)))
        {
            Join(IngameService.CreateNewRoom);
        }
    }

    public void OnSearchClick()
    {
        int roomId;
        if (!int.TryParse(_inputSearch.text.Trim(), out roomId))
        {
            ToastManager.Instance.ShowToast("Hãy nhập số bàn cần tìm.");
        }
        else if (SelectChannel(Mathf.Max(BoardListTabController.CurrentTabActiveIndex, (int)BoardListType.NORMAL)))
        {
            Join(() => IngameService.SearchRoom(roomId));
        }
    }

    public void OnFilterClick()
    {
        SettingBoardListManager.Show();
    }

    #endregion

    #region IBoardListInfo

    public void OnListRoomLoaded(int channel, RoomList list)
    {
        LoadingIndicator.Dismiss();
        if (BoardListTabController.CurrentTabActiveIndex == list.ChannelLevel)
        {
            _rooms = list;
            _listViewController.ShowRooms(_rooms);
        }
    }

    public void OnListRoomLoadedV2(RoomListV2 list, RoomSortType sortType)
    {
        LoadingIndicator.Dismiss();
        int index = BoardListTabController.CurrentTabActiveIndex;
        if (index == 0)
        {
            _listViewController.ShowBets(list);
        }
        else if (!_isRoomListAsked)
        {
            ShowTab(index);
        }
    }

    /// <summary>
    /// Success loads the game's scene, its dealer table's when it is one (the game id times 100).
    /// </summary>
    public void OnJoinRoomResponse(bool isSuccess, string content, bool isDealerTable)
    {
        if (isSuccess)
        {
            int gameId = Lobby.ListGameData.CurrentGameId;
            LoadScene(GeneralFactory.GetGameSceneById(isDealerTable ? gameId * 100 : gameId));
        }
        else
        {
            LoadingIndicator.Dismiss();
            Dialog.ShowDialogOk("THÔNG BÁO", content, null, "Đồng ý");
        }
    }

    /// <summary>
    /// Tables that changed replace those of the same number.
    /// </summary>
    public void OnRoomUpdated(RoomList list)
    {
        if (BoardListTabController.CurrentTabActiveIndex == 0) return;

        foreach (var room in list)
        {
            int i = _rooms.FindIndex(x => x.RoomId == room.RoomId);
            if (i >= 0) _rooms[i] = room;
            else _rooms.Add(room);
        }
        _listViewController.ShowRooms(_rooms);
    }

    public void OnRoomUpdatedV2(RoomListV2 list)
    {
        if (BoardListTabController.CurrentTabActiveIndex == 0)
        {
            _listViewController.ShowBets(list);
        }
    }

    #endregion
}
