/*
 * Runs the settings scene: support, system and code tabs, switches for sound, vibration and invite
 * blocking, and buttons that open links or dialogs. Choosing the code tab shows a loading layer
 * and asks the server for a login code. The reply arrives in OnGetQRCodeData, which shows the code
 * panel only if that tab is still active. The static IsShow flag stops Show from loading the scene
 * again until OnDestroy clears it, and back navigation plays the hide animation before the base
 * controller takes over.
 */
using CoreFramework.MessageEvent;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using DG.Tweening;
using MessageModel.SystemModel;
using MessageUI.QRCode;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SettingSceneController : BaseSceneControllerV2, IQRCodeInfo, IMessageEventListener
{
    #region Member

    [SerializeField]
    private Slider _sliderSound;

    [SerializeField]
    private Slider _sliderViberate;

    [SerializeField]
    private Slider _sliderInvite;

    [SerializeField]
    private CanvasGroup _supportPanel;

    [SerializeField]
    private CanvasGroup _systemPanel;

    [SerializeField]
    private CanvasGroup _genCodePanel;

    [SerializeField]
    private GenCodeController _genCodeController;

    [SerializeField]
    private GameObject _loadingLayer;

    [SerializeField]
    private List<SettingTabItemController> _listTabItem;

    public Animator _animator;

    /// <summary>
    /// Static, so it is shared by every instance and outlives a single scene load. Show sets it and
    /// OnDestroy clears it.
    /// </summary>
    private static bool IsShow = false;
    #endregion Member

    #region Unity Function

    private void InitSetting()
    {
        // The sliders act as two-state switches, their handlers take the slider's value. For sound,
        // 1 means not muted.
        _sliderSound.value = SoundManager.IsMute() ? 0 : 1;
        _sliderViberate.value = SoundManager.IsVibrate() ? 1 : 0;

        _sliderInvite.value = DefaultInstance<LobbyController>.Default.IsBlockInvite ? 1 : 0;
    }

    private void Start()
    {
        StartListenMessage();
        Init();
        InTransitionScene();
        InitSetting();
        // Opens the first tab so one panel is visible at start.
        OnTabItemClick(_listTabItem[0]);
        // With no stored login type, the default is 0, no login type, which hides the code tab.
        var loginType = (com.velretor.nplay.proto.LoginType)PlayerPrefs.GetInt("LoginType", 0);
        for (int i= _listTabItem.Count - 1; i >= 0; i--)
        {
            // Only GUEST and GAMECENTER logins keep the code tab visible; every other login type
            // hides it.
            if (_listTabItem[i].ItemType == SettingTabItemType.GENCODE)
            _listTabItem[i].gameObject.SetActive(loginType == com.velretor.nplay.proto.LoginType.GUEST || loginType == com.velretor.nplay.proto.LoginType.GAMECENTER);
        }
    }


    private void OnDestroy()
    {
        EndListenMessage();
        IsShow = false;
    }

    #endregion Unity Function

    #region UI Event

    public static void Show()
    {
        if (IsShow)
            return;
        IsShow = true;
        MonoSingleton<GameSceneManager>.Instance.LoadScene("SettingScene", true, false);
    }

    public void OnValueChanged_Sound(float value)
    {
        bool isEnable = value > 0;
        // A value of 1 unmutes and 0 mutes. The tap sound is played after the mute change.
        SoundManager.SetMute(!isEnable);
        SoundManager.PlayOneShot("Sounds/General_TapButton");
    }

    public void OnValueChanged_Viberate(float value)
    {
        bool isEnable = value > 0;
        SoundManager.SetVirate(isEnable);
        // Switching vibration on vibrates once as feedback.
        if (isEnable)
        {
            SoundManager.Vibrate();
        }
    }

    public void OnValueChanged_Invite(float value)
    {
        bool isEnable = value > 0;
        // A value of 1 blocks invites, the reverse sense of the sound switch.
        DefaultInstance<LobbyController>.Default.IsBlockInvite = isEnable;
    }

    public void OnGuideBtnClick()
    {
        Application.OpenURL(DefaultInstance<LobbyController>.Default.WebGuideUrl);
    }

    public void OnSupportBtnClick()
    {
        // The support dialog opens only once a profile has loaded; otherwise the click does
        // nothing.
        if (DefaultInstance<ProfileController>.Default.Profile != null)
        {
            Dialog.ShowDialogSupportText();
        }
    }

    public void OnRatingBtnClick()
    {
        // Falls back to a fixed address when the lobby has no store link.
        if (!string.IsNullOrEmpty(DefaultInstance<LobbyController>.Default.StoreUrl))
            Application.OpenURL(DefaultInstance<LobbyController>.Default.StoreUrl);
        else
            Application.OpenURL("http://game.example");
    }

    public void OnReportBtnClick()
    {
        Dialog.ShowDialogReport(-1);
    }

    public void OnLogoutBtnClick()
    {
        Dialog.ShowDialogLogout();
    }

    public void OnFacebookBtnClick()
    {
    }

    public void OnPolicyBtnClick()
    {
        Application.OpenURL("https://docs.example/privacy-policy");
    }

    public void OnTabItemClick(SettingTabItemController tabItem)
    {
        // Clicking the active tab again does nothing, so the code tab does not send a second
        // request. Otherwise every item is deactivated before the chosen one is activated, which
        // keeps exactly one item active.
        if (tabItem.IsActive)
            return;
        for (int i = 0; i < _listTabItem.Count; i++)
        {
            _listTabItem[i].DeActive();
        }
        tabItem.Active();
        switch (tabItem.ItemType)
        {
            case SettingTabItemType.SUPPORT:
                ShowSupportPanel();
                break;

            case SettingTabItemType.SYSTEM:
                ShowSystemPanel();
                break;

            case SettingTabItemType.GENCODE:
                ShowGenCodePanel();
                break;
        }
    }

    public void OnClickGenCode()
    {
        // The new code comes back through OnGetQRCodeData, the same way as the code from the tab's
        // Get request.
        NetworkService.SystemService.QRCode(QRCodeRequestType.Refresh);
    }

    public void OnClickCopyCode()
    {
        UniClipboard.SetText(_genCodeController.Code);
        ToastManager.Instance.ShowToast("Đã sao chép mã code");
    }

    public void OnGetQRCodeData(MsgQRCode msg)
    {
        // A reply that arrives after the user has left the code tab is dropped, so the code panel
        // never appears over another tab.
        if (!_listTabItem.Exists(t => t.IsActive && t.ItemType == SettingTabItemType.GENCODE))
            return;
        _loadingLayer.SetActive(false);
        _genCodePanel.gameObject.SetActive(true);
        // The panel starts 20 units up and slides to its resting place over 0.4 seconds while
        // fading in from 0.
        _genCodePanel.transform.localPosition = new Vector3(0, 20, 0);
        _genCodePanel.transform.DOLocalMove(Vector3.zero, 0.4f);
        _genCodePanel.DOFade(1, 0.4f).ChangeStartValue(0f);
        _genCodeController.SetContent(msg);
    }

    #endregion UI Event

    #region Panel Manipulate

    private void ShowSystemPanel()
    {
        HideAllPanel();
        _systemPanel.gameObject.SetActive(true);
        // Unlike the other panels, this one slides up from 20 units below.
        _systemPanel.transform.localPosition = new Vector3(0, -20, 0);
        _systemPanel.transform.DOLocalMove(Vector3.zero, 0.4f);
        _systemPanel.DOFade(1, 0.4f).ChangeStartValue(0f);
    }

    private void ShowSupportPanel()
    {
        HideAllPanel();
        _supportPanel.gameObject.SetActive(true);
        _supportPanel.transform.localPosition = new Vector3(0, 20, 0);
        _supportPanel.transform.DOLocalMove(Vector3.zero, 0.4f);
        _supportPanel.DOFade(1, 0.4f).ChangeStartValue(0f);
    }

    private void ShowGenCodePanel()
    {
        HideAllPanel();
        // The code panel stays hidden behind the loading layer until OnGetQRCodeData shows it.
        _loadingLayer.SetActive(true);
        NetworkService.SystemService.QRCode(QRCodeRequestType.Get);
    }

    private void HideAllPanel()
    {
        _systemPanel.gameObject.SetActive(false);
        _supportPanel.gameObject.SetActive(false);
        _genCodePanel.gameObject.SetActive(false);
        // The loading layer is hidden too, so leaving the code tab before its reply arrives also
        // removes the loading layer.
        _loadingLayer.SetActive(false);
    }

    #endregion Panel Manipulate

    #region Back button process handle

    private static string CLASS_NAME = "SettingSceneController";

    /// <summary>
    /// Raises the back button pressed event.
    /// </summary>
    public override void OnBackButtonPressed()
    {
        if (IsBackable())
            StartCoroutine(_LoadPreviousScene());
    }

    /// <summary>
    /// Outs the image FX transition.
    /// </summary>
    protected override void OutTransitionScene()
    {
        _animator.Play("SettingSceneHide");
    }

    /// <summary>
    /// _s the load previous scene.
    /// </summary>
    /// <returns>The load previous scene.</returns>
    private IEnumerator _LoadPreviousScene()
    {
        // The 0.33-second wait lets the hide animation play before the base back handler leaves
        // the scene.
        OutTransitionScene();
        yield return new WaitForSeconds(0.33f);
        CallBaseBackButtonPressed();
    }

    private void CallBaseBackButtonPressed()
    {
        // Gives the coroutine above an ordinary method to call for the base back handler.
        base.OnBackButtonPressed();
    }

    #endregion Back button process handle
}
