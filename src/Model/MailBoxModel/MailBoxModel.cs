using System.Collections.Generic;

namespace Model.MailBoxModel
{
    /// <summary>
    /// Dữ liệu chia thành 2 phần chính.
    ///     - Phần 1: Sự khác biệt giữa các tab template. (1,2,3)
    ///     - Phần 2: Sự giống nhau giữa các item template.
    /// </summary>
    public class MailBoxModel
    {
        /// <summary>
        /// Only the active tab type and the per-tab data are kept here.
        /// </summary>
        public MailBoxModel() { }
        public MailBoxType ActiveType { get; set; }
        /// <summary>
        /// Each entry is one tab with its own paging and mail list.
        /// </summary>
        public List<MailTabItemModel> ListMailTabItem { get; set; } // List chứa dữ liệu các tab.
    }

    public class MailTabItemModel
    {
        public MailTabItemModel() { }
        public int Id { get; set; }
        public bool IsHasNewMail { get; set; }
        public MailBoxType TabType { get; set; }
        /// <summary>
        /// CurrentPage and MaxPage are kept per tab, so switching tabs does not reset another tab's
        /// position.
        /// </summary>
        public int CurrentPage { get; set; }
        public int MaxPage { get; set; }

        // Danh sách các email. Parent model. Chứa thông tin chung.
        public List<BaseMailItemModel> ListMail { get; set; }
        public string Title { get; set; }
    }
    #region Phan 2
    public class BaseMailItemModel
    {
        public BaseMailItemModel() { }
        public int Id { get; set; }
        public string ImageURL { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Date and expiry are kept as preformatted strings, so they must be parsed before any
        /// comparison.
        /// </summary>
        public string Date { get; set; }
        public string ShortDescription { get; set; }
    }

    /// <summary>
    /// Model dùng để hiển thị Email loại 1.
    /// </summary>
    public class GiftMailItemModel : BaseMailItemModel
    {
        public GiftMailItemModel() : base() { }
        public GiftMailStatus Status { get; set; }
        public string ExprDate { get; set; }
        public int NCoinPrize { get; set; }
    }

    /// <summary>
    /// Model dùng để hiển thị Email loại 2.
    /// </summary>
    public class CardGiftMailItemModel : BaseMailItemModel
    {
        public CardGiftMailItemModel() : base() { }
        public string ExprDate { get; set; }
        public GiftMailStatus Status { get; set; }
        public string FullDescription { get; set; }
        public int Prize { get; set; }
    }

    public class SendMoneyMailItemModel : BaseMailItemModel
    {
        public SendMoneyMailItemModel() : base() { }
        public GiftMailStatus Status { get; set; }
        public string ExprDate { get; set; }
        public int NCoinPrize { get; set; }
    }

    /// <summary>
    /// Model dùng để hiển thị Email loại 3.
    /// </summary>
    public class NoticeMailItemModel : BaseMailItemModel
    {
        public NoticeMailItemModel() : base() { }
        public string FullDescription { get; set; }
    }
    #endregion
}
