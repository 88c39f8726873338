/*
 * Runs the ranking screen with three tabs: game winners, richest players by Ncoin, and friends.
 * Tab changes arrive as Messenger events from the tab controller. The game and Ncoin tabs send
 * profile-service requests, and the replies come back through the IRankingInfo methods, which fill
 * the player list and the viewer's own row. The game list is fetched from the lobby controller
 * once and cached, and choosing a game in it requests that game's ranking.
 */
using CoreFramework.MessageEvent;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using DG.Tweening;
using MessageModel.SystemModel;
using MessageUI.GameEntry;
using MessageUI.Ranking;
using MyClasses.UI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TALRILIA.UI;

public class RankingSceneController : BaseSceneControllerV2,
        IGameEntryInfo,
        IRankingInfo,
        IMessageEventListener
{
    #region Member

    [SerializeField]
    private RankingTabController _rankingTabController;

    [SerializeField]
    private RankingListGameScrollView _rankingListGameController;

    [SerializeField]
    private MyUGUIScrollView _rankingListGameScrollView;

    [SerializeField]
    private RankingListPlayerScrollView _rankingListPlayerController;

    [SerializeField]
    private Text _rankingGameName;

    [SerializeField]
    private Text _rankingPlayerValue;

    [SerializeField]
    private Button _btnRankingGame;

    [SerializeField]
    private RankingPlayerItemController _rankingUserItemController;


    [SerializeField]
    private CanvasGroup _rankingInfoCanvasGroup;

    [SerializeField]
    private CanvasGroup _updatingCanvasGroup;

    /// <summary>
    /// True means the next OnToggleListGameScrollView call expands the game list; false means it
    /// collapses it.
    /// </summary>
    private bool _isNeedToExpListGame = true;

    /// <summary>
    /// Empty until the first game-list reply; OnRankingGameTabActive fetches the list only while it
    /// is still empty.
    /// </summary>
    GameList _listRankingGame = new GameList();

    #endregion Member

    #region MonoBehavior

    private void Start()
    {
        // Listeners are added before InitRankingTab because the tab setup broadcasts the game-tab
        // event that OnRankingGameTabActive handles.
        StartListenMessage();
        AddListener();
        InitRankingTab();
    }

    private void OnDestroy()
    {
        // Each Messenger listener added in AddListener is removed here with the same event name
        // and handler.
        EndListenMessage();
        RemoveListener();
    }

    #endregion MonoBehavior

    #region Listener

    private void AddListener()
    {
        Messenger.AddListener("EventActiveRankingGameTab", OnRankingGameTabActive);
        Messenger.AddListener("EventActiveRankingNcoinTab", OnRankingNcoinTabActive);
        Messenger.AddListener("EventActiveRankingFriend", OnRankingFriendTabActive);
        Messenger.AddListener<int>("EventRankingChangeGame", OnChangeListRankingGame);
        Messenger.AddListener("EventRankingCollapseListGame", OnCollapseListGame);
    }

    private void RemoveListener()
    {
        Messenger.RemoveListener("EventActiveRankingGameTab", OnRankingGameTabActive);
        Messenger.RemoveListener("EventActiveRankingNcoinTab", OnRankingNcoinTabActive);
        Messenger.RemoveListener("EventActiveRankingFriend", OnRankingFriendTabActive);
        Messenger.RemoveListener<int>("EventRankingChangeGame", OnChangeListRankingGame);
        Messenger.RemoveListener("EventRankingCollapseListGame", OnCollapseListGame);
    }

    #endregion Listener

    #region Member

    private void OnCollapseListGame()
    {
        // Reset to true so the next toggle reopens the collapsed list.
        _rankingListGameController.Collapse();
        _isNeedToExpListGame = true;
    }

    #endregion Member

    #region UI Event

    /// <summary>
    /// The index refers to the cached _listRankingGame, so it must be below its count. The loading
    /// indicator stays up until OnTopGameRanking dismisses it.
    /// </summary>
    private void OnChangeListRankingGame(int index)
    {
        LoadingIndicator.Show();
        _rankingGameName.text = _listRankingGame[index].GameName;
        NetworkService.ProfileService.GetTopStrong(_listRankingGame[index].GameId);
    }

    #endregion UI Event

    #region Tab Event

    private void OnRankingGameTabActive()
    {
        ShowUpdatingRanking();
        _btnRankingGame.interactable = true;
        _rankingPlayerValue.text = "Thắng(ván)";
        _isNeedToExpListGame = false;
        // On the first visit the list is fetched and OnGetGameListResponse fills the view. Later
        // visits reuse the cache.
        if (_listRankingGame.Count == 0)
            DefaultInstance<LobbyController>.Default.
                GetGameListAsync(
                    OnGetGameListResponse,
                    OnWebBannerLinkResponse
                    );
        else
            _rankingListGameController.SetContent(_listRankingGame);
    }

    private void OnRankingNcoinTabActive()
    {
        LoadingIndicator.Show();
        ShowUpdatingRanking();
        // The Ncoin ranking has no game choice, so the game button is disabled and the title is
        // fixed. OnTopRichRanking dismisses the indicator.
        _btnRankingGame.interactable = false;
        _rankingPlayerValue.text = "Ncoin";
        _isNeedToExpListGame = true;
        _rankingGameName.text = "ĐẠI GIA";
        NetworkService.ProfileService.GetTopRich();
    }

    private void OnRankingFriendTabActive()
    {
        // The friend tab requests nothing here. It only swaps the ranking info for the other
        // canvas group.
        HideUpdatingRanking();
    }

    #endregion Tab Event

    #region UI

    private void InitRankingTab()
    {
        _rankingTabController.Init();
    }


    public void OnToggleListGameScrollView()
    {
        if (_isNeedToExpListGame)
        {
            _rankingListGameController.Expand();
        }
        else {
            _rankingListGameController.Collapse();
        }
        _isNeedToExpListGame = !_isNeedToExpListGame;
    }

    #endregion UI

    #region IGameEntryInfo implementation

    public void OnWebBannerLinkResponse(MsgWebBannerLink msg)
    {
    }


    public void OnSetGameTypeResponse(bool isSuccess, bool isInvited, int gameId)
    {
    }

    /// <summary>
    /// After loading, the list centres itself with the middle game active. For example, with 7
    /// games index 3 is active, and only that game's ranking is requested.
    /// </summary>
    public void OnGetGameListResponse(GameList gameList)
    {
        _listRankingGame = gameList;
        _rankingListGameController.SetContent(_listRankingGame, _listRankingGame.Count / 2);
        _rankingListGameScrollView.MoveToMiddle(0.25f);
        LoadingIndicator.Dismiss();
    }

    public void OnChannelListLoaded()
    {
    }

    #endregion IGameEntryInfo implementation

    #region IRankingInfo implementation

    public void OnTopRichRanking(List<PlayerRankProfile> listRank, PlayerRankProfile myRank)
    {
        LoadingIndicator.Dismiss();
        _rankingListPlayerController.SetContentWithType(listRank, myRank, RankingPlayerType.NCOIN);
        _rankingUserItemController.SetContent(myRank, RankingPlayerType.NCOIN);
    }

    public void OnTopGameRanking(List<PlayerRankProfile> listRank, PlayerRankProfile myRank)
    {
        _rankingListPlayerController.SetContentWithType(listRank, myRank, RankingPlayerType.GAME);
        _rankingUserItemController.SetContent(myRank, RankingPlayerType.GAME);
        LoadingIndicator.Dismiss();
    }

    #endregion IRankingInfo implementation

    #region Ranking Animation

    private void ShowUpdatingRanking()
    {
        // Running fades on both groups are killed first, so a quick tab switch cannot leave an
        // older fade finishing against the new one. Nothing happens unless the updating group is
        // active. In that case it fades out over 0.35 seconds and is then deactivated, while the
        // ranking info is activated and fades in.
        DOTween.Kill(_updatingCanvasGroup);
        DOTween.Kill(_rankingInfoCanvasGroup);
        if (_updatingCanvasGroup.gameObject.activeSelf)
        {
            _updatingCanvasGroup.DOFade(0, 0.35f).OnComplete(() =>
            {
                _updatingCanvasGroup.gameObject.SetActive(false);
            }
            );
            _rankingInfoCanvasGroup.gameObject.SetActive(true);
            _rankingInfoCanvasGroup.DOFade(1, 0.35f);
        }
    }

    private void HideUpdatingRanking()
    {
        // Mirrors ShowUpdatingRanking and runs only while the ranking info is active. The info
        // fades out and is deactivated while the updating group fades in.
        DOTween.Kill(_updatingCanvasGroup);
        DOTween.Kill(_rankingInfoCanvasGroup);
        if (_rankingInfoCanvasGroup.gameObject.activeSelf)
        {
            _rankingInfoCanvasGroup.DOFade(0, 0.35f).OnComplete(() =>
            {
                _rankingInfoCanvasGroup.gameObject.SetActive(false);
            }
            );
            _updatingCanvasGroup.gameObject.SetActive(true);
            _updatingCanvasGroup.DOFade(1, 0.35f);
        }
    }

    #endregion Ranking Animation

    #region MenuButton Event

    public static void Show()
    {
        // Loads the ranking scene through the shared scene manager.
        MonoSingleton<GameSceneManager>.Instance.LoadScene("RankingScene", true, false);
    }

    #endregion MenuButton Event
}
