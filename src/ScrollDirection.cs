/// <summary>
/// Which way a FocusedScrollView is being dragged.
/// </summary>
public enum ScrollDirection
{
    Left,
    Right,
    Top,
    Bot,
}
