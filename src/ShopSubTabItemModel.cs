using System.Collections.Generic;

/// <summary>
/// Đối tượng biểu diễn Subtab.
/// </summary>
public class ShopSubTabItemModel
{
    /// <summary>
    /// One sub tab, such as a single carrier, with the paid items it shows.
    /// </summary>
    public ShopSubTabItemModel() { }

    /// <summary>
    /// Dùng để hiển thị Text Title.
    /// </summary>
    public string Title { get; set; }
    /// <summary>
    /// Trạng thái khuyến mãi.
    /// </summary>
    public bool IsPromote { get; set; }
    public string PromoteDescription { get; set; }
    /// <summary>
    /// Loại sim nào (nếu có).
    /// </summary>
    public string Telco { get; set; }
    /// <summary>
    /// Kiểu tab.
    /// </summary>
    public ShopTabType TabType { get; set; }
    /// <summary>
    /// Nội dung chú thích (if any).
    /// </summary>
    public string Notice { get; set; }
    /// <summary>
    /// Số điện thoại
    /// </summary>
    public string NumberPhone { get; set; }
    /// <summary>
    /// Các đối tượng con bên trong.
    /// </summary>
    public List<ShopPaidItemModel> ListPaidItem { get; set; }
}
