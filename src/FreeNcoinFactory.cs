/*
 * Picks free-coin icons by switching on a type and loading the matching named sprite. Each switch
 * falls back to one default icon, so a value it does not list still gets a picture instead of
 * nothing.
 */
using UnityEngine;
using Model.FreeNcoinModel;
using ResourceSetting.Atlas;

/// <summary>
/// The free-coin screens' icons, from the free-coin atlas.
/// </summary>
public static class FreeNcoinFactory
{
    /// <summary>
    /// INVITE and SHARE each have their own icon; every other action status shows the media icon.
    /// </summary>
    public static Sprite GetBenefitIcon(ActionStatusTypeEx actionType)
    {
        switch (actionType)
        {
            case ActionStatusTypeEx.INVITE:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_ic_invite);
            case ActionStatusTypeEx.SHARE:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_ic_sharefb);
            default:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_ic_media);
        }
    }

    /// <summary>
    /// Seven free-coin types have their own item icon; any other value, including one this switch
    /// does not list, gets the money icon.
    /// </summary>
    public static Sprite GetIconByFreeNcoinType(FreeNcoinTypeEx type)
    {
        switch (type)
        {
            case FreeNcoinTypeEx.FREE_DAILY_REWARD:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_diemdanh);
            case FreeNcoinTypeEx.FREE_ONLINE_EVENT:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_online);
            case FreeNcoinTypeEx.FREE_DAILY_QUEST:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_nhiemvu);
            case FreeNcoinTypeEx.FREE_NEW_USER:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_tanthu);
            case FreeNcoinTypeEx.FREE_BENEFIT:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_phucloi);
            case FreeNcoinTypeEx.FREE_ACHIVEMENT:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_thanhtuu);
            case FreeNcoinTypeEx.GIFT_CODE:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_giftcode);
            default:
                return GetSprite(CFreeNcoin.atlas_freencoin_sprites.freencoin_item_money);
        }
    }

    /// <summary>
    /// Atlas sprite names become sprites only here, all through ResourcesManager.Default, so a
    /// change of loader touches this one method.
    /// </summary>
    private static Sprite GetSprite(string name)
    {
        return ResourcesManager.Default.GetSprite(name);
    }
}
