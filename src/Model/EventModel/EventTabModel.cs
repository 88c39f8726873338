/*
 * Plain data classes for event screens: tab entries, free-Ncoin notices and banner items. Each one
 * holds only auto-properties, with no validation or behavior.
 */
using UnityEngine;

namespace Model.EventModel
{
    public class EventTabModel
    {
        /// <summary>
        /// Tên của Tag
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Loại event
        /// </summary>
        public EventType Type { get; set; }

        /// <summary>
        /// ItemID
        /// </summary>
        public int Id { get; set; }
    }

    #region Free Ncoin
    public class FreeNcoinBaseModel
    {
        public EventType Type { get; set; }
        public string Notice {get; set;}
    }



    #endregion

    #region BannerItems
    /// <summary>
    /// ActionType is stored beside LinkUrl and ButtonText, but nothing in this class ties them
    /// together or requires LinkUrl for any action.
    /// </summary>
    public class EventBannerItemModel
    {
        public string Title { get; set; }
        public string ImageUrl { get; set; }
        public EventActionType ActionType { get; set; }
        public string LinkUrl { get; set; }
        public string ButtonText { get; set; }
    }
    #endregion
}
