using com.velretor.nplay.proto;

/// <summary>
/// A room chat line's kind, as EnumTypeChat.
/// </summary>
public enum ChatType
{
    TEXT = (int)EnumTypeChat.TEXT,
    EMOTION = (int)EnumTypeChat.EMOTION,
}
