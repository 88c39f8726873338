using com.velretor.nplay.proto;

/// <summary>
/// A shop package's promotion, as PromotionType.
/// </summary>
public enum ShopPromotionType
{
    PT_NORMAL = (int)PromotionType.PT_NORMAL,
    PT_SPECIAL = (int)PromotionType.PT_SPECIAL,
    PT_PROMOTION = (int)PromotionType.PT_PROMOTION,
}
