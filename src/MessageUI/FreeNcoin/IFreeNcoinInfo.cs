using CoreFramework.MessageEvent;
using Model.FreeNcoinModel;
using System.Collections.Generic;

namespace MessageUI.FreeNcoin{

    /// <summary>
    /// Listener for the free-coin screen, with one callback for each reward layout.
    /// </summary>
    public interface IFreeNcoinInfo : IMessageEventListener
    {
        /// <summary>
        /// Callback khi nhận đc danh sách tab
        /// </summary>
        /// <param name="tabItems">Danh sách tabitem</param>
        void OnGetTabData(List<FreeNcoinTabModel> tabItems);
        /// <summary>
        /// Callback khi nhận đc danh sách các hạng mục freencoin
        /// </summary>
        /// <param name="type">Kiểu dữ liệu</param>
        /// <param name="data">dữ liệu</param>
        void OnGetListItemData(FreeNcoinTypeEx type, FreeNcoinBaseModel data);
        /// <summary>
        /// Nhận dữ liệu nhiệm vụ hàng ngày
        /// </summary>
        /// <param name="data">Dữ liệu nhận đc</param>
        void OnGetNewDailyRewardData(FreeNcoinNewDailyReward data);
        /// <summary>
        /// Nhận thưởng khi người dùng mới
        /// </summary>
        /// <param name="data">Dữ liệu nhận đc</param>
        void OnGetNewUserRewardData(FreeNcoinNewUserReward data);
        /// <summary>
        /// Nhận data phúc lợi
        /// </summary>
        /// <param name="benefits">Dữ liệu nhận đc</param>
        void OnGetBenefitData(FreeNcoinListBenefit benefits);
        /// <summary>
        /// Nhận các dữ liệu có 1 button giao diện chung
        /// </summary>
        /// <param name="type">Kiểu dữ liệu</param>
        /// <param name="data">Dữ liệu nhận đc</param>
        void OnGetOtherItemData(FreeNcoinTypeEx type, FreeNcoinListItem data);
    }
}
