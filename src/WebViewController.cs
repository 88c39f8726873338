using System;
using CoreFramework.SceneManager;
using CoreFramework.Singleton;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The web view laid over the event scene, full screen or inside margins; dialogs hide it while
/// they are open. The headless player has no browser: the page shows as its address, and the
/// links a page sends back come through OnPageMessage.
/// </summary>
public class WebViewController : MonoSingleton<WebViewController>
{
    private Text _page;
    private Action<string> _callback;

    /// <summary>
    /// True from a Show until the next Hide.
    /// </summary>
    public bool IsShow { get; private set; }

    /// <summary>
    /// True when the shown web view covers the whole screen.
    /// </summary>
    public bool IsFull { get; private set; }

    void Awake()
    {
        _page = new GameObject("Page").AddComponent<Text>();
        _page.transform.SetParent(transform, false);
    }

    /// <summary>
    /// Over the whole screen.
    /// </summary>
    public void Show(string url)
    {
        Open(url, null, true);
    }

    /// <summary>
    /// Inside the given margins, in screen pixels. The page talks back through callback with
    /// links such as "//close".
    /// </summary>
    public void Show(string url, Action<string> callback, int top, int bottom, int left, int right)
    {
        Open(url, callback, false);
    }

    private void Open(string url, Action<string> callback, bool isFull)
    {
        IsShow = true;
        IsFull = isFull;
        _callback = callback;
        _page.text = url;
        _page.gameObject.SetActive(true);
    }

    public void Hide()
    {
        IsShow = false;
        IsFull = false;
        _callback = null;
        _page.text = string.Empty;
    }

    /// <summary>
    /// Shows again a web view that a dialog or another scene covered, while its event scene is on
    /// top.
    /// </summary>
    public void ShowForEventScene()
    {
        _page.gameObject.SetActive(IsShow && GameSceneManager.Instance.CurrentScene == "EventSceneV2");
    }

    /// <summary>
    /// Hides the web view under a dialog; it stays open.
    /// </summary>
    public void HideForEventScene()
    {
        _page.gameObject.SetActive(false);
    }

    /// <summary>
    /// A link the shown page sends ("//close", "//playgame?gameID=2", ...).
    /// </summary>
    public void OnPageMessage(string content)
    {
        if (IsShow && _callback != null)
        {
            _callback(content);
        }
    }
}
