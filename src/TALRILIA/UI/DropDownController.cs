/*
 * Drives a drop-down button for the shop's card sub-tab items. SetDropDownContent stores the list
 * and shows the shop controller's current item. Clicking the button rebuilds the pooled list from
 * the stored list and toggles it, and the overlay button closes it. When an item broadcasts
 * "EDropItemSelected", the label, the promotion badge, the shop controller's current item and the
 * Telco, Notice and Phone values all follow the chosen entry.
 */
using CoreFramework.Singleton;
using MessageModel.ShopModel;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TALRILIA.UI
{
    /// <summary>
    /// Start reads this Button to wire the click handler, so the attribute makes sure one is
    /// present.
    /// </summary>
    [RequireComponent(typeof(Button))]
    public class DropDownController : MonoBehaviour
    {

        #region Member Variable

        /// <summary>
        /// The scroll view container.
        /// </summary>
        public ContentScrollViewController _scrollViewContainer;

        /// <summary>
        /// The main text.
        /// </summary>
        public Text _mainText;

        /// <summary>
        /// The promote image.
        /// </summary>
        public Image _promoteImage;

        /// <summary>
        /// The promote text.
        /// </summary>
        public Text _promoteText;

        /// <summary>
        /// The over lay.
        /// </summary>
        public Button _overLayer;


        private Button btn;
        #endregion Member Variable

        /// <summary>
        /// Holds the list from SetDropDownContent; selection indexes refer to it.
        /// </summary>
        public List<ShopSubTabItemModel> _listSubTabItem;

        /// <summary>
        /// Telco, Notice and Phone copy the selected item's values; SetDropDownContent sets only
        /// Telco.
        /// </summary>
        public string Telco { get; set; }
        public string Notice { get; set; }
        public string Phone { get; set; }
        #region Unity Function

        /// <summary>
        /// Start this instance.
        /// </summary>
        void Start()
        {
            btn = GetComponent<Button>();
            // Script-added listeners are cleared before OnDropDownClick is attached, leaving one
            // handler from this component.
            btn.onClick.RemoveAllListeners();
            btn.onClick.AddListener(OnDropDownClick);
            AddListener();
            _overLayer.onClick.RemoveAllListeners();
            _overLayer.onClick.AddListener(() =>
            {
                _scrollViewContainer.Dismiss();
            });
        }

        /// <summary>
        /// Raises the destroy event.
        /// </summary>
        void OnDestroy()
        {
            RemoveListener();
        }

        /// <summary>
        /// Removes the listener.
        /// </summary>
        private void RemoveListener()
        {
            Messenger.RemoveListener<int>("EDropItemSelected", OnDropDownItemSelected);
        }

        #endregion Unity Function

        #region Public Method

        /// <summary>
        /// Sets the drop down content.
        /// </summary>
        /// <param name="listSubTab">List sub tab.</param>
        public void SetDropDownContent(List<ShopSubTabItemModel> listSubTab)
        {
            // When a list is already held, the stored content is reset before the incoming list is stored.
            if (_listSubTabItem != null && _listSubTabItem.Count > 0)
            {
                _listSubTabItem = new List<ShopSubTabItemModel>();
            }
            // A null list keeps the previous state and changes no text.
            if (listSubTab != null)
            {
                _listSubTabItem = listSubTab;
                // While a special deal is shown, the list is stored but the label, badge and Telco
                // keep their old values.
                if (DefaultInstance<ProfileController>.Default.IsShowSpecialDeal)
                    return;
                if (_mainText)
                {
                    _mainText.text = DefaultInstance<ShopController>.Default.CurrentCardPaidSubTabItem.Title;
                }
                // The badge appears only when the item is promoted and has a non-empty
                // description; otherwise it is hidden.
                if (DefaultInstance<ShopController>.Default.CurrentCardPaidSubTabItem.IsPromote && !string.IsNullOrEmpty(DefaultInstance<ShopController>.Default.CurrentCardPaidSubTabItem.PromoteDescription))
                {
                    if (_promoteImage)
                    {
                        _promoteImage.gameObject.SetActive(true);
                        _promoteText.text = DefaultInstance<ShopController>.Default.CurrentCardPaidSubTabItem.PromoteDescription;
                    }
                }
                else if (_promoteImage)
                {
                    _promoteImage.gameObject.SetActive(false);
                }
                this.Telco = DefaultInstance<ShopController>.Default.CurrentCardPaidSubTabItem.Telco;
            }

        }

        #endregion Public Method

        #region Event Function

        /// <summary>
        /// Adds the listener.
        /// </summary>
        private void AddListener()
        {
            Messenger.AddListener<int>("EDropItemSelected", OnDropDownItemSelected);
        }

        private void OnDropDownItemSelected(int index)
        {
            // Indexes at or past the list count are ignored. Example: with 3 items, index 1 shows
            // item 1's title and badge and copies its values, while index 3 changes nothing.
            if (index < _listSubTabItem.Count)
            {
               
                if (_mainText)
                {
                    _mainText.text = _listSubTabItem[index].Title;
                }
                if (_listSubTabItem[index].IsPromote && !string.IsNullOrEmpty(_listSubTabItem[index].PromoteDescription))
                {
                    if (_promoteImage)
                    {
                        _promoteImage.gameObject.SetActive(true);
                        _promoteText.text = _listSubTabItem[index].PromoteDescription;
                    }
                }
                else if (_promoteImage)
                {
                    _promoteImage.gameObject.SetActive(false);
                }
                // Writing the choice back means a later SetDropDownContent shows this item as the
                // current one.
                DefaultInstance<ShopController>.Default.CurrentCardPaidSubTabItem = _listSubTabItem[index];
                this.Telco = _listSubTabItem[index].Telco;
                this.Notice = _listSubTabItem[index].Notice;
                this.Phone = _listSubTabItem[index].NumberPhone;
            }
        }

        private void OnDropDownClick()
        {
            // The pool is refilled from the stored list on every click, including the click that
            // closes the list.
            _scrollViewContainer.SetScrollViewContent(_listSubTabItem);
            _scrollViewContainer.ToggleShow();
        }

        #endregion Event Function
    }
}
