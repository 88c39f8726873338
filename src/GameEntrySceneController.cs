/*
 * Controls the game entry scene. Start resets the board tab, registers for the shop-close event
 * and scene messages, plays the in-transition and then sends the start-up requests one frame
 * apart. Responses fill the banner and game list, and successful channel or game-type responses
 * move on to the board list scene. Each button starts a coroutine that plays the out-transition
 * (fading the banner and game groups and collapsing the menu) and, after mOutTransitionTime, loads
 * or shows the target scene. The shop path also hides mMain; the shop-close event shows it again,
 * restores the groups and fetches the game list again.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameEntrySceneController : BaseSceneControllerV2, MessageUI.GameEntry.IGameEntryInfo {
    /// <summary>
    /// Seconds for the out fades; every load coroutine waits this long before switching, so
    /// changing it changes both.
    /// </summary>
    private float mOutTransitionTime = 0.15f;
    public GameEntryBannerController mBannerController;
    public GameEntryGameListController mGameListController;
    public GameEntryMenuController mMenuController;
    public CanvasGroup mGroupTop;
    public CanvasGroup mGroupBanner;
    public CanvasGroup mGroupGame;
    public GameObject mMain;
    public Transform mSettingImage;

    void Start() {
        // The board list tab index is reset to 0 whenever this scene starts.
        BoardListTabController.CurrentTabActiveIndex = 0;

        Init();
        // Paired with the RemoveListener call in OnDestroy.
        Messenger.AddListener("OnShopSceneClose", _OnShopSceneClose);
        StartListenMessage();

        InTransitionScene();

        StartCoroutine(_RequestData());
    }

    void OnDestroy() {
        Messenger.RemoveListener("OnShopSceneClose", _OnShopSceneClose);
        EndListenMessage();
    }

    #region scene transition
    public override void OnBackButtonPressed() {
        // The quit dialog appears only when IsBackable returns true.
        if (IsBackable()) {
            Dialog.ShowDialogQuit();
        }
    }

    protected override void InTransitionScene() {
        // Undoes the shrink and spin that _LoadSettingScene gives the settings image.
        mSettingImage.localScale = Vector3.one;
        mSettingImage.localEulerAngles = Vector3.zero;

        // Fades only the top group, from 0.5 to 1 over 0.3 s; the banner and game groups are not
        // faded back here, which is why _OnShopSceneClose sets them to 1 itself.
        mGroupTop.DOFade(1f, .3f).ChangeStartValue(0.5f);
        mMenuController.Active();
    }

    protected override void OutTransitionScene() {
        mGroupBanner.DOFade(0f, mOutTransitionTime);
        mGroupGame.DOFade(0f, mOutTransitionTime);
        mMenuController.DeActive();
    }
    #endregion

    #region Message handler
    public void OnReconnected() {
        // After a reconnect, both the game list and the banner links are fetched again through the
        // same callbacks used at start.
        CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.GetGameListAsync(OnGetGameListResponse, OnWebBannerLinkResponse);
    }

    public void OnGetGameListResponse(GameList list) {
        List<IconGameModel> listIconGame = new List<IconGameModel>();
        foreach (BasicItemGameInfor gameInfo in list) {
            // Entries whose model comes back null are skipped, so 10 games with 2 null models give
            // 8 icons.
            IconGameModel model = IconGameModel.CreateModelWithId(gameInfo.GameId, gameInfo.IsJackpot);
            if (model != null) {
                listIconGame.Add(model);
            }
        }
        mGameListController.SetData(listIconGame);
        // The indicator is dismissed as soon as the icons are handed over; they then pop in over
        // the following frames.
        LoadingIndicator.Dismiss();
    }

    public void OnChannelListLoaded() {
        // Ignored while the invite-friend or free-coin screen is open, so the board list does not
        // load over them.
        if (InviteFriendManager.IsActive || FreeNcoinSceneController.IsShow)
            return;

        StartCoroutine(_LoadBoardListScene());
    }

    public void OnSetGameTypeResponse(bool isSuccess, bool isInvited, int gameId) {
        if (InviteFriendManager.IsActive || FreeNcoinSceneController.IsShow)
            return;

        if (isSuccess) {
            StartCoroutine(_LoadBoardListScene());
        } else {
            // On failure only the loading indicator is dismissed and the scene stays as it is.
            LoadingIndicator.Dismiss();
        }
    }

    public void OnWebBannerLinkResponse(MessageModel.SystemModel.MsgWebBannerLink msg) {
        mBannerController.SetData(msg.Links.ToArray(), msg.AutoChangeTime);
    }
    #endregion

    #region button action handler

    public void OnShopClick() {
        StartCoroutine(_LoadShopScene());
    }

    public void OnSettingClick() {
        StartCoroutine(_LoadSettingScene());
    }

    public void OnEventClick() {
        StartCoroutine(_LoadEventScene());
    }

    public void OnProfileClick() {
        StartCoroutine(_LoadProfileScene());
    }

    public void OnMailBoxClick() {
        StartCoroutine(_LoadMailBoxScene());
    }

    public void OnRankingClick() {
        StartCoroutine(_LoadRankingScene());
    }

    public void OnFriendClick() {
        StartCoroutine(_LoadFriendScene());
    }

    public void OnFreeNcoinClick() {
        StartCoroutine(_LoadFreeNCoinScene());
    }

    #endregion

    private void _OnShopSceneClose() {
        InTransitionScene();
        mMain.SetActive(true);

        // A duration of 0 restores full opacity at once, undoing the out-transition fades.
        mGroupBanner.DOFade(1f, 0f);
        mGroupGame.DOFade(1f, 0f);

        CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.GetGameListAsync(OnGetGameListResponse, OnWebBannerLinkResponse);
    }

    /// <summary>
    /// The requests go out one per frame in this order: game list and banners, jackpot info,
    /// notifications (only if not loaded yet), then the last purchase transaction.
    /// </summary>
    private IEnumerator _RequestData() {
        CoreFramework.Singleton.DefaultInstance<LobbyController>.Default.GetGameListAsync(OnGetGameListResponse, OnWebBannerLinkResponse);
        yield return null;

        NetworkService.SystemSubService.JackpotService.GetJackpotInfo();
        yield return null;

        if (!CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.IsDataLoaded) {
            NetworkService.SystemService.GetIngameNotification();
        }
        yield return null;

        CoreFramework.Singleton.DefaultInstance<InappPurchaser>.Default.ProcessLastTransaction();
    }

    #region load new scene helpers

    private IEnumerator _LoadShopScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        // Hidden before the shop loads; _OnShopSceneClose turns it back on.
        mMain.SetActive(false);
        LoadScene("ShopSceneAddV3", true, false);
    }

    private IEnumerator _LoadSettingScene() {
        Sequence seq = DOTween.Sequence();
        // The image shrinks to 0.8 and turns to -480 degrees over 0.3 s, twice the 0.15 s wait
        // below, so the spin is still running when the settings view opens.
        seq.Append(mSettingImage.DOScale(Vector3.one * 0.8f, mOutTransitionTime * 2));
        seq.Join(mSettingImage.DOLocalRotate(new Vector3(0, 0, -480), mOutTransitionTime * 2, RotateMode.Fast));
        seq.Play();
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        SettingSceneController.Show();
    }

    private IEnumerator _LoadEventScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        LoadScene("EventSceneV2", true, false);
    }

    private IEnumerator _LoadBoardListScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        LoadScene("BoardListScene", true, false);
    }

    private IEnumerator _LoadProfileScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        ProfileSceneController.Show();
    }

    private IEnumerator _LoadMailBoxScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        MailBoxSceneController.Show(Model.MailBoxModel.MailBoxType.MAIL_GIFT);
    }

    private IEnumerator _LoadRankingScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        RankingSceneController.Show();
    }

    private IEnumerator _LoadFriendScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        FriendZoneSceneController.Show();
    }

    private IEnumerator _LoadFreeNCoinScene() {
        OutTransitionScene();

        yield return new WaitForSeconds(mOutTransitionTime);

        FreeNcoinSceneController.Show();
    }
    #endregion
}
