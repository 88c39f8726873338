using CoreFramework.Singleton;

/// <summary>
/// The web view laid over part of a scene; dialogs hide it while they are open. This build has no
/// web view, so there is nothing to hide or show again.
/// </summary>
public class WebViewController : MonoSingleton<WebViewController>
{
    public void ShowForEventScene()
    {
    }

    public void HideForEventScene()
    {
    }
}
