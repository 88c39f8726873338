using System;
using System.Collections.Generic;

/// <summary>
/// Đối tượng biểu diễn thông tin của mỗi tab trong Shop.
/// </summary>
public class ShopTabItemModel
{
    /// <summary>
    /// One shop tab; SubItem is null until assigned.
    /// </summary>
    public ShopTabItemModel() { }
    /// <summary>
    /// Index của tab trên gun.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Trạng thái khuyến mãi hay không?
    /// </summary>
    public bool IsPromote { get; set; }
    /// <summary>
    /// Kiểu tab.
    /// </summary>
    public ShopTabType TabType { get; set; }
    public string PromoteTag { get; set; }
    /// <summary>
    /// Danh sách các subtab đi kèm.
    /// </summary>
    public List<ShopSubTabItemModel> SubItem { get; set; }
    /// <summary>
    /// Tiêu đề cảu tab. Dùng cho Text Title set vào shop Prefab.
    /// </summary>
    public string Title { get; set; }
}

public class ListShopTabItem : List<ShopTabItemModel>
{
    /// <summary>
    /// A tab list that also keeps which tab is selected.
    /// </summary>
    public ListShopTabItem() : base()
    {
        // Starts on the first tab; nothing here checks that the index stays within Count.
        ActiveIndex = 0;
    }
    public int ActiveIndex { set; get; }
}
