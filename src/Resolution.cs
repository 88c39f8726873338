/// <summary>
/// Picks the render resolution per scene: full (Standard) where a web view is laid over screen
/// pixels, reduced (Optimize) elsewhere. The headless player draws nothing, so both keep the
/// screen as it is.
/// </summary>
public static class Resolution
{
    /// <summary>
    /// The screen size in pixels before any change of resolution.
    /// </summary>
    public static int _originalWidth = UnityEngine.Screen.width;

    public static int _originalHeight = UnityEngine.Screen.height;

    public static void Standard()
    {
    }

    public static void Optimize()
    {
    }
}
