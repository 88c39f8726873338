using System;
using System.Collections.Generic;

/// <summary>
/// Đối tượng biểu diễn thông tin của mỗi tab trong Special Deal.
/// </summary>
public class ListSpecialDealTabItem : List<SpecicalDealTab>
{
    /// <summary>
    /// Special-deal tabs together with the selected index.
    /// </summary>
    public ListSpecialDealTabItem() : base()
    {
        // Starts on the first tab; the index is not checked against Count.
        ActiveIndex = 0;
    }
    public int ActiveIndex { set; get; }
}

/// <summary>
/// Tab data is held in public fields, not properties.
/// </summary>
public class SpecicalDealTab
{
    /// <summary>
    ///     "Vcoin 20% Hot", "Vcoin 20%", "Coin Game",
    /// </summary>
    public string TabName;
    /// <summary>
    ///     có cần hiển thị Dialog để thông báo tính năng mới của chúng.
    /// </summary>
    public bool IsShowDialog;
    /// <summary>
    ///     Số lượng Dialog show cần hiển thị.
    /// </summary>
    public int NumbShowDialog;


    /// <summary>
    ///     Danh sách các item "Iap, Provider, Carrier"
    /// </summary>
    public SpecialDealDataInfo SpecialDealDataInfo;
    /// <summary>
    ///     Giống như IsPromote bên shop. Boolean này là để kiểm tra ItemImage "IAP, Provider, Carrier" có cần lowlight không !!!
    /// </summary>
    public bool IsSpecialDeal;
    /// <summary>
    ///     Danh sách chứa thông tin về hệ thống SMS Telco. Cái này để phân biệt giao diện simNetwork Dialog Show.
    /// </summary>
    public List<SpecialDealShopConfig> NetworkList; //  Mobifone Vinaphone Viettel
}
