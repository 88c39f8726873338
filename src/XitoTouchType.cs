/// <summary>
/// What a tap on a Xì tố hand card does.
/// </summary>
public enum XitoTouchType
{
    Flip
}
