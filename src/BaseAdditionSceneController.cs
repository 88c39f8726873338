/// <summary>
/// Tracks two flags that gate the back button, and OnBackButtonPressed returns to the previous
/// scene only while both flags are false. Start calls Init, which registers four Messenger
/// listeners that set or clear the flags. When an additive scene starts loading, back is blocked
/// and this scene is marked as covered. When that scene unloads, both flags are cleared.
/// </summary>
public class BaseAdditionSceneController : MonoMessageListener{
    protected bool _isSceneOverlapByOthers = false;
    protected bool _isDisableBackButtonHandle = false;
    void Start()
    {
        Init();
    }

    protected void Init()
    {
        Messenger.AddListener("AddSceneStartLoading", () =>
        {
            SetDisableBackButtonHandle(true);
            SetOverlapScene(true);
        });
        Messenger.AddListener("AddSceneUnloaded", () =>
        {
            SetDisableBackButtonHandle(false);
            SetOverlapScene(false);
        });
        Messenger.AddListener("EnableBackBtn", () =>
        {
            SetDisableBackButtonHandle(false);
        });
        Messenger.AddListener("DisableBackBtn", () =>
        {
            SetDisableBackButtonHandle(true);
        });
    }
    protected void LoadScene(string sceneName, bool isNeedStackTrace = true, bool isIgnoreStackTrace = false)
    {
        CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.LoadScene(sceneName, isNeedStackTrace, isIgnoreStackTrace);
    }

    protected void Back()
    {
        CoreFramework.Singleton.MonoSingleton<CoreFramework.SceneManager.GameSceneManager>.Instance.LoadLastScene();
    }
    protected void SetDisableBackButtonHandle(bool isDisable)
    {
        _isDisableBackButtonHandle = isDisable;
    }
    protected void SetOverlapScene(bool isOverlapped)
    {
        _isSceneOverlapByOthers = isOverlapped;
    }
    public virtual void OnBackButtonPressed()
    {
        // Both flags must be false, and EnableBackBtn clears only the disable flag, so a scene
        // still covered by an added scene stays non-backable.
        if (!_isDisableBackButtonHandle && !_isSceneOverlapByOthers)
        {
            LoadingIndicator.ShowNoIndicator(-1);
            Back();
        }
    }
}
