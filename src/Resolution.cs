/// <summary>
/// Picks the render resolution per scene: full (Standard) where a web view is laid over screen
/// pixels, reduced (Optimize) elsewhere. The headless player draws nothing, so both keep the
/// screen as it is.
/// </summary>
public static class Resolution
{
    public static void Standard()
    {
    }

    public static void Optimize()
    {
    }
}
