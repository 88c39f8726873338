/*
 * Shows a single scrolling notification banner. The first Show creates it and brings it in: in
 * game it slides down from above, otherwise it scales up at a fixed spot. The text then scrolls
 * right to left across the banner, and the banner leaves and is dismissed when the scroll ends. A
 * Show while a banner exists replaces the text and restarts the scroll on the same banner.
 * Clicking opens, as a URL, the ID of the link recorded by LinkEventHandler.
 */
using CoreFramework;
using CoreFramework.Singleton;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DialogPushBanner : DialogBase, IPointerClickHandler
{
    public Text ContentText;
    public TextMeshProUGUI ProContentText;
    /// <summary>
    /// Seconds taken by the in-game slide in and out. _speedTextRun is the scroll speed in units
    /// per second.
    /// </summary>
    private float _timeShow = 0.8f;
    private float _speedTextRun = 150f;
    /// <summary>
    /// -1 means no link has been recorded, and clicks do nothing.
    /// </summary>
    private int _indexLink = -1;
    private string _content;

    private static DialogPushBanner _instance = null;

    public static void Show(string content)
    {
        if(_instance == null)
        {
            CreateDialog<DialogPushBanner>("Prefabs/DialogPushBanner/DialogPushBanner",
                (DialogPushBanner dialog) =>
                {
                    dialog.RunDialogPushBanner(content);
                    if (dialog._dialogId == -1)
                    {
                        dialog.AutoManage(DialogMgr.DialogAttribute.Transparency.TRANSPARENCY_DIM_0);
                    }
                    _instance = dialog;
                }
                ,false);
        }
        else
        {
            _instance.SetContentDialog(content);
        }       
    }

    public void RunDialogPushBanner(string content)
    {
        PutdownDialog(content);
    }

    public void SetContentDialog(string content)
    {
        _content = content;
        // Killing the running scroll tween stops its completion callback from firing, so a banner
        // whose text was replaced is not dismissed early.
        ProContentText.transform.DOKill();
        ProContentText.rectTransform.localPosition = Vector3.zero;
        ProContentText.text = content;
        float widthBanner = GetComponent<RectTransform>().rect.width;
        float widthText = ProContentText.preferredWidth;
        // The text travels its own width plus the banner's width. For example, 300-wide text on a
        // 600-wide banner runs 900 units in 900 / 150 = 6 seconds, after a 0.1 second delay.
        float runDis = widthText + widthBanner;
        float runTime = runDis / _speedTextRun;
        ProContentText.transform.DOLocalMoveX(-runDis, runTime).OnComplete(() => { ProContentText.rectTransform.localPosition = Vector3.zero; PutupDialog(); }).SetDelay(0.1f);
    }

    private void PutdownDialog(string content)
    {
        _content = content;
        if(DefaultInstance<ProfileController>.Default.UserAction == UserActionState.InGame)
        {
            // In game, the banner starts 100 units above its resting y of 351 and slides down to
            // it.
            transform.GetComponent<RectTransform>().localPosition = new Vector3(transform.GetComponent<RectTransform>().rect.width / 2, 451, 0);
            transform.DOLocalMoveY(351, _timeShow).OnComplete(() => { SetContentDialog(_content); });
        }
        else
        {
            // Outside a game, it pops in from zero scale over 0.5 seconds at a fixed position.
            transform.localScale = Vector3.zero;
            transform.localPosition = new Vector3(557, 243);
            transform.DOScale(1, 0.5f).OnComplete(() => { SetContentDialog(_content); });
        }
    }

    private void PutupDialog()
    {
        if(DefaultInstance<ProfileController>.Default.UserAction == UserActionState.InGame)
        {
            // In game, the banner slides back up to y 450 before it is dismissed; otherwise it is
            // dismissed at once. Clearing _instance lets the next Show create a new banner.
            transform.DOLocalMoveY(450, _timeShow).OnComplete(() => {
                if (_instance != null)
                {
                    Dismiss();
                    _instance = null;
                }
            }).SetDelay(0.1f);
        } 
        else
        {
            if (_instance != null)
            {
                Dismiss();
                _instance = null;
            }
        }
    }

    public void LinkEventHandler(string linkID, string linkText, int linkIndex)
    {
        _indexLink = linkIndex;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if(_indexLink != -1)
        {
            // Uses the recorded index into the text's link info and opens that link's ID.
            TMP_LinkInfo linkInfo = ProContentText.textInfo.linkInfo[_indexLink];
            string id = linkInfo.GetLinkID();
            Application.OpenURL(id);
        }
    }
}
