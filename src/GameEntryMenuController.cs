/*
 * Runs a collapsible feature menu whose floating button switches between an expanded panel
 * (Active) and a collapsed strip 20 wide (DeActive), animating fades, preferred size and a
 * circle's rotation with DOTween. It listens for mailbox and free-coin notification messages and
 * copies the statuses from IngameNotificationController onto red dots; while collapsed, a single
 * general notice stands for them. The expanded flag is static, so every instance shares it. Start
 * builds a looping pulse on the circle that plays only while the menu is collapsed.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class GameEntryMenuController : MonoMessageListener, MessageShared.IGameNotification, MessageUI.IngameNotification.IIngameNotiInfo {
    /// <summary>
    /// Static, so it is shared by all instances and outlives this object; ToggleActive reads it to
    /// pick the direction.
    /// </summary>
    private static bool _isActive = true;
    private static bool _isFirstLanch = true;
    /// <summary>
    /// Expanded preferred size of the panel; the collapsed size keeps this height with a width of
    /// 20.
    /// </summary>
    private static int _width = 670;
    private static int _height = 125;
    public CanvasGroup _featurePanelCanvasGroup;
    public LayoutElement _featurePanelLayoutElement;

    public Button _floatBtn;
    public Image _circle;
    public GameObject _generalNoti;
    public GameObject _profileRedDot;
    public GameObject _mailBoxRedDot;
    public GameObject _rankingRedDot;
    public GameObject _friendRedDot;
    public GameObject _freeNcoinRedDot;

    public Sprite _activeSprite;
    public Sprite _deactiveSprite;
    public Sprite _activeCircle;
    public Sprite _deactiveCircle;

    private Image _panelImage;
    private Sequence _circleFadeSequence;

    private void Start() {
        StartListenMessage();
        _panelImage = GetComponent<Image>();

        // Pulses the circle's alpha down to 0.3 and back over 3 s, looping without end;
        // Active(true) below pauses it straight away.
        _circleFadeSequence = DOTween.Sequence();
        _circleFadeSequence.Append(_circle.DOFade(0.3f, 1.5f));
        _circleFadeSequence.Append(_circle.DOFade(1f, 1.5f));
        _circleFadeSequence.SetLoops(-1);

        // Start always opens expanded with animation, then sets the red dots from the current
        // statuses.
        Active(true);
        OnUpdateIngameNotification();
    }

    private void OnDestroy() {
        EndListenMessage();
    }

    public void OnUpdateIngameNotification() {
        // Only mailbox and free-coin come from the controller; the other dots fall to their false
        // defaults.
        SetActiveRedDot(mailBox: CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.GetMailStatus(),
                        freeNcoin: CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.GetFreeNcoinStatus());
    }

    /// <summary>
    /// The count is ignored; both statuses are read again from the controller.
    /// </summary>
    public void OnMailboxNotification(int count) {
        OnUpdateIngameNotification();
    }

    public void OnFreeNcoinNotification(int count) {
        OnUpdateIngameNotification();
    }

    private void ToggleActive() {
        SoundManager.PlayOneShot("Sounds/General_Chat");

        if (_isActive) {
            DeActive();
        } else {
            Active();
        }
    }

    private void SetActive(bool active) {
        if (active) {
            // Passing false gives a duration of 0, so the state changes at once.
            Active(false);
        } else {
            DeActive(false);
        }
    }

    public void Active(bool _isPlayAnim = true) {
        _isActive = true;
        _floatBtn.image.sprite = _activeSprite;
        _circle.sprite = _activeCircle;
        _circleFadeSequence.Pause();

        float time = _isPlayAnim ? .5f : 0f;

        // ChangeStartValue(0) makes each call fade the panel and its image in from fully
        // transparent, even if they are already visible.
        _featurePanelCanvasGroup.DOFade(1f, time).ChangeStartValue(0f);
        _panelImage.DOFade(1f, time).ChangeStartValue(0f);
        _featurePanelLayoutElement.DOPreferredSize(new Vector2(_width, _height), time);
        // Fast takes the shortest path to 180 degrees; DeActive returns to 0 with FastBeyond360.
        _circle.transform.DORotate(new Vector3(0f, 0f, 180f), time, RotateMode.Fast);
        // Restores full alpha, since the paused pulse may have left the circle partly faded.
        _circle.DOFade(1f, time);
        _generalNoti.SetActive(false);
    }

    public void DeActive(bool _isPlayAnim = true) {
        _isActive = false;
        _floatBtn.image.sprite = _deactiveSprite;
        _circle.sprite = _deactiveCircle;
        _circleFadeSequence.Play();

        float time = _isPlayAnim ? 0.3f : 0f;

        _featurePanelCanvasGroup.DOFade(0f, time);
        _panelImage.DOFade(0f, time);
        _featurePanelLayoutElement.DOPreferredSize(new Vector2(20f, _height), time);
        _circle.transform.DORotate(new Vector3(0f, 0f, 0f), time, RotateMode.FastBeyond360);
        // While collapsed, the general notice shows if either mail or free-coin status is set.
        _generalNoti.SetActive(CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.GetMailStatus() ||
                               CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.GetFreeNcoinStatus());
    }

    /// <summary>
    /// Every dot is set on each call, so any argument left out turns that dot off.
    /// </summary>
    public void SetActiveRedDot(bool profile = false, bool mailBox = false, bool ranking = false, bool friends = false, bool freeNcoin = false) {
        _profileRedDot.SetActive(profile);
        _mailBoxRedDot.SetActive(mailBox);
        _rankingRedDot.SetActive(ranking);
        _friendRedDot.SetActive(friends);
        _freeNcoinRedDot.SetActive(freeNcoin);
    }
}
