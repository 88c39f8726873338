/*
 * Maps a Lieng hand type to its effect sprite through ResourcesManager's default instance. A type
 * without a case passes the empty starting name to GetSprite.
 */
using UnityEngine;

public static class LiengGameFactory
{
    public static Sprite GetHandType(EnumLiengTypeEx type)
    {
        var image = string.Empty;

        switch (type)
        {
            case EnumLiengTypeEx.TYPE_ANH:
                image = "lieng_effect_anh";
                break;
            case EnumLiengTypeEx.TYPE_DONG_CHAT:
                image = "lieng_effect_liengdongchat";
                break;
            case EnumLiengTypeEx.TYPE_LIENG:
                image = "lieng_effect_lieng";
                break;
            case EnumLiengTypeEx.TYPE_SAP:
                image = "lieng_effect_sap";
                break;
            case EnumLiengTypeEx.TYPE_FOLD:
                image = "lieng_effect_upbo";
                break;
        }

        return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(image);
    }
}
