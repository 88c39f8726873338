/*
 * Shows one event banner and acts on it. SetContent either opens an embedded web view sized to the
 * area between two marker transforms, or downloads and fades in a banner image. It also enables
 * the action button for every type except CLOSE and NONE. A button click dispatches on the stored
 * action type to a scene load, a full web view, a browser or a game id broadcast. Messages sent
 * back from the embedded web view are parsed by _OnWebviewCallback into the same kinds of actions.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using Model.EventModel;
using CoreFramework.SceneManager;
using DG.Tweening;

public class EventBannerV2 : MonoBehaviour
{
    [SerializeField]
    private Image _banner;
    [SerializeField]
    private Button _actionBtn;
    /// <summary>
    /// These two marker transforms bound the on-screen area that the embedded web view covers.
    /// </summary>
    public Transform _webViewTopLeft;
    public Transform _webViewBotRight;

    private CanvasGroup _canvasGroup;
    private EventActionType _eventActionType;
    private string _url;

    void Start()
    {
        _actionBtn.onClick.RemoveAllListeners();
        _actionBtn.onClick.AddListener(OnActionBtnClick);
        _canvasGroup = GetComponent<CanvasGroup>();
    }

    public void SetContent(EventBannerItemModel banner)
    {
        _eventActionType = banner.ActionType;
        _url = banner.LinkUrl;
        // The old sprite is cleared and any open web view hidden, so nothing from the previous
        // banner stays visible while the new one loads.
        _banner.sprite = null;

        CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Hide();
        
        if (_eventActionType == EventActionType.OPEN_WEBVIEW) 
        {
            Vector3 topLeft = Camera.main.WorldToScreenPoint(_webViewTopLeft.position);
            Vector3 bottomRight = Camera.main.WorldToScreenPoint(_webViewBotRight.position);

            // Screen y grows upward, so the top margin is the height minus the marker's y. With
            // Resolution._originalHeight of 720 and the top-left marker at y 600, top is 720 - 600
            // - 1 = 119, and a bottom-right marker at y 100 gives bottom 99. Left and right are
            // measured the same way along x.
            int top = Resolution._originalHeight - (int)topLeft.y - 1;
            int bottom = (int)bottomRight.y - 1;
            int left = (int)topLeft.x - 1;
            int right = Resolution._originalWidth - (int)bottomRight.x - 1;

            CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Show(_url, _OnWebviewCallback, top, bottom, left, right);
        }
        else
        {
            ImageDownloader.GetSprite(banner.ImageUrl, (sprt) =>
            {
                _banner.sprite = sprt;
                _canvasGroup.DOFade(1, 0.5f);
            }, false);
        }

        _actionBtn.interactable = !(_eventActionType == EventActionType.CLOSE || _eventActionType == EventActionType.NONE);
    }

    private void OnActionBtnClick()
    {
        // Game actions broadcast a fixed game id on EVEventToBoardlist, which
        // EventSceneV2Controller turns into a move to a game room.
        switch (_eventActionType)
        {
            case EventActionType.PAYMENT: //Cuahang
                GameSceneManager.Instance.LoadScene("ShopSceneAddV3");
                break;

            case EventActionType.EVENT_PRO: //Event pro
                GameSceneManager.Instance.LoadScene("Event1PathScene");
                break;

            case EventActionType.LUCKY_NUMBER: //Ngay san
                break;

            case EventActionType.OPEN_WEBVIEW_FULL: //Webview
                WebViewController.Instance.Show(_url);
                break;

            case EventActionType.OPEN_BROWSER: //Browser
                Application.OpenURL(_url);
                break;

            case EventActionType.GAME_MAUBINH: //Game mau binh
                OnMoveToBoardList(8);
                break;

            case EventActionType.GAME_PHOM: //Game phom
                OnMoveToBoardList(5);
                break;

            case EventActionType.GAME_TLMN: //Game TLMN
                OnMoveToBoardList(2);
                break;

            case EventActionType.GAME_TLMNDEMLA: //Game TLMNDL
                OnMoveToBoardList(19);
                break;

            case EventActionType.GAME_TLMN_NAT: //Game TLMN_NAT
                OnMoveToBoardList(7);
                break;

            case EventActionType.GAME_TLMN_NAT_DEMLA: //Game TLMN_NAT_DEMLA
                OnMoveToBoardList(20);
                break;

            case EventActionType.GAME_XITO: //Game XITO
                OnMoveToBoardList(11);
                break;

            case EventActionType.GAME_BAICAO: //Game BAICAO
                OnMoveToBoardList(1);
                break;

            case EventActionType.GAME_TLMB: //Game TLMB
                OnMoveToBoardList(21);
                break;

            case EventActionType.GAME_LIENG: //Game Lieng
                OnMoveToBoardList(17);
                break;

        }
    }

    private void OnMoveToBoardList(int gameId)
    {
        Messenger.Broadcast<int>("EVEventToBoardlist", gameId);
    }

    private void _OnWebviewCallback(string content)
    {
        // The prefix is 18 characters, so "//playgame?gameID=5" yields game id 5. The web view is
        // hidden before that id is broadcast.
        if (content.StartsWith("//playgame?gameID="))
        {
            int gameId = int.Parse(content.Substring(18));
            CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Hide();
            OnMoveToBoardList(gameId);
            return;
        }
        if (content.StartsWith("//openURL?url="))
        {
            // The 14-character prefix is cut off and the rest is opened as is.
            string url = content.Substring(14);
            Application.OpenURL(url);
            return;
        }

        // The other commands must match exactly. Both the camel-case and the lower-case spellings
        // are accepted, and anything else is ignored.
        switch (content)
        {
            case "//close":
                CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Hide();
                break;
            case "//gotoShop":
            case "//gotoshop":
                GameSceneManager.Instance.LoadScene("ShopSceneAddV3", true);
                CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Hide();
                break;
            case "//gotoFreeNcoin":
            case "//gotofreencoin":
                GameSceneManager.Instance.LoadScene("FreeNCoinSceneAdd", true);
                CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Hide();
                break;
            case "//gotoMailBox":
            case "//gotomailbox":
                GameSceneManager.Instance.LoadScene("MailBoxScene", true);
                CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Hide();
                break;
            case "//gotoProfile":
            case "//gotoprofile":
                GameSceneManager.Instance.LoadScene("ProfileScene", true);
                CoreFramework.Singleton.MonoSingleton<WebViewController>.Instance.Hide();
                break;
        }
    }

}
