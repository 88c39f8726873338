using CoreFramework.Singleton;

/// <summary>
/// The web view laid over part of a scene; dialogs hide it while they are open. This build has no
/// web view, so there is nothing to hide or show again.
/// </summary>
public class WebViewController : MonoSingleton<WebViewController>
{
    /// <summary>
    /// True from a Show until the next Hide.
    /// </summary>
    public bool IsShow { get; private set; }

    /// <summary>
    /// True when the shown web view covers the whole screen.
    /// </summary>
    public bool IsFull { get; private set; }

    /// <summary>
    /// Over the whole screen.
    /// </summary>
    public void Show(string url)
    {
        IsShow = true;
        IsFull = true;
    }

    /// <summary>
    /// Inside the given margins, in screen pixels. The page talks back through callback with
    /// links such as "//close".
    /// </summary>
    public void Show(string url, System.Action<string> callback, int top, int bottom, int left, int right)
    {
        IsShow = true;
        IsFull = false;
    }

    public void Hide()
    {
        IsShow = false;
        IsFull = false;
    }

    public void ShowForEventScene()
    {
    }

    public void HideForEventScene()
    {
    }
}
