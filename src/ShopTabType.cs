using com.velretor.nplay.proto;

/// <summary>
/// A shop tab's package kind, as WifeType: in-app purchases, phone cards, carrier (SMS) payment.
/// </summary>
public enum ShopTabType
{
    InApp = (int)WifeType.wife1,
    CardPay = (int)WifeType.wife2,
    Carrier = (int)WifeType.wife3,
}
