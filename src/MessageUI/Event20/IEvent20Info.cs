using System.Collections.Generic;
using Model.EventModel;

using CoreFramework.MessageEvent;

namespace MessageUI.Event20{
    /// <summary>
    /// Listener for the tabbed event screen.
    /// </summary>
    public interface IEvent20Info : IMessageEventListener
    {
        /// <summary>
        /// Callback khi nhận đc danh sách TAB EVENT
        /// </summary>
        /// <param name="tabItems">Danh sách TAB EVENT mới nhất</param>
        void OnGetTabData(List<EventTabModel> tabItems);
        /// <summary>
        /// Callback khi nhận thông tin banner event
        /// </summary>
        /// <param name="banner">Banner event dang đc chọn</param>
        void OnGetBannerData(EventBannerItemModel banner);
    }
}
