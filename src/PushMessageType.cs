using com.velretor.nplay.proto;

/// <summary>
/// A server push's kind, as PushType.
/// </summary>
public enum PushMessageType
{
    PUSH_WAP = (int)PushType.PUSH_WAP,
    PUSH_CENTER = (int)PushType.PUSH_CENTER,
    PUSH_BANNER = (int)PushType.PUSH_BANNER,
    FORCE_UPDATE = (int)PushType.FORCE_UPDATE,
    PUSH_SHOW_FREE_NCOIN = (int)PushType.PUSH_SHOW_FREE_NCOIN,
    PUSH_SHOW_EVENT_PRO = (int)PushType.PUSH_SHOW_EVENT_PRO,
}
