/*
 * Maps a Xito hand type, fold included, to the effect sprite shown for it, looked up by name in
 * ResourcesManager's default instance.
 */
using UnityEngine;

public static class XitoGameFactory {
    public static Sprite GetHandType(XitoHandType type)
    {
        var image = string.Empty;

        // Fold is handled like a hand rank here and gets its own effect sprite. All eleven listed
        // types have distinct image names.
        switch (type)
        {
            case XitoHandType.HighCard:
                image = "xito_effect_baicao";
                break;
            case XitoHandType.Fold:
                image = "xito_effect_upbo";
                break;
            case XitoHandType.Pair:
                image = "xito_effect_doi";
                break;
            case XitoHandType.TwoPairs:
                image = "xito_effect_2doi";
                break;
            case XitoHandType.ThreeOfKind:
                image = "xito_effect_bo3la";
                break;
            case XitoHandType.Straight:
                image = "xito_effect_sanh";
                break;
            case XitoHandType.Flush:
                image = "xito_effect_dongchat";
                break;
            case XitoHandType.FullHouse:
                image = "xito_effect_culu";
                break;
            case XitoHandType.StraightFlush:
                image = "xito_effect_sanhdongchat";
                break;
            case XitoHandType.FourOfAKind:
                image = "xito_effect_tuquy";
                break;
            case XitoHandType.RoyalFlush:
                image = "xito_effect_sanhhoanggia";
                break;
        }

        // A type without a case reaches GetSprite with the empty starting name, and what comes
        // back then is up to ResourcesManager.
        return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(image);
    }
}
