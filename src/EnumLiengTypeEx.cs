using com.velretor.nplay.proto;

/// <summary>
/// A Liêng hand's kind, as EnumLiengType; NONE before the hand is known.
/// </summary>
public enum EnumLiengTypeEx
{
    NONE = 0,
    TYPE_SAP = (int)EnumLiengType.TYPE_SAP,
    TYPE_DONG_CHAT = (int)EnumLiengType.TYPE_DONG_CHAT,
    TYPE_LIENG = (int)EnumLiengType.TYPE_LIENG,
    TYPE_ANH = (int)EnumLiengType.TYPE_ANH,
    TYPE_DIEM = (int)EnumLiengType.TYPE_DIEM,
    TYPE_FOLD = (int)EnumLiengType.TYPE_FOLD,
}
