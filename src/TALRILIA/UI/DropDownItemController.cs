/*
 * Drives one row of a dropdown list: one of three SetItemContent overloads fills its label,
 * promotion badge and Index from a package, a paid item or a sub-tab item. A click closes the
 * parent list, shows the check mark and broadcasts the row's Index as "EDropItemSelected", which
 * DropDownPriceController listens for to update its own label and selection.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using CoreFramework.Singleton;

namespace TALRILIA.UI
{
    public class DropDownItemController : MonoBehaviour
    {
        public CanvasGroup _rootScrollViewCanvasGroup;
        public Text _mainText;
        public Image _promoteImage;
        public Text _promoteText;
        public Image _checkMark;

        /// <summary>
        /// Set only by the sub-tab overload; the other overloads leave it as it was.
        /// </summary>
        public string Telco { get; private set; }

        public int Index { get; private set; }

        private ContentScrollViewController _contentScrollViewController;

        void Start()
        {
            // Needs the row to sit directly under a ContentScrollViewController, or the click
            // handler has nothing to dismiss.
            _contentScrollViewController = this.transform.parent.gameObject.GetComponent<ContentScrollViewController>();
            Button itemButton = this.GetComponent<Button>();
            // Clearing first keeps a single click handler on the button.
            itemButton.onClick.RemoveAllListeners();
            itemButton.onClick.AddListener(OnItemClick);
        }

        public void SetItemContent(MessageModel.ShopModel.ShopPackageInfo itemModel, int index)
        {
            Index = index;
            _mainText.text = itemModel.Price;

            // The badge needs both a non-normal promotion and a non-empty tag; a promotion without
            // a tag shows no badge.
            if (itemModel.PromotionType != ShopPromotionType.PT_NORMAL && string.IsNullOrEmpty(itemModel.TagType) == false)
            {
                _promoteImage.gameObject.SetActive(true);
                _promoteText.text = itemModel.TagType;
            }
            else
            {
                _promoteImage.gameObject.SetActive(false);
            }
        }

        public void SetItemContent(ShopPaidItemModel itemModel, int index)
        {
            Index = index;
            _mainText.text = itemModel.PaidValue;

            if (itemModel.IsPromote == true && string.IsNullOrEmpty(itemModel.PromoteDescription) == false)
            {
                _promoteImage.gameObject.SetActive(true);
                _promoteText.text = itemModel.PromoteDescription;
            }
            else
            {
                _promoteImage.gameObject.SetActive(false);
            }
        }

        public void SetItemContent(ShopSubTabItemModel itemModel, int id)
        {
            Index = id;
            _mainText.text = itemModel.Title;
            Telco = itemModel.Telco;

            if (itemModel.IsPromote == true && string.IsNullOrEmpty(itemModel.PromoteDescription) == false)
            {
                _promoteImage.gameObject.SetActive(true);
                _promoteText.text = itemModel.PromoteDescription;
            }
            else
            {
                _promoteImage.gameObject.SetActive(false);
            }
        }

        public void OnItemClick()
        {
            _contentScrollViewController.Dismiss();
            _checkMark.gameObject.SetActive(true);
            // The broadcast carries only the index, so listeners must hold the same list the rows
            // were built from.
            Messenger.Broadcast<int>("EDropItemSelected", this.Index);
        }
    }
}
