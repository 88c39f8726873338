using System;
using System.Collections.Generic;

/// <summary>
/// Base shop item; its subclasses add the store, provider or carrier data.
/// </summary>
public class ShopPaidItemModel
{
    public ShopPaidItemModel() { }
    public int Id { get; set; }
    public bool IsSpecialPromote { get; set; }
    public bool IsPromote { get; set; }

    /// <summary>
    ///     bool dac biet. Tuong tu bool IsSpecialPromote tuy nhien la luon luon to mau  !!!!
    /// </summary>
    public bool IsSpecialDeal { get; set; }

    public int NCoinValue { get; set; }
    /// <summary>
    /// The old value is a string while NCoinValue is an int, so it is display text and not used for
    /// arithmetic.
    /// </summary>
    public string OldNCoinValue { get; set; }
    public int ImageIconId { get; set; }
    public int PromoteValue { get; set; }
    public string PromoteDescription { get; set; }
    public string PromoteCompareDescription { get; set; }
    /// <summary>
    /// Long, unlike the other promote fields.
    /// </summary>
    public long PromoteRemain { get; set; }
    /// <summary>
    /// Price shown as a string and not parsed here.
    /// </summary>
    public string PaidValue { get; set; }
    public string PromoteTag { get; set; }
    public string Notice { get; set; }
}

/// <summary>
/// đối tượng biểu diễn các Element bên trong mỗi sub tab trong mục In App Purchase.
/// </summary>
public class ShopIAPItemModel : ShopPaidItemModel
{
    public ShopIAPItemModel() : base() { }
    /// <summary>
    /// ID này đi kèm khi nạp vào store.
    /// </summary>
    public string InAppPackageId { get; set; }
}

/// <summary>
/// Đối tượng biểu diễn các element bên trong mỗi sub tab trong mục Provider ví dụ 
/// Bit.Vn
/// </summary>
public class ShopProviderItemModel : ShopPaidItemModel
{
    public ShopProviderItemModel() : base() { }
    /// <summary>
    /// Loại nhà cung cấp.
    /// </summary>
    public string ProviderType { get; set; }
}

/// <summary>
/// Đối tượng biểu diễn các Element bên trong mỗi Sub tab ví dụ "Viettel" to
/// </summary>
public class ShopCarrierItemModel : ShopProviderItemModel
{
    public ShopCarrierItemModel() : base() { }
    /// <summary>
    /// Dữ liệu để post callback khi mua thẻ .
    /// </summary>
    public string StructData { get; set; }
    /// <summary>
    /// Số điện thoại nhà cung cấp.
    /// </summary>
    public string ProviderNumber { get; set; }
}

public class ListShopPaidItem : List<ShopPaidItemModel>
{
    public ListShopPaidItem() : base() { }
}

/// <summary>
/// Card top-up submission; StructData and ProviderNumber are the same fields as on
/// ShopCarrierItemModel.
/// </summary>
public class ShopCardPaidCallBack
{
    public ShopCardPaidCallBack() { }
    /// <summary>
    /// Loại sim gì VíDụ viettel. Vina, Mobifone
    /// </summary>
    public string Telco { get; set; }
    /// <summary>
    /// Số trên thẻ
    /// </summary>
    public string CardCode { get; set; }
    /// <summary>
    /// Cũng là số trên thẻ
    /// </summary>
    public string CardSerial { get; set; }

    /// <summary>
    /// Dữ liệu post back.
    /// </summary>
    public String StructData { get; set; }

    /// <summary>
    /// Số điện thoại nhà cung cấp.
    /// </summary>
    public string ProviderNumber { get; set; }
}
