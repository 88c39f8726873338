/*
 * Runs the login scene. On start it sets up the buttons, version label and card zoom animation,
 * connects to the server and logs any pending logout event. A login goes from a platform button
 * through social initialize, social login and profile fetch, and then to a server login. Each
 * social failure dismisses the loading indicator and shows a dialog. When the connection succeeds,
 * a saved platform and user id start an automatic login. After a server login, a user without a
 * display name gets the new-user dialog; everyone else is sent to GameEntryScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Firebase.Analytics;
using NativeUtilities;
using NativeUtilities.SocialNative;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class LoginSceneViewController : BaseSceneControllerV2, MessageUI.MainMenu.IMenuInfo
{
    public GameObject _splashScreen;
    public Text _version;

    public Button _buttonFacebook;
    public Button _buttonGooglePlus;
    public Button _buttonGameCenter;

    // cho card chạy effect phóng to thu nhỏ
    [SerializeField]
    private Transform _zoomEffectLayer;

    [SerializeField]
    private float _zoomEffectTime;

    /// <summary>
    /// DEBUG LOGIN
    /// </summary>
    public bool _isDebugLogin = false;

    /// <summary>
    /// SECTION: Login Service
    /// </summary>
    #region LOGIN SERVICE
    private static List<string> SOCIAL_LOGIN_PERMISSION =
                                    new List<string>() { "public_profile,email,user_friends" };

    private static string CLASS_NAME = "LoginSceneViewController";

    /// <summary>
    /// Static, so it stays false for the rest of the process. Only the first visit to this scene
    /// shows the splash screen through the connect callback.
    /// </summary>
    private static bool _isFirstTime = true;

    #endregion

    #region UNITY SCRIPT

    void Awake()
    {
        // Keeps the screen awake while this scene and later ones run.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    /// <summary>
    /// Shows the splash screen and hides it only from the connect callback. If there is no
    /// SceneNetworkController, the splash screen stays up.
    /// </summary>
    IEnumerator DelayInt()
    {
        _splashScreen.SetActive(true);
        SceneNetworkController network = this.GetComponent<SceneNetworkController>();
        if (network != null)
        {
            network.Connect(() =>
            {
                _splashScreen.SetActive(false);
            });
        }
        yield return null;
    }

    // Use this for initialization
    void Start()
    {
        // Clears the asset cache each time this scene starts.
        Caching.CleanCache();
        Application.targetFrameRate = 60;
        Init();

        InitAllButton();

        _version.text = "v" + InGameSetting.AppVersion;

        StartListenMessage();

        if (_isFirstTime)
        {
            _isFirstTime = false;
            StartCoroutine(DelayInt());
        }
        else
        {
            // On later visits the splash screen is hidden at once, and the connect is started with
            // no callback.
            _splashScreen.SetActive(false);
            SceneNetworkController network = this.GetComponent<SceneNetworkController>();
            if (network != null)
            {
                network.Connect(null);
            }
        }

        ShowCardAnim();

        Input.multiTouchEnabled = false;


        // A logout platform left by an earlier scene is logged once as an analytics event and then
        // cleared to NONE, so the event is not logged again on the next start.
        if (SocialManager.Instance._logoutPlatform != SOCIAL_PLATFORM.NONE)
        {
            if (SocialManager.Instance._logoutPlatform == SOCIAL_PLATFORM.FACEBOOK)
            {
                FirebaseAnalytics.LogEvent("logout_facebook_success");
            }
            else if (SocialManager.Instance._logoutPlatform == SOCIAL_PLATFORM.GAMECENTER)
            {
                FirebaseAnalytics.LogEvent("logout_gamecenter_success");
            }
            else if (SocialManager.Instance._logoutPlatform == SOCIAL_PLATFORM.GOOGLE)
            {
                FirebaseAnalytics.LogEvent("logout_google_success");
            }
            else if (SocialManager.Instance._logoutPlatform == SOCIAL_PLATFORM.GUEST)
            {
                FirebaseAnalytics.LogEvent("logout_guest_success");
            }

            SocialManager.Instance._logoutPlatform = SOCIAL_PLATFORM.NONE;
        }
    }

    void OnDestroy()
    {
        EndListenMessage();
    }

    public void ShowCardAnim()
    {
        // Kills tweens still running on the layer so repeated calls do not stack scale tweens.
        DOTween.Kill(_zoomEffectLayer);

        // The layer shrinks to half size in 0.5 s, then grows back to full size over
        // _zoomEffectTime while its CanvasGroup fades in. The layer needs a CanvasGroup for that.
        _zoomEffectLayer.DOScale(Vector3.one * 0.5f, 0.5f).OnComplete(
            () =>
            {
                _zoomEffectLayer.DOScale(Vector3.one, _zoomEffectTime);
                _zoomEffectLayer.GetComponent<CanvasGroup>().DOFade(1f, _zoomEffectTime);
            }
        );
    }

    private void InitAllButton()
    {
        // Facebook and Google buttons are shown; the Game Center button is hidden.
        SetButtonVisible(true, false, true);
    }

    private void SetButtonVisible(bool isFacebookBtnShow, bool isGameCenterBtnShow, bool isGooglePlusBtnShow)
    {
        _buttonFacebook.gameObject.SetActive(isFacebookBtnShow);
        _buttonGooglePlus.gameObject.SetActive(isGooglePlusBtnShow);
        _buttonGameCenter.gameObject.SetActive(isGameCenterBtnShow);
    }

    #endregion

    #region BRIDGE

    public void OnFacebookButtonClick()
    {
        InitSocial(SOCIAL_PLATFORM.FACEBOOK);
    }

    public void OnGameCenterButtonClick()
    {
        InitSocial(SOCIAL_PLATFORM.GAMECENTER);
    }

    public void OnGooglePlusButtonClick()
    {
        InitSocial(SOCIAL_PLATFORM.GOOGLE);
    }

    public void OnPlayAsGuestButtonClick()
    {
        InitSocial(SOCIAL_PLATFORM.GUEST);
    }

    void InitSocial(SOCIAL_PLATFORM social)
    {
        // The chosen platform is saved before the login starts, and the saved user id is cleared.
        // A login that does not reach OnUserLoginSuccess then leaves no user id for the automatic
        // login in OnConnectSuccess.
        PlayerPrefs.SetInt("KLastPlayedPlatform", (int)social);
        PlayerPrefs.SetString("KLastUserID", string.Empty);
        PlayerPrefs.Save();
        // This starts the chain OnInitCallback, OnLoginCallback, OnGetUserCallback, ending at the
        // server login.
        SocialManager.Instance.Initialize(social, OnInitCallback);
    }

    /// <summary>
    /// The permission list holds one comma-joined string, which is passed as it stands.
    /// </summary>
    void OnInitCallback(ISocialResult result)
    {
        if (result.IsSuccess)
        {
            SocialManager.Instance.Login(SOCIAL_LOGIN_PERMISSION, OnLoginCallback);
        }
        else
        {
            LoadingIndicator.Dismiss();
            Dialog.ShowDialogOk("THÔNG BÁO", result.Message, null, "Đồng ý", null);
        }
        
    }

    void OnLoginCallback(ISocialResult result)
    {
        if (result.IsSuccess)
        {
            SocialManager.Instance.GetUserInfo(OnGetUserCallback);            
        }
        else
        {
            LoadingIndicator.Dismiss();
            // A cancelled login dismisses the loading indicator without a dialog. Other failures
            // show the platform's message.
            if (!result.IsCancelled)
            {
                Dialog.ShowDialogOk("THÔNG BÁO", result.Message, null, "Đồng ý", null);
            }
        }
    }

    void OnGetUserCallback(ISocialGetUserProfileResult result)
    {
        string log = SocialManager.Instance.GetCurrentSocialPlatform.ToString();
        if (result.IsSuccess)
        {
            // The server login happens only when the scene also has a SceneNetworkController.
            // Without one, the chain stops here.
            SceneNetworkController network = this.GetComponent<SceneNetworkController>();
            if (network != null)
            {
                network.LoginToServer();
            }
        }
        else
        {
            LoadingIndicator.Dismiss();
            Dialog.ShowDialogOk("THÔNG BÁO", result.Message, null, "Đồng ý", null);
        }
    }

    public void OnUserLoginSuccess()
    {
        UserProfile _profile = ProfileController.Default.Profile;
        // The server took the login: the next start logs this user in again by itself.
        PlayerPrefs.SetString("KLastUserID", SocialManager.Instance.UserProfile.UserId);
        // kiểm tra display name
        if (string.IsNullOrEmpty(_profile.DisplayName))
        {
            // An empty display name counts as a new registration. The loading indicator is
            // dismissed, since the scene stays here until the user picks a name.
            LoadingIndicator.Dismiss();
            Dialog.ShowDialogNewUser();

            switch (SocialManager.Instance.GetCurrentSocialPlatform)
            {
                case SOCIAL_PLATFORM.FACEBOOK:
                    FirebaseAnalytics.LogEvent("register_facebook_success");
                    break;
                case SOCIAL_PLATFORM.GAMECENTER:
                    FirebaseAnalytics.LogEvent("register_gamecenter_success");
                    break;
                case SOCIAL_PLATFORM.GOOGLE:
                    FirebaseAnalytics.LogEvent("register_google_success");
                    break;
                case SOCIAL_PLATFORM.GUEST:
                    FirebaseAnalytics.LogEvent("register_guest_success");
                    break;
            }
        }
        else
        {
            switch (SocialManager.Instance.GetCurrentSocialPlatform)
            {
                case SOCIAL_PLATFORM.FACEBOOK:
                    FirebaseAnalytics.LogEvent("login_facebook_success");
                    break;
                case SOCIAL_PLATFORM.GAMECENTER:
                    FirebaseAnalytics.LogEvent("login_gamecenter_success");
                    break;
                case SOCIAL_PLATFORM.GOOGLE:
                    FirebaseAnalytics.LogEvent("login_google_success");
                    break;
                case SOCIAL_PLATFORM.GUEST:
                    FirebaseAnalytics.LogEvent("login_guest_success");
                    break;
            }
            // The loading indicator stays up across the scene load to GameEntryScene.
            LoadingIndicator.Show(-1f);

            // đã có display name, chuyển qua scene GameEntryScene
            LoadScene("GameEntryScene");
        }

        
    }

    public void OnSupportBtnClick()
    {
        LoadScene("SupportSceneAdd");
    }

    public override void OnBackButtonPressed()
    {
        if (IsBackable())
        {
            // The quit dialog appears only when the base controller allows back handling.
            Dialog.ShowDialogQuit();
        }
    }

    #endregion

    #region Message System

    public void OnConnectSuccess()
    {
        // GetInt returns -1 when no platform was ever saved, and that skips the automatic login.
        int lastPlatform = PlayerPrefs.GetInt("KLastPlayedPlatform", -1); 
        var lastUserId = PlayerPrefs.GetString("KLastUserID", string.Empty);
        // Both a platform and a user id are needed. InitSocial clears the id, so only a login that
        // reached OnUserLoginSuccess leads to an automatic login.
        if (lastPlatform != -1 && !string.IsNullOrEmpty(lastUserId))
        {                   
            // mặc đinh login google
            if (lastPlatform == (int)SOCIAL_PLATFORM.GOOGLE)
            {
                // Google goes through the full social flow again, which clears and later saves the
                // user id anew.
                OnGooglePlusButtonClick();
            }
            else
            {
                SceneNetworkController network = this.GetComponent<SceneNetworkController>();
                if (network != null)
                {
                    // Other platforms skip the social SDK. The saved platform and user id are put
                    // back into SocialManager, and the server login starts directly.
                    SocialManager.Instance.InitPlatform((SOCIAL_PLATFORM)lastPlatform);
                    SocialManager.Instance.InitUserId(lastUserId);
                    network.LoginToServer();
                }
            }
        }
    }

    public void OnUpdateDisplayName(string name)
    {
        // Called once the new user has set a name. The dialog closes, and the scene moves on like
        // a normal login.
        Dialog.DismissDialogNewUser();

        LoadingIndicator.Show(-1f);
        LoadScene("GameEntryScene", false);
    }

    #endregion
}
