/*
 * Creates TLMN cards through GeneralFactory.CreateCardItem and maps TLMN punish types to sprites
 * held by ResourcesManager.
 */
using UnityEngine;

public static class TLMNGameFactory
{
    /// <summary>
    /// Create a Tienlen card
    /// </summary>
    /// <param name="parent">container</param>
    public static Card CreateTienlenCard(Transform parent, int cardId, bool isForcedFlipCard = false)
    {
        // The card is tagged CardTypeInGame.TLMN. The default isForcedFlipCard = false yields
        // SetBackCard(true).
        var card = GeneralFactory.CreateCardItem(parent);
        card.SetID(cardId, CardTypeInGame.TLMN);
        card.SetBackCard(!isForcedFlipCard);
        return card;
    }

    /// <summary>
    /// Hộp Trừng phạt
    /// </summary>
    public static Sprite GetPunishByType(TLMNPunishType type)
    {
        var image = string.Empty;

        // Only three punish types have sprites. Other values pass the empty starting name to
        // GetSprite.
        switch (type)
        {
            case TLMNPunishType.Ba_thong:
                image = "tlmn_3doithong";
                break;
            case TLMNPunishType.Bon_thong:
                image = "tlmn_4doithong";
                break;
            case TLMNPunishType.Tu_quy:
                image = "tlmn_tuquy";
                break;
        }

        return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite(image);
    }
}
