/// <summary>
/// How a special deal is paid.
/// </summary>
public enum SpecialDealPaymentType
{
    CardPay = 1,
    Sms = 2,
    InApp = 3,
}
