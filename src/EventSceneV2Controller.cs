/*
 * Runs the events screen. Start requests the tab list, the scroll view activates a tab whose
 * detail arrives as a banner, and the banner component displays it. Game actions from the banner
 * arrive through the EVEventToBoardlist message and start a chain of lobby requests. That chain
 * ends with the server placing the player in a room and the matching game scene loading. Back
 * presses close a full-screen web view first and otherwise fade the board out before leaving.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Model.EventModel;
using MessageUI.Event20;
using MessageUI.IngameNotification;
using CoreFramework;
using CoreFramework.SceneManager;
using DG.Tweening;

public class EventSceneV2Controller : BaseSceneControllerV2
    , IEvent20Info
    , MessageShared.ILobbyInfor
    , IIngameNotiInfo
{
    [SerializeField]
    private EventScrollViewV2 _eventScrollViewV2;
    [SerializeField]
    private EventBannerV2 _eventBannerV2;
    [SerializeField]
    private CanvasGroup _boardCanvasGroup;

    private bool _isMoveToBoardList;
    /// <summary>
    /// The last banner is kept so it can be shown again when the shop scene closes, which re-runs
    /// its web view or image setup.
    /// </summary>
    private EventBannerItemModel _lastBanner;
    private int _gameId = -1;

    public static void Show()
    {
        GameSceneManager.Instance.LoadScene("EventSceneV2", true);
    }

    void Start()
    {
        Init();
        StartListenMessage();
        NetworkService.SystemSubService.EventService.GetEventTabs();
        LoadingIndicator.Show(-1);

        // EventBannerV2 broadcasts this message with a game id when a game action is chosen.
        Messenger.AddListener<int>("EVEventToBoardlist", OnEventMoveToBoardlist);
        Messenger.AddListener("OnShopSceneClose", _OnShopSceneClose);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener("OnShopSceneClose", _OnShopSceneClose);

        WebViewController.Instance.Hide();
        EndListenMessage();
        Messenger.RemoveListener<int>("EVEventToBoardlist", OnEventMoveToBoardlist);
        IngameNotificationController.Default.UpdateNotification();
    }

    public void _OnShopSceneClose()
    {
        if (_lastBanner != null)
        {
            OnGetBannerData(_lastBanner);
        }
    }

    protected override void OutTransitionScene()
    {
        _boardCanvasGroup.DOFade(0f, 0.3f);
    }

    public override void OnBackButtonPressed()
    {
        // A full-screen web view takes the back press for itself, and the scene stays.
        if (WebViewController.Instance.IsShow && WebViewController.Instance.IsFull)
        {
            WebViewController.Instance.Hide();
            return;
        }

        if (IsBackable())
        {
            StartCoroutine(OutTransition(0.3f));
        }
    }

    IEnumerator OutTransition(float time)
    {
        // The scene leaves only after the 0.3-second fade has had time to run.
        OutTransitionScene();
        yield return new WaitForSeconds(time);

        base.OnBackButtonPressed();
    }

    private void OnEventMoveToBoardlist(int gameId)
    {
        // The chain runs through GetListGame, then OnGetGameList sends SetGameType with _gameId,
        // OnSetGameType asks for the room list, OnGetRoomListV2 calls PlayNow, and OnJoinRoom
        // loads the game scene.
        _isMoveToBoardList = true;
        _gameId = gameId;
        LoadingIndicator.Show(-1);
        NetworkService.IngameService.GetListGame();
    }

    #region MessageUI.IngameNotification.IIngameNotiInfo
    public void OnUpdateIngameNotification()
    {
        _eventScrollViewV2.UpdateIngameNotification();
    }
    #endregion

    #region MessageShared.ILobbyInfor

    public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
    {
        if (_isMoveToBoardList)
        {
            NetworkService.IngameService.GetRoomListV2(gameId);
        }
    }

    public void OnGetGameList(GameList list)
    {
        if (_isMoveToBoardList)
        {
            NetworkService.IngameService.SetGameType(_gameId);
        }
    }

    public void OnGetChannelList(ChannelList list)
    {
        if (_isMoveToBoardList)
        {
            GameSceneManager.Instance.LoadScene("BoardListScene");
        }
    }

    public void OnGetRoomList(RoomList list)
    {
    }

    public void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType)
    {
        NetworkService.IngameService.PlayNow();
    }

    public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
    {
        if (isSuccess)
        {
            if (!isDealerTable)
            {
                LoadScene(GeneralFactory.GetGameSceneById(LobbyController.Default.ListGameData.CurrentGameId), true);
            }
            else
            {
                // Dealer tables look up their scene under the current game id times 100, so game 5
                // uses 500.
                LoadScene(GeneralFactory.GetGameSceneById(LobbyController.Default.ListGameData.CurrentGameId * 100), true);
            }
        }
        else
        {
            // On failure the chain is reset, so later lobby answers are ignored, and the server's
            // message is shown.
            _isMoveToBoardList = false;
            LoadingIndicator.Dismiss();
            Dialog.ShowDialogOk("THÔNG BÁO", content, null, "Đồng ý");
        }
    }

    public void OnJoinRoomV2(int channelId, int channelLevel)
    {

    }

    public void OnRoomUpdated(RoomList list)
    {
    }

    public void OnRoomUpdatedV2(RoomListV2 list)
    {
    }

    #endregion
    #region MessageUI.Event20.IEvent20Info

    public void OnGetTabData(List<EventTabModel> tabItems)
    {
        LoadingIndicator.Dismiss();
        // A null tab list only dismisses the loading indicator.
        if (tabItems != null)
        {
            _eventScrollViewV2.SetContent(tabItems);
        }
    }

    public void OnGetBannerData(EventBannerItemModel banner)
    {
        _lastBanner = banner;

        _eventBannerV2.SetContent(banner);
        LoadingIndicator.Dismiss();
    }

    #endregion
}
