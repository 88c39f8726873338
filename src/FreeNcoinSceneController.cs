/*
 * Runs the free-coin scene. Start requests the tab list from FreeNcoinService and passes the reply
 * to the tab scroll view. Service callbacks then show one of five content panels with a fade and
 * hide the other four. Tab changes come back as Messenger events: EVListNcoinDetail shows the
 * loading layer, and EventDeactiveFreeNcoinTab fades out the panel being left.
 * EventFreeNcoinToBoardList starts a chain of lobby requests, each step gated by
 * _isMoveToBoardList, that ends by loading a board or game scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using DG.Tweening;
using MessageUI.FreeNcoin;
using NetworkService;
using NetworkService.SystemSubService;
using MessageShared;
using MessageUI.IngameNotification;
using CoreFramework;
using CoreFramework.SceneManager;
using FreeNcoinModel = Model.FreeNcoinModel;

public class FreeNcoinSceneController : BaseSceneControllerV2, IFreeNcoinInfo, IUpdateCurrentUserMoney
    , IVideoAdsInfo, ILobbyInfor, IIngameNotiInfo, IErrorNotification
{
    // cờ bật tắt loading scene
    public static bool IsShow = false;
    /// <summary>
    /// Handed to the tab scroll view as the starting tab, so it must be a valid index into the tabs
    /// the server returns.
    /// </summary>
    public static int FreeNcoinActiveIndex = 0;

    #region Serialize Field

    // animator để play animation đúng 1 lần vào scene
    public Animator _animator;
    // script nằm trong prefab riêng cho header tab
    public FreeNCoinTabScrollViewController _freeNcoinTabScrollView;

    // script nằm trong prefab riêng cho new daily reward
    public NewDailyRewardController _newDailyRewardController;
    // script nằm trong prefab riêng cho new user
    public NewUserController _newUserController;
    // script nằm trong prefab riêng cho daily quest
    public DailyQuestController _dailyQuestController;
    // script nằm trong prefab riêng cho daily benefit
    public DailyBenefitController _dailyBenefitController;
    //  script nằm trong prefab riêng cho giftcode
    public GiftCodeController _giftCodeController;

    // text hiển thị số tiền user
    public Text _userMoney;

    #endregion

    #region Private Field

    // canvasgroup ko dùng public khi controller script ko gắn cùng gameObject này
    private CanvasGroup _newDailyRewardCanvasGroup;
    private CanvasGroup _newUserCanvasGroup;
    private CanvasGroup _dailyQuestCanvasGroup;
    private CanvasGroup _dailyBenefitCanvasGroup;
    private CanvasGroup _giftCodeCanvasGroup;

    private bool _isMoveToBoardList;
    private int _gameId;

    /// <summary>
    /// Shown while a tab's detail is requested and hidden again by each panel callback.
    /// </summary>
    public GameObject _loadingLayer;

    #endregion

    /// <summary>
    /// IsShow is set before the load starts, so a second call made while the scene is loading
    /// returns at once.
    /// </summary>
    public static void Show()
    {
        if (IsShow) return;
        IsShow = true;
        
        GameSceneManager.Instance.LoadScene("FreeNCoinSceneAdd", true);
    }

    /// <summary>
    /// The gift code panel needs no server data and is shown at once. Other types send a detail
    /// request and broadcast EVListNcoinDetail, which shows the loading layer until the matching
    /// data callback hides it.
    /// </summary>
    public void GetFreeNcoinDetail(FreeNcoinModel.FreeNcoinTypeEx _freeNCoinTabType)
    {
        if (_freeNCoinTabType == FreeNcoinModel.FreeNcoinTypeEx.GIFT_CODE)
        {
            OnGetGiftCodeData();
        }
        else
        {
            FreeNcoinService.GetFreeNcoinDetail(_freeNCoinTabType);
            Messenger.Broadcast("EVListNcoinDetail");
        }
    }
    #region MonoBehaviour func

    private void Start()
    {   
        // Paired with EndListenMessage in OnDestroy, as are the three Messenger listeners below.
        StartListenMessage();

        Messenger.AddListener("EVListNcoinDetail", OnGetListFreeNcoinDetail);
        Messenger.AddListener<FreeNcoinModel.FreeNcoinTypeEx>("EventDeactiveFreeNcoinTab", OnDeActiveFreeNcoinTab);
        Messenger.AddListener<int>("EventFreeNcoinToBoardList", OnFreeNcoinToBoardList);

        // The panel controllers sit on their own prefab objects, so their canvas groups are
        // fetched here, before any data callback can use them.
        _newDailyRewardCanvasGroup = _newDailyRewardController.GetComponent<CanvasGroup>();
        _newUserCanvasGroup = _newUserController.GetComponent<CanvasGroup>();
        _dailyQuestCanvasGroup = _dailyQuestController.GetComponent<CanvasGroup>();
        _dailyBenefitCanvasGroup = _dailyBenefitController.GetComponent<CanvasGroup>();
        _giftCodeCanvasGroup = _giftCodeController.GetComponent<CanvasGroup>();

        // The reply arrives later through OnGetTabData, which dismisses the loading indicator
        // shown below.
        FreeNcoinService.GetFreeNcoinTabs();
        OnUpdateCurrentUserMoney(CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.Money);

        LoadingIndicator.Show();

        // Also set here so that the flag holds even when the scene is entered without going
        // through Show.
        IsShow = true;
    }

    private void OnDestroy()
    {
        EndListenMessage();

        Messenger.RemoveListener("EVListNcoinDetail", OnGetListFreeNcoinDetail);
        Messenger.RemoveListener<FreeNcoinModel.FreeNcoinTypeEx>("EventDeactiveFreeNcoinTab", OnDeActiveFreeNcoinTab);
        Messenger.RemoveListener<int>("EventFreeNcoinToBoardList", OnFreeNcoinToBoardList);

        // Clearing the flag lets Show load the scene again later.
        IsShow = false;

        CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.UpdateNotification();
    }

    #endregion

    #region private function

    /// <summary>
    /// First step of the board-list chain: the game list reply triggers OnGetGameList, which sets
    /// the stored game type.
    /// </summary>
    private void OnFreeNcoinToBoardList(int gameId)
    {
        _gameId = gameId;
        _isMoveToBoardList = true;

        LoadingIndicator.Show();

        IngameService.GetListGame();
    }

    /// <summary>
    /// Only shows the loading layer; the detail itself arrives through the panel callbacks below,
    /// and each of them hides the layer again.
    /// </summary>
    private void OnGetListFreeNcoinDetail()
    {
        _loadingLayer.SetActive(true);
    }

    /// <summary>
    /// Fades the left tab's panel out over 0.25 s and disables it only once the fade completes. A
    /// type without a branch here is ignored.
    /// </summary>
    private void OnDeActiveFreeNcoinTab(FreeNcoinModel.FreeNcoinTypeEx freeNcoinTypeEx)
    {
        if (freeNcoinTypeEx == FreeNcoinModel.FreeNcoinTypeEx.FREE_DAILY_REWARD)
        {
            _newDailyRewardCanvasGroup.DOFade(0f, 0.25f).OnComplete(() =>
            {
                _newDailyRewardCanvasGroup.gameObject.SetActive(false);

            });
        }
        else if (freeNcoinTypeEx == FreeNcoinModel.FreeNcoinTypeEx.FREE_NEW_USER)
        {
            _newUserCanvasGroup.DOFade(0f, 0.25f).OnComplete(() =>
            {
                _newUserCanvasGroup.gameObject.SetActive(false);

            });
        }
        else if (freeNcoinTypeEx == FreeNcoinModel.FreeNcoinTypeEx.FREE_BENEFIT)
        {
            _dailyBenefitCanvasGroup.DOFade(0f, 0.25f).OnComplete(() =>
            {
                _dailyBenefitCanvasGroup.gameObject.SetActive(false);
            });
        }
        else if (freeNcoinTypeEx == FreeNcoinModel.FreeNcoinTypeEx.FREE_DAILY_QUEST)
        {
            _dailyQuestCanvasGroup.DOFade(0f, 0.25f).OnComplete(() =>
            {
                _dailyQuestCanvasGroup.gameObject.SetActive(false);

            });
        }
        else if (freeNcoinTypeEx == FreeNcoinModel.FreeNcoinTypeEx.GIFT_CODE)
        {
            _giftCodeCanvasGroup.DOFade(0f, 0.25f).OnComplete(() =>
            {
                _giftCodeCanvasGroup.gameObject.SetActive(false);

            });
        }
    }
    #endregion

    #region implement muliple interface

        #region IIngameNotiInfo

        public void OnUpdateIngameNotification()
        {
            _freeNcoinTabScrollView.UpdateIngameNotification();
        }

        #endregion

    #endregion

    #region IFreeNcoinInfo

    public void OnUpdateCurrentUserMoney(long userMoney)
    {
        _userMoney.text = Converter.ConverMoneyToString(userMoney);
    }

    /// <summary>
    /// Also dismisses the loading indicator that Start showed.
    /// </summary>
    public void OnGetTabData(List<FreeNcoinModel.FreeNcoinTabModel> tabItems)
    {
        _freeNcoinTabScrollView.SetScrollViewContent(this, tabItems, FreeNcoinActiveIndex);
        LoadingIndicator.Dismiss();
    }

    public void OnGetListItemData(FreeNcoinModel.FreeNcoinTypeEx type, FreeNcoinModel.FreeNcoinBaseModel data)
    {
        
    }

    public void OnGetOtherItemData(FreeNcoinModel.FreeNcoinTypeEx type, FreeNcoinModel.FreeNcoinListItem data)
    {
        // Every panel callback follows this order. It kills running tweens on its own canvas group
        // so that a pending fade-out cannot complete and disable the panel. It then hides the
        // other panels, enables and fills its own, fades it in from 0 and hides the loading layer.
        DOTween.Kill(_dailyQuestCanvasGroup);
        _newDailyRewardController.gameObject.SetActive(false);
        _newUserController.gameObject.SetActive(false);
        _dailyBenefitCanvasGroup.gameObject.SetActive(false);
        _giftCodeCanvasGroup.gameObject.SetActive(false);

        _dailyQuestController.gameObject.SetActive(true);
        _dailyQuestController.SetDailyQuestContent(type, data);
        _dailyQuestCanvasGroup.DOFade(1f, 0.5f).ChangeStartValue(0f);

        _loadingLayer.SetActive(false);
    }

    public void OnGetNewDailyRewardData(FreeNcoinModel.FreeNcoinNewDailyReward data)
    {
        // Unlike the quest and benefit callbacks, this one and the new-user callback also dismiss
        // the loading indicator.
        LoadingIndicator.Dismiss();

        DOTween.Kill(_newDailyRewardCanvasGroup);
        _newUserController.gameObject.SetActive(false);
        _dailyQuestCanvasGroup.gameObject.SetActive(false);
        _dailyBenefitCanvasGroup.gameObject.SetActive(false);
        _giftCodeCanvasGroup.gameObject.SetActive(false);

        _newDailyRewardController.gameObject.SetActive(true);
        _newDailyRewardController.SetDailyRewardContent(data);
        _newDailyRewardCanvasGroup.DOFade(1f, 0.5f).ChangeStartValue(0f);

        _loadingLayer.SetActive(false);
    }

    public void OnGetNewUserRewardData(FreeNcoinModel.FreeNcoinNewUserReward data)
    {
        LoadingIndicator.Dismiss();

        DOTween.Kill(_newUserCanvasGroup);

        _newDailyRewardController.gameObject.SetActive(false);
        _dailyQuestCanvasGroup.gameObject.SetActive(false);
        _dailyBenefitCanvasGroup.gameObject.SetActive(false);
        _giftCodeCanvasGroup.gameObject.SetActive(false);
        _newUserController.gameObject.SetActive(true);
        _newUserController.SetNewUserContent(data);
        _newUserCanvasGroup.DOFade(1f, 0.5f).ChangeStartValue(0f);

        _loadingLayer.SetActive(false);
    }

    public void OnGetBenefitData(FreeNcoinModel.FreeNcoinListBenefit benefits)
    {
        DOTween.Kill(_dailyBenefitCanvasGroup);
        _newDailyRewardController.gameObject.SetActive(false);
        _newUserController.gameObject.SetActive(false);
        _dailyQuestCanvasGroup.gameObject.SetActive(false);
        _giftCodeCanvasGroup.gameObject.SetActive(false);

        _dailyBenefitController.gameObject.SetActive(true);
        _dailyBenefitController.SetDailyBenefitContent(benefits);
        _dailyBenefitCanvasGroup.DOFade(1f, 0.5f).ChangeStartValue(0f);

        _loadingLayer.SetActive(false);
    }

    public void OnGetGiftCodeData()
    {
        // Gift code has no data to fill; the panel is only enabled and faded in.
        DOTween.Kill(_giftCodeCanvasGroup);
        _newDailyRewardController.gameObject.SetActive(false);
        _newUserController.gameObject.SetActive(false);
        _dailyQuestCanvasGroup.gameObject.SetActive(false);
        _dailyBenefitController.gameObject.SetActive(false);

        _giftCodeCanvasGroup.gameObject.SetActive(true);
        _giftCodeCanvasGroup.DOFade(1f, 0.5f).ChangeStartValue(0f);

        _loadingLayer.SetActive(false);
    }

    #endregion

    #region IVideoAdsInfo

    /// <summary>
    /// The answer to the video check: plays the ad when the server allows one and reports a
    /// finished one with the token; otherwise shows the server's message.
    /// </summary>
    public void OnVideoInfo(bool canWatch, string message, string token)
    {
        LoadingIndicator.Dismiss();
        // The benefit panel's video button follows canWatch even when no ad ends up being shown.
        _dailyBenefitController.SetItemButtonStatus(FreeNcoinModel.ActionStatusTypeEx.VIEW_VIDEO, canWatch);
        // If the server allows a video but no ad is ready, control falls through to the message
        // branch.
        if (canWatch && Advertisement.IsReady())
        {
            Advertisement.Show("rewardedVideo", new ShowOptions
            {
                resultCallback = result =>
                {
                    // Only a finished view reports the token; skipped or failed views send
                    // nothing.
                    if (result == ShowResult.Finished) SystemService.WatchVideo(token);
                }
            });
        }
        else if (!string.IsNullOrEmpty(message))
        {
            Dialog.ShowDialogOk("THÔNG BÁO", message, null, "Đồng ý");
        }
    }

    #endregion

    #region ILobbyInfor

    /// <summary>
    /// Third step: asks for rooms of the game id reported in this callback, not the stored _gameId.
    /// </summary>
    public void OnSetGameType(bool isSuccess, bool isInvited, int gameId)
    {
        if(_isMoveToBoardList)
        {
            IngameService.GetRoomListV2(gameId);
        }
    }

    public void OnGetGameList(GameList list)
    {
        if(_isMoveToBoardList)
        {
            // Second step: sets the game type from the id stored by OnFreeNcoinToBoardList.
            IngameService.SetGameType(_gameId);
        }
    }

    public void OnGetChannelList(ChannelList list)
    {
        if(_isMoveToBoardList)
        {
            GameSceneManager.Instance.LoadScene("BoardListScene");
        }
    }

    public void OnGetRoomList(RoomList list)
    {
        
    }

    /// <summary>
    /// Fourth step: asks the server to place the user in a room, answered through OnJoinRoom.
    /// </summary>
    public void OnGetRoomListV2(RoomListV2 list, RoomSortType sortType)
    {
        if(_isMoveToBoardList)
        {
            IngameService.PlayNow();
        }
    }

    public void OnJoinRoom(bool isSuccess, string content, bool isDealerTable)
    {
        if(!_isMoveToBoardList) return;

        if(isSuccess)
        {
            if(!isDealerTable)
            {
                // Regular tables look up the scene by the lobby's current game id.
                LoadScene(GeneralFactory.GetGameSceneById(CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId) ,true);
            }
            else
            {
                // Dealer tables look up the scene by the game id times 100; for example, game 5
                // resolves scene id 500.
                LoadScene(GeneralFactory.GetGameSceneById(CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.ListGameData.CurrentGameId * 100), true);
            }
        }
        else
        {
            // Clearing the flag makes later lobby callbacks do nothing until a new board-list
            // request is made.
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

    public override void OnBackButtonPressed()
    {
        // The back action runs only when the base class allows it, and the hide animation plays
        // before leaving.
        if (IsBackable())
            StartCoroutine(_LoadPreviousScene());
    }

    protected override void OutTransitionScene()
    {
        _animator.Play("FreeNcoinSceneHide");
    }

    IEnumerator _LoadPreviousScene()
    {
        OutTransitionScene();

        // Gives the hide animation 0.33 s to play before the base class leaves the scene.
        yield return new WaitForSeconds(0.33f);

        base.OnBackButtonPressed();
    }

    #region IErrorNotification implements

    public virtual void OnNotifyError(string content)
    {
        LoadingIndicator.Dismiss();

        Dialog.ShowDialogOk("THÔNG BÁO", content, null, "Đồng ý");
    }

    public void OnLoginNotifyError(string content, bool isAskedToReconnect)
    {
        
    }

    #endregion

}
