/*
 * Picks shop sprites for paid items by tab: a price-box sprite and a money-box background sprite,
 * both drawn from ResourcesManager's default instance.
 */
using UnityEngine;

public static class ShopFactory {
    public static Sprite GetPriceBoxPaidItem(ShopTabType shopTabType)
    {
        // Both methods use the same colour per tab (CardPay purple, Carrier gold, InApp red), so a
        // new tab needs a matching case in each.
        switch (shopTabType)
        {
            case ShopTabType.CardPay:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("shop_moneybox_purple_pricebox");
            case ShopTabType.Carrier:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("shop_moneybox_gold_pricebox");
            case ShopTabType.InApp:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("shop_moneybox_red_pricebox");
        }
        // Tabs without a case return null instead of a sprite.
        return null;
    }

    public static Sprite GetMoneyBoxBGPaidItem(ShopTabType shopTabType)
    {
        switch (shopTabType)
        {
            case ShopTabType.CardPay:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("shop_moneybox_purple");
            case ShopTabType.Carrier:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("shop_moneybox_gold");
            case ShopTabType.InApp:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("shop_moneybox_red");
        }
        return null;
    }
}
