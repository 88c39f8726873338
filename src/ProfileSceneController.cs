/*
 * Runs the profile scene: a header with avatar, name and money, three tab panels shown or hidden
 * by EventProfileChangeTab, and slide-and-fade transitions in and out. Start initialises the base,
 * begins message listening, subscribes to tab events and requests the achievement list. It then
 * caches the panel controllers, fills the content and plays the entry transition. Network replies
 * come back through the money and achievement callbacks, which update the money text and hand the
 * achievements to the achievement panel.
 */
using CoreFramework;
using DG.Tweening;
using MessageShared;
using UnityEngine;
using UnityEngine.UI;
using CoreFramework.SceneManager;

public class ProfileSceneController : BaseSceneControllerV2, IUpdateCurrentUserMoney, IGetAchievementGame
{
    [SerializeField] Image _titleImage;
    [SerializeField] CanvasGroup _userInfoCanvasGroup;
    [SerializeField] CanvasGroup _userAchieveCanvasGroup;
    [SerializeField] CanvasGroup _userTransfMoneyCanvasGroup;

    [SerializeField] AvatarView _userAvatarView;
    [SerializeField] Text _userName;
    [SerializeField] Text _userNcoin;

    [SerializeField] CanvasGroup _contentCanvasGroup;
    [SerializeField] RectTransform _rightPanelRectTransform;
    [SerializeField] RectTransform _leftPanelRectTransform;

    private UserInfoPanelController _userInfoController;
    private UserAchievementController _userAchievementController;
    private UserTransfMoneyController _userTransfMoneyController;

    public static void Show()
    {
        GameSceneManager.Instance.LoadScene("ProfileScene", true, false);
    }

    void Start()
    {
        base.Init();
        StartListenMessage();

        Messenger.AddListener<UserTabItemController.ProfileTabItemType, bool>("EventProfileChangeTab", OnChangeTabEventHandler);
        NetworkService.ProfileService.GetListAchievement();

        // These lookups must come before SetProfileContent, which calls _userInfoController.
        _userInfoController = _userInfoCanvasGroup.GetComponent<UserInfoPanelController>();
        _userAchievementController = _userAchieveCanvasGroup.GetComponent<UserAchievementController>();
        _userTransfMoneyController = _userTransfMoneyCanvasGroup.GetComponent<UserTransfMoneyController>();

        SetProfileContent();
        
        InTransitionScene();
    }


    void OnDestroy()
    {
        EndListenMessage();
        Messenger.RemoveListener<UserTabItemController.ProfileTabItemType, bool>("EventProfileChangeTab", OnChangeTabEventHandler);
    }

    protected override void InTransitionScene()
    {
        
        // ChangeStartValue(0) makes the fade start from transparent whatever the current alpha is.
        _contentCanvasGroup.DOFade(1f, 0.25f).ChangeStartValue(0f);
        
        // Each panel is moved 100 units outward (right panel +x, left panel -x) and then tweened
        // back to its saved position. For example, a right panel at x=0 slides from 100 to 0 over
        // 0.35s.
        var rightAnchoredPosition = _rightPanelRectTransform.anchoredPosition;
        _rightPanelRectTransform.anchoredPosition = new Vector2(rightAnchoredPosition.x + 100f,rightAnchoredPosition.y);
        
        var leftAnchoredPosition = _leftPanelRectTransform.anchoredPosition;
        _leftPanelRectTransform.anchoredPosition = new Vector2(leftAnchoredPosition.x - 100f, leftAnchoredPosition.y);
        
        _rightPanelRectTransform.DOAnchorPos(rightAnchoredPosition,0.35f);
        _leftPanelRectTransform.DOAnchorPos(leftAnchoredPosition,0.35f);
    }

    protected override void OutTransitionScene()
    {
        _contentCanvasGroup.DOFade(0f, 0.2f).ChangeStartValue(1f);
        
        // Mirrors the entry: each panel slides 100 units outward from wherever it is now, over
        // 0.2s.
        var newPositionX = _rightPanelRectTransform.anchoredPosition.x + 100f;
        var tweenPosX = new Vector2(newPositionX,_rightPanelRectTransform.anchoredPosition.y);
        
        var leftAnchorPositionX = _leftPanelRectTransform.anchoredPosition.x - 100f;
        var leftPosTween = new Vector2(leftAnchorPositionX, _leftPanelRectTransform.anchoredPosition.y);
        
        _rightPanelRectTransform.DOAnchorPos(tweenPosX,0.2f);
        _leftPanelRectTransform.DOAnchorPos(leftPosTween,0.2f);
    }

    void OnChangeTabEventHandler(UserTabItemController.ProfileTabItemType tabType, bool isActive)
    {
        var cvGroup = GetUserProfilePanel(tabType);

        if (cvGroup == null)
            return;

        // Killing first stops a pending fade-out's OnComplete from deactivating a panel that is
        // being shown again.
        cvGroup.DOKill();
        if (isActive)
        {
            // Each activated tab sets its own title sprite and resizes the image to that sprite's
            // native size.
            _titleImage.sprite = ProfileFactory.GetTitleProfileTab(tabType);
            _titleImage.SetNativeSize();
            cvGroup.gameObject.SetActive(true);
            cvGroup.DOFade(1f, 0.25f);

            if (tabType == UserTabItemController.ProfileTabItemType.UserAchievement)
            {
                // The achievement panel is filled only when its tab turns active. Its own _isInit
                // guard stops it from rebuilding after the first non-empty fill.
                _userAchievementController.SetContent();
            }
        }
        else
        {
            cvGroup.DOFade(0f, 0.25f).OnComplete(
                () =>
                {
                    cvGroup.gameObject.SetActive(false);
                    
                });
        }
    }

    /// <summary>
    /// Maps a tab to its panel and gives null for any other value, which the handler ignores. The
    /// transfer case also clears that form, whether the tab is being activated or deactivated.
    /// </summary>
    CanvasGroup GetUserProfilePanel(UserTabItemController.ProfileTabItemType tabType)
    {
        switch (tabType)
        {
            case UserTabItemController.ProfileTabItemType.UserInfo:
                return _userInfoCanvasGroup;
            case UserTabItemController.ProfileTabItemType.UserAchievement:
                return _userAchieveCanvasGroup;
            case UserTabItemController.ProfileTabItemType.UserTransferMoney:
                _userTransfMoneyController.ClearForm();
                return _userTransfMoneyCanvasGroup;
        }
        return null;
    }

    void SetProfileContent()
    {
        _userAvatarView.UpdateAvatar(ProfileController.Default.Profile.Avatar,false);
        _userName.text = ProfileController.Default.Profile.FullDisplayName;
        _userNcoin.text = Converter.ConverMoneyToString(ProfileController.Default.Profile.Money);
        
        _userInfoController.SetContent();
    }

    public override void OnBackButtonPressed()
    {
        OutTransitionScene();
        base.OnBackButtonPressed();
    }

    #region IUpdateCurrentUserMoney Members

    public void OnUpdateCurrentUserMoney(long userMoney)
    {
        _userNcoin.text = Converter.ConverMoneyToString(userMoney);
    }

    #endregion

    #region IGetAchievementGame Members

    public void OnGetAchievementGame(AchievementListInfo listAchievement)
    {
        // Only stores the list; the panel builds its view later, when the achievement tab is
        // activated.
        _userAchievementController.ListAchievement = listAchievement;
    }

    #endregion
}
