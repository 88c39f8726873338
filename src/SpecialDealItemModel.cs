using System.Collections.Generic;

/// <summary>
/// Model Thông tin item cần hiển thị trong System Special deal
///     "idUser": 0,
/// </summary>
public class SpecialDealItemModel
{
    /// <summary>
    /// One deal entry, with fields mirrored from the server JSON named in each summary.
    /// </summary>
    public SpecialDealItemModel() { }
    /// <summary>
    /// "id":31,
    /// </summary>
    public int Id { set; get; }
    /// <summary>
    /// "title": "VCoin 20% cho User Mới",
    /// </summary>
    public string Title { set; get; }
    /// <summary>
    /// "iconURL": đường dẫn ảnh icon,
    /// </summary>
    public string IconUrl { set; get; }
    /// <summary>
    /// "description": "Đăng ký ngay nhận 1000 VCoin + 200 VCoin",
    /// </summary>
    public string Description { set; get; }
    /// <summary>
    /// "type": 2,
    /// </summary>
    public SpecialDealType ItemType { set; get; }
    /// <summary>
    /// "discountType": 2, "1 : deal nạp tiền, 2 : sự kiện thông thường"
    /// </summary>
    public SpecialDealPaymentType ItemPaymentType { set; get; }
    /// <summary>
    /// nCoin básic "nCoinReceive": 1000,
    /// </summary>
    public double Money { set; get; }
    /// <summary>
    /// nCoin mua thêm "nCoinBonus": 200,
    /// </summary>
    public double CoinReceive { set; get; }
    /// <summary>
    /// "percent": 20,  -> phầy trăm nCoin mua thêm từ item config của game server
    /// </summary>
    public string BonusPercent { set; get; }
    /// <summary>
    /// "isTimeOut": false,
    /// </summary>
    public bool UsingTimeOut { set; get; }
    /// <summary>
    ///  "startTime": 1345683760, Thời gian bắt đầu Item. "This time is a date in the form of stamp timestamp"
    /// </summary>
    public long StartTime { set; get; }
    /// <summary>
    ///  "timeRemain": 450449, Thời gian đếm ngược hiển thị cho user
    /// </summary>
    public long TimeRemain { set; get; }
    /// <summary>
    ///  "status": 1, -->> élement có visible hay không hiển thị lên giao diện.
    /// </summary>
    public bool Status { set; get; }

    /// <summary>
    /// "inappProductID": inapp package dưới path 
    /// </summary>
    public string InappProductID { set; get; }
    /// <summary>
    /// "price": "N/A" //dùng để respone inappproduct nếu truyền qua inapp purchase
    /// </summary>
    public string Price { set; get; }

    /// <summary>
    /// Ex:"smsMessage":[{"displayName":"vinaphone","message":"MT G1TT 10000 01992","phone":"995"},.....]
    /// </summary>
    public List<SpecialDealShopConfig> SmsMessage { set; get; }
}
