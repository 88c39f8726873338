/*
 * Keeps a jackpot icon alive across scene loads as a singleton. Awake registers it with
 * MessageEventMgr for jackpot messages, and jackpot info stores the mini-game list and stamps each
 * game with a deadline. The icon can be dragged but is clamped inside the screen, and a scaledown
 * coroutine shrinks and fades it to 0.7 a few seconds after it is shown or dropped. A single
 * coroutine handle is stopped before each replacement, so only the newest pending scaledown runs.
 * Clicking the icon loads the jackpot scene.
 */
using UnityEngine;
using UnityEngine.UI;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using DG.Tweening;
using MessageUI.Jackpot;
using System.Collections;
using CoreFramework.MessageEvent;
using System.Collections.Generic;
using Model.JackpotModel;
using UnityEngine.EventSystems;
using MyClasses.UI;

public class JackpotController : MonoSingleton<JackpotController>, IJackpotUpdate {
    public int GameID {
        get { return 8; }
    }
    public Transform mIcon;
    public Image mIconImage;
    public MyUGUIDragHandler mIconDragHandler;
    private List<MiniGameInfo> mListGame;
    private IEnumerator mCoroutineDisplay;
    /// <summary>
    /// Handle of the latest scaledown; it is stopped before being replaced, so an older one cannot
    /// shrink the icon later.
    /// </summary>
    private IEnumerator mCoroutineScaledown;

    public Vector3 IconPosition {
        get {
            return mIcon.position;
        }

        set {
            mIcon.position = value;
        }
    }

    private void Awake() {
        DefaultInstance<MessageEventMgr>.Default.Register(this, false);
    }

    // Use this for initialization
    void Start() {
        // The object survives scene loads.
        DontDestroyOnLoad(gameObject);

        // Unassigned references fall back to the first child and its components.
        if (mIcon == null) {
            mIcon = transform.GetChild(0);
        }

        if (mIconImage == null) {
            mIconImage = mIcon.GetComponent<Image>();
        }

        if (mIconDragHandler == null) {
            mIconDragHandler = mIcon.GetComponent<MyUGUIDragHandler>();
        }
    }

    private void OnDestroy() {
        // Purged runs only while the singleton's _instance is set; unregistering happens in every
        // case.
        if (_instance != null) {
            Purged();
        }

        DefaultInstance<MessageEventMgr>.Default.UnRegister(this);
    }

    public void Destroy() {
        Destroy(gameObject);
    }

    public void Clear() {
        if (mListGame != null) {
            mListGame.Clear();
        }
    }

    private IEnumerator _ShowJackpotIcon(float duration, bool isAnimShowUp) {
        mIcon.gameObject.SetActive(true);

        // Stops a pending shrink so it cannot act during the new show.
        if (mCoroutineScaledown != null) {
            StopCoroutine(mCoroutineScaledown);
        }

        if (isAnimShowUp) {
            mIcon.localScale = Vector3.zero;
            mIconImage.color = Color.white;

            // Grows to 1.4 over 0.56 s, pops to 1.5 with a tilt, wobbles to -60, 60 and -30
            // degrees, then settles to scale 1 over 0.8 s while the rotation returns to 0; the
            // total is 0.56+0.04+0.14+0.2+0.16+0.8 = 1.9 s.
            Sequence seq = DOTween.Sequence();            
            seq.Append(mIcon.DOScale(Vector3.one * 1.4f, 0.56f));
            seq.Append(mIcon.DOScale(Vector3.one * 1.5f, 0.04f));
            seq.Join(mIcon.DORotate(new Vector3(0, 0, 30), 0.04f));
            seq.Append(mIcon.DORotate(new Vector3(0, 0, -60), 0.14f));
            seq.Append(mIcon.DORotate(new Vector3(0, 0, 60), 0.2f));
            seq.Append(mIcon.DORotate(new Vector3(0, 0, -30), 0.16f));
            seq.Append(mIcon.DOScale(Vector3.one, 0.8f));
            seq.Join(mIcon.DORotate(new Vector3(0, 0, 0), 0.15f));
            seq.Play();

            // After the 1.9 s pop-in the shrink waits 5 s; without the animation it waits 3 s.
            mCoroutineScaledown = _ScaledownJackpotIcon(5f);
        } else {
            mCoroutineScaledown = _ScaledownJackpotIcon(3f);
        }

        StartCoroutine(mCoroutineScaledown);
        // The real-time wait ignores Time.timeScale, and the icon is hidden after duration whether
        // or not the shrink has run.
        yield return new WaitForSecondsRealtime(duration);
        mIcon.gameObject.SetActive(false);
    }

    private IEnumerator _HideJackpotIcon(float duration) {
        // Shrinks to zero in 0.2 s; the object is deactivated only after duration.
        mIcon.DOScale(Vector3.zero, 0.2f);

        yield return new WaitForSecondsRealtime(duration);
        mIcon.gameObject.SetActive(false);
    }

    private IEnumerator _ScaledownJackpotIcon(float delay) {
        // After the real-time delay, scale and alpha both ease to 0.7 over 1 s.
        yield return new WaitForSecondsRealtime(delay);
        mIcon.DOScale(Vector3.one * 0.7f, 1f);        
        mIconImage.DOFade(0.7f, 1f);
    }

    public void OnClickJackpotIcon() {
        MonoSingleton<GameSceneManager>.Instance.LoadScene("JackpotSceneAdd", false, false);
    }

    public void OnClickSicboIcon() {
    }

    public void OnDragBegin(PointerEventData pointer) {
        if (mCoroutineScaledown != null) {
            StopCoroutine(mCoroutineScaledown);
        }

        // Grabbing the icon cancels the pending shrink and brings it back to full size and
        // opacity.
        mIcon.DOScale(Vector3.one, 0.2f);
        mIconImage.DOFade(1f, 0.2f);
    }

    public void OnDrag(PointerEventData pointer) {
        Vector3 pos = IconPosition;
        // Integer division gives the margin, so a 1080-wide screen gives 43; with height 1920, x
        // stays in 43..1037 and y in 43..1877.
        float gap = Screen.width / 25;
        pos.x = Mathf.Clamp(pos.x, gap, Screen.width - gap);
        pos.y = Mathf.Clamp(pos.y, gap, Screen.height - gap);
        IconPosition = pos;
    }

    public void OnDragEnd(PointerEventData pointer) {
        // Snaps back to full size and colour before the 3 s shrink is scheduled again.
        mIcon.localScale = Vector3.one;
        mIconImage.color = Color.white;
        
        if (mCoroutineScaledown != null) {
            StopCoroutine(mCoroutineScaledown);
        }

        mCoroutineScaledown = _ScaledownJackpotIcon(3f);
        StartCoroutine(mCoroutineScaledown);
    }

    public void OnJackpotInfo(MessageModel.SystemModel.Jackpot.MsgJackpotInfo info) {
        float duration = 0f;

        // Keeps the message's own list, so Clear empties that list in place.
        mListGame = info.Games;

        foreach (MiniGameInfo game in mListGame) {
            // Deadline uses the scaled game clock: at Time.time 100 with RemainTime 30 it is 130.
            game.Deadline = Time.time + game.RemainTime;

            if (game.RemainTime > duration) {
                duration = game.RemainTime;
            }
        }
    }

    public void OnJackpotHistoryInfo(MessageModel.SystemModel.Jackpot.MsgJackpotHistoryInfo info) {
    }

    public void OnJackpotDetailInfo(MessageModel.SystemModel.Jackpot.MsgJackpotDetailInfo info) {
    }
}
