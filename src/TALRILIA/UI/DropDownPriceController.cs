/*
 * Runs a dropdown button for choosing a price: SetPrice stores either a package list or a
 * paid-item list, and clicking the button fills the attached scroll list with it and toggles it
 * open. A selection, from a reset in SetPrice or from the "EDropItemSelected" broadcast of a row,
 * updates the label, the promotion badge and SelectedIndex from whichever list is stored. The
 * overlay button closes the list without choosing.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using CoreFramework.Singleton;

namespace TALRILIA.UI
{
    /// <summary>
    /// Guarantees the Button that Start fetches and wires up.
    /// </summary>
    [RequireComponent(typeof(Button))]
    public class DropDownPriceController : MonoBehaviour
    {
        public ContentScrollViewController _scrollViewContainer;

        public Text _mainText;
        public Image _promoteImage;
        public Text _promoteText;
        public Button _overLayer;

        public string Telco { get; set; }

        public string Notice { get; set; }

        public string Phone { get; set; }

        /// <summary>
        /// Index into whichever of the two lists is stored; it keeps its old value when a selection
        /// is ignored.
        /// </summary>
        public int SelectedIndex { get; set; }

        #region Private Fields

        private Button btn;
        /// <summary>
        /// After either SetPrice call only one of the two lists is set and the other is null.
        /// </summary>
        public List<ShopPaidItemModel> _listPaidItem;
        public List<MessageModel.ShopModel.ShopPackageInfo> _listProduct;

        #endregion

        #region UI Initializations

        private void Start()
        {
            btn = this.GetComponent<Button>();
            btn.onClick.RemoveAllListeners();
            btn.onClick.AddListener(OnDropDownClick);
            // Subscribed in Start and removed in OnDestroy; each live instance receives every
            // "EDropItemSelected" broadcast.
            AddListener();
            _overLayer.onClick.RemoveAllListeners();
            _overLayer.onClick.AddListener(delegate
            {
                _scrollViewContainer.Dismiss();
            });
        }

        private void OnDestroy()
        {
            RemoveListener();
        }

        void AddListener()
        {
            Messenger.AddListener<int>("EDropItemSelected", OnDropDownItemSelected);
        }

        void RemoveListener()
        {
            Messenger.RemoveListener<int>("EDropItemSelected", OnDropDownItemSelected);
        }

        public void SetPrice(List<MessageModel.ShopModel.ShopPackageInfo> listProduct, bool isResetSelection)
        {
            // A null list is ignored and the previous one stays in use.
            if (listProduct != null)
            {
                _listProduct = listProduct;
                _listPaidItem = null;

                // While the special deal is showing, the list is still stored but the label and
                // selection are not reset.
                if (ProfileController.Default.IsShowSpecialDeal == true)
                {
                    return;
                }

                if (isResetSelection == true)
                {
                    OnDropDownItemSelected(0);
                }
            }
        }

        public void SetPrice(List<ShopPaidItemModel> listPaidItem, bool isResetSelection)
        {
            if (listPaidItem != null)
            {
                _listPaidItem = listPaidItem;
                _listProduct = null;

                if (ProfileController.Default.IsShowSpecialDeal == true)
                {
                    return;
                }

                if (_promoteImage != null)
                {
                    // The badge here reflects the current card sub-tab of the shop controller, not
                    // the chosen price.
                    if (ShopController.Default.CurrentCardPaidSubTabItem.IsPromote && string.IsNullOrEmpty(ShopController.Default.CurrentCardPaidSubTabItem.PromoteDescription) == false)
                    {
                        _promoteImage.gameObject.SetActive(true);
                        _promoteText.text = ShopController.Default.CurrentCardPaidSubTabItem.PromoteDescription;
                    }
                    else
                    {
                        _promoteImage.gameObject.SetActive(false);
                    }
                }

                if (isResetSelection == true)
                {
                    OnDropDownItemSelected(0);
                }
            }
        }

        private void OnDropDownItemSelected(int index)
        {
            // The package list is checked first; an index past the end of the stored list changes
            // nothing, including SelectedIndex.
            if (_listProduct != null && index < _listProduct.Count)
            {
                if (_mainText != null)
                {
                    _mainText.text = _listProduct[index].Price;
                }

                if (_promoteImage != null)
                {
                    if (_listProduct[index].PromotionType != ShopPromotionType.PT_NORMAL && string.IsNullOrEmpty(_listProduct[index].TagType) == false)
                    {
                        _promoteImage.gameObject.SetActive(true);
                        _promoteText.text = _listProduct[index].TagType;
                    }
                    else
                    {
                        _promoteImage.gameObject.SetActive(false);
                    }
                }

                SelectedIndex = index;
            }
            else if (_listPaidItem != null && index < _listPaidItem.Count)
            {
                if (_mainText != null)
                {
                    _mainText.text = _listPaidItem[index].PaidValue;
                }

                if (_promoteImage != null)
                {
                    if (_listPaidItem[index].IsPromote == true && string.IsNullOrEmpty(_listPaidItem[index].PromoteDescription) == false)
                    {
                        _promoteImage.gameObject.SetActive(true);
                        _promoteText.text = _listPaidItem[index].PromoteDescription;
                    }
                    else
                    {
                        _promoteImage.gameObject.SetActive(false);
                    }
                }

                SelectedIndex = index;
            }
        }

        void OnDropDownClick()
        {
            // Opens the list with the current selection marked; with neither list stored a click
            // does nothing.
            if (_listProduct != null)
            {
                _scrollViewContainer.SetScrollViewContent(_listProduct, SelectedIndex);
                _scrollViewContainer.ToggleShow();
            }
            else if (_listPaidItem != null)
            {
                _scrollViewContainer.SetScrollViewContent(_listPaidItem, SelectedIndex);
                _scrollViewContainer.ToggleShow();
            }
        }

        #endregion
    }
}
