/*
 * Base scene controller that combines back-button gating with handlers for server-pushed events.
 * OnDisableScene blocks back and marks the scene as covered. OnActiveScene clears both flags,
 * picks a resolution mode and shows or hides the mini-game icon by current scene name.
 * OnBackButtonPressed asks the overridable IsBackable before showing the loading indicator and
 * returning to the last scene. The push handlers turn invites, toasts, dialogs, forced updates,
 * banners and event triggers into UI.
 */
using System;
using CoreFramework;
using CoreFramework.MessageEvent;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using MessageShared;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnitySceneManager = UnityEngine.SceneManagement.SceneManager;


public class BaseSceneControllerV2 : MonoMessageListener, IServerPushNotification, IInvitePlay, IMessageEventListener {

    private const string TAG = "BaseSceneControllerV2";

    protected bool _isSceneOverlapByOthers = false;
    protected bool _isDisableBackButtonHandle = false;
    private static Action<DialogTextV2> tx;


    #region Action
    protected void LoadScene(string sceneName, bool isNeedStackTrace = true, bool isIgnoreStackTrace = false)
    {
        GameSceneManager.Instance.LoadScene(sceneName, isNeedStackTrace, isIgnoreStackTrace);
    }

    protected void Back()
    {
        GameSceneManager.Instance.LoadLastScene();
    }

    protected void SetDisableBackButtonHandle(bool isDisable)
    {
        _isDisableBackButtonHandle = isDisable;
    }

    protected void SetOverlapScene(bool isOverlapped)
    {
        _isSceneOverlapByOthers = isOverlapped;
    }

    public void OnActiveScene()
    {
        // Reactivation clears both flags, so back works again once this scene is current.
        _isDisableBackButtonHandle = false;
        SetOverlapScene(false);
        // Only EventSceneV2 uses the standard resolution; every other scene uses the optimized
        // one.
        if (GameSceneManager.Instance.CurrentScene == "EventSceneV2")
        {
            Resolution.Standard();
        }
        else
        {
            Resolution.Optimize();
        }
        // JackpotSceneAdd hides the mini-game icon, LoginScene leaves it as it is, and any other
        // scene shows it.
        switch (GameSceneManager.Instance.CurrentScene)
        {
            case "JackpotSceneAdd":
                MiniGameView.Instance.HideMiniGameIcon();
                break;
            case "LoginScene":
                break;
            default :    
                MiniGameView.Instance.ShowMiniGameICon();
                break;

        }

        WebViewController.Instance.ShowForEventScene();
    }
    public void OnDisableScene()
    {
        // With both flags set, IsBackable returns false until OnActiveScene runs again.
        _isDisableBackButtonHandle = true;
        SetOverlapScene(true);
    }
    #endregion
    #region Callback
    public virtual void OnBackButtonPressed()
    {
        if (IsBackable())
        {
            LoadingIndicator.ShowNoIndicator(-1);
            Back();
        }
    }

    /// <summary>
    /// The default requires both flags to be false; overrides can add further conditions that
    /// OnBackButtonPressed then respects.
    /// </summary>
    public virtual bool IsBackable()
    {
        return !_isDisableBackButtonHandle && !_isSceneOverlapByOthers;
    }
    #endregion
    #region Methods
    /// <summary>
    /// This class never calls Init itself, so the EnableBackBtn and DisableBackBtn messages only
    /// take effect after a subclass calls it.
    /// </summary>
    protected virtual void Init()
    {
        Messenger.AddListener("EnableBackBtn", () =>
        {
            SetDisableBackButtonHandle(false);
        });
        Messenger.AddListener("DisableBackBtn", () =>
        {
            SetDisableBackButtonHandle(true);
        });
    }

    protected virtual void InTransitionScene()
    {

    }


    protected virtual void OutTransitionScene()
    {

    }
    #endregion

    #region ServerPushFunction
    /// <summary>
    /// Push mời chơi
    /// </summary>
    public void OnInvite(int gameId, int channelId, int channelLevel, int roomId, int roomMoney, string inviterName, string password = "")
    {
        // Invites are dropped while the lobby blocks them or while the login scene is active.
        if (DefaultInstance<LobbyController>.Default.IsBlockInvite)
        {
            return;
        }
        if(UnitySceneManager.GetActiveScene().name == "LoginScene")
        {
            return;
        }
        // channelLevel and gameId are cast to their enums, and the room money is converted to a
        // display string before the invite is shown.
        InviteFriendManager.Show(new InviteFriendModel(inviterName, roomId, Converter.ConverMoneyToString(roomMoney), (BoardListType)channelLevel, (GameId)gameId, channelId, password));
    }

    /// <summary>
    /// Push toast
    /// </summary>
    public void OnPushToastMessage(string content)
    {
        ToastManager.Instance.ShowToast(content);
    }

    /// <summary>
    /// Push dialog
    /// </summary>
    public void OnPushDialogMessage(string content)
    {
        Dialog.ShowDialogOk("THÔNG BÁO", content, null, "Đồng ý");
    }

    /// <summary>
    /// Yêu cầu cập nhật phiên bản
    /// </summary>
    public void OnForcedUpdate(string content, string updateStoreUrl)
    {
        // The OK callback opens the store URL. The last callback receives the created dialog and
        // calls UnRegisterAutoDimissOutside on it.
        Dialog.ShowDialogOk("THÔNG BÁO", content, () =>
        {
            Application.OpenURL(updateStoreUrl);
        }, "Đồng ý", (DialogTextV2 obj) =>
        {
            obj.UnRegisterAutoDimissOutside();
        });
    }

    /// <summary>
    /// Push dữ liệu để show dialog với 2 nút Hủy và Đồng ý, trong đó đồng ý sẽ dẫn user đến link bên ngoài.
    /// </summary>
    public void OnPushWapMessage(string content, string wapUrl)
    {
        // Only the second button's callback opens the URL; the first passes null, so cancelling
        // does nothing.
        Dialog.ShowDialogYesNo("THÔNG BÁO", content, null, () =>
        {
            Application.OpenURL(wapUrl);
        }, "Hủy", "Đồng ý");
    }

    /// <summary>
    /// Show banner
    /// </summary>
    public void OnPushBanner(string content)
    {
        DialogPushBanner.Show(content);
    }

    /// <summary>
    /// Show Free Ncoin
    /// </summary>
    public void OnShowFreeNcoin()
    {
        FreeNcoinSceneController.Show();
        // Clears the lobby's NeedShowFreeNcoin flag once the free-coin screen has been shown.
        DefaultInstance<LobbyController>.Default.NeedShowFreeNcoin = false;
    }

    public void OnShow1PathEvent()
    {
        // Passes false as the second argument, unlike the default true that this class's LoadScene
        // wrapper uses.
        GameSceneManager.Instance.LoadScene("Event1PathScene", false);
    }
    #endregion
}
