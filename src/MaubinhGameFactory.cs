/*
 * Creates MauBinh cards and picks sprites for MauBinh results, one lookup keyed by
 * MaubinhGroupType and one by MaubinhHandType. Both lookups resolve by name through
 * ResourcesManager's default instance. Card creation reuses GeneralFactory.CreateCardItem, so the
 * prefab lookup and its fallback match the other games.
 */
using UnityEngine;

public static class MaubinhGameFactory
{
    /// <summary>
    /// Create a MauBinh card
    /// </summary>
    /// <param name="parent">container</param>
    public static Card CreateMaubinhCard(Transform parent, int cardId, bool isForcedFlipCard = false)
    {
        // This follows the same steps as GeneralFactory.CreateNormalCard except that the card is
        // tagged CardTypeInGame.MauBinh. The flag is still inverted, so the default false yields
        // SetBackCard(true).
        var card = GeneralFactory.CreateCardItem(parent);
        card.SetID(cardId, CardTypeInGame.MauBinh);
        card.SetBackCard(!isForcedFlipCard);
        return card;
    }

    public static Sprite GetGroupImageByGroupType(MaubinhGroupType type)
    {
        var image = string.Empty;

        // Ten group types are mapped here, NotEnoughCard included. Any other value keeps the empty
        // name when it reaches GetSprite.
        switch (type)
        {
            case MaubinhGroupType.NotEnoughCard:
                image = "maubinh_chi_binhlung";
                break;
            case MaubinhGroupType.HighCard:
                image = "maubinh_chi_mauthau";
                break;
            case MaubinhGroupType.OnePair:
                image = "maubinh_chi_doi";
                break;
            case MaubinhGroupType.TwoPair:
                image = "maubinh_chi_thu";
                break;
            case MaubinhGroupType.ThreeOfKind:
                image = "maubinh_chi_xamchi";
                break;
            case MaubinhGroupType.Straight:
                image = "maubinh_chi_sanh";
                break;
            case MaubinhGroupType.Flush:
                image = "maubinh_chi_thung";
                break;
            case MaubinhGroupType.FullHouse:
                image = "maubinh_chi_culu";
                break;
            case MaubinhGroupType.FourOfKind:
                image = "maubinh_chi_tuquy";
                break;
            case MaubinhGroupType.StraightFlush:
                image = "maubinh_chi_thungphasanh";
                break;
        }

        return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(image);
    }

    public static Sprite GetHandTypeImageByType(MaubinhHandType type)
    {
        var image = string.Empty;

        // Eight hand types have sprites. Any MaubinhHandType not listed goes to GetSprite with the
        // empty name.
        switch (type)
        {
            case MaubinhHandType.SixPair:
                image = "maubinh_hand_lucphebon";
                break;
            case MaubinhHandType.ThreeStraight:
                image = "maubinh_hand_3caisanh";
                break;
            case MaubinhHandType.ThreeFlush:
                image = "maubinh_hand_3caithung";
                break;
            case MaubinhHandType.SameColor12:
                image = "maubinh_hand_dongmau12";
                break;
            case MaubinhHandType.SixPairWithThree:
                image = "maubinh_hand_5doi1xam";
                break;
            case MaubinhHandType.Straight13:
                image = "maubinh_hand_sanhrong";
                break;
            case MaubinhHandType.FourOfThree:
                image = "maubinh_hand_4caixam";
                break;
            case MaubinhHandType.SameColor13:
                image = "maubinh_hand_donghoa";
                break;
        }

        return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(image);
    }
}
