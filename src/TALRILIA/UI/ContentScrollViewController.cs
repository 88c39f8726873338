/*
 * Fills pooled drop-down items from one of three shop list types and shows or hides the list with
 * a short fade. Each SetScrollViewContent overload first clones _originalItem until the pool is as
 * long as the list. It then activates and fills the first items up to the list count and hides the
 * rest. A Messenger listener for "EDropItemSelected" moves the check mark to the chosen item, and
 * _lstSelectIndex remembers which item holds it.
 */
using DG.Tweening;
using MessageModel.ShopModel;
using MyClasses.UI;
using System.Collections.Generic;
using UnityEngine;

namespace TALRILIA.UI
{
    /// <summary>
    /// A drop-down list that reuses pooled item objects. The pool only grows; items past the
    /// current list count are hidden.
    /// </summary>
    public class ContentScrollViewController : MonoBehaviour
    {
        #region Member Variable

        /// <summary>
        /// The root scroll view cavas group.
        /// </summary>
        public CanvasGroup _rootScrollViewCavasGroup;
        /// <summary>
        /// The original item.
        /// </summary>
        public GameObject _originalItem;

        /// <summary>
        /// The over layer.
        /// </summary>
        public GameObject _overLayer;

        /// <summary>
        /// Whether the list is shown; ToggleShow picks Show or Dismiss from it.
        /// </summary>
        private bool _isActive = false;

        /// <summary>
        /// Pool index of the item whose check mark is on; starts at 0.
        /// </summary>
        private int _lstSelectIndex = 0;

        private List<GameObject> _poolItem = new List<GameObject>();

        #endregion Member Variable

        #region Unity Function

        /// <summary>
        /// Start this instance.
        /// </summary>
        void Start()
        {
            AddListener();
        }

        /// <summary>
        /// Adds the listener.
        /// </summary>
        private void AddListener()
        {
            Messenger.AddListener<int>("EDropItemSelected", OnDropDownItemSelected);
        }

        void OnDestroy()
        {
            RemoveListener();
        }

        private void RemoveListener()
        {
            Messenger.RemoveListener<int>("EDropItemSelected", OnDropDownItemSelected);
        }

        public void OnDropDownItemSelected(int index)
        {
            // Indexes past the pool are ignored. Example: with the mark on item 2, selecting 4
            // clears item 2, sets item 4 and stores 4.
            if (index < _poolItem.Count)
            {
                _poolItem[_lstSelectIndex].gameObject.GetComponent<DropDownItemController>()._checkMark.gameObject.SetActive(false);
                _poolItem[index].gameObject.GetComponent<DropDownItemController>()._checkMark.gameObject.SetActive(true);
                _lstSelectIndex = index;
            }
        }

        #endregion Unity Function

        #region Public Method

        /// <summary>
        /// Sets the scroll view content.
        /// </summary>
        /// <param name="listProduct">List product.</param>
        public void SetScrollViewContent(List<ShopPackageInfo> listProduct, int curSelectedIndex = -1)
        {
            // Number of items to create: a list of 5 with a pool of 3 adds 2. A list no longer
            // than the pool gives zero or less, so none are added.
            var lstCount = listProduct.Count - _poolItem.Count;
            for (int i = 0; i < lstCount; i++)
            {
                var newItemContainer = transform.AddChild(_originalItem);
                _poolItem.Add(newItemContainer);
                newItemContainer.name = listProduct[i].Price;
                // New items start hidden; the loop below activates the ones the list needs.
                newItemContainer.SetActive(false);
            }
            for (int i = 0; i < listProduct.Count; i++)
            {
                _poolItem[i].SetActive(true);
                var itemController = _poolItem[i].GetComponent<DropDownItemController>();
                itemController.SetItemContent(listProduct[i], i);
                // Each shown item's check mark is set from the preselected index.
                itemController._checkMark.gameObject.SetActive(curSelectedIndex == i);
                // With the default of -1, no item is checked and _lstSelectIndex keeps its old
                // value.
                if (curSelectedIndex == i)
                {
                    _lstSelectIndex = i;
                }
            }
            HidePoolItemsFrom(listProduct.Count);
        }

        public void SetScrollViewContent(List<ShopPaidItemModel> listPaidItem, int curSelectedIndex = -1)
        {
            var lstCount = listPaidItem.Count - _poolItem.Count;
            for (int i = 0; i < lstCount; i++)
            {
                var newItemContainer = transform.AddChild(_originalItem);
                _poolItem.Add(newItemContainer);
                newItemContainer.name = listPaidItem[i].PaidValue;
                newItemContainer.SetActive(false);
            }
            for (int i = 0; i < listPaidItem.Count; i++)
            {
                _poolItem[i].SetActive(true);
                var itemController = _poolItem[i].GetComponent<DropDownItemController>();
                itemController.SetItemContent(listPaidItem[i], i);
                itemController._checkMark.gameObject.SetActive(curSelectedIndex == i);
                if (curSelectedIndex == i)
                {
                    _lstSelectIndex = i;
                }
            }
            HidePoolItemsFrom(listPaidItem.Count);
        }

        public void SetScrollViewContent(List<ShopSubTabItemModel> listSubTabItem)
        {
            // Unlike the other overloads, this one takes no selected index and sets no check marks
            // or _lstSelectIndex itself.
            var lstCount = listSubTabItem.Count - _poolItem.Count;
            for (int i = 0; i < lstCount; i++)
            {
                var newItemContainer = transform.AddChild(_originalItem);
                _poolItem.Add(newItemContainer);
                newItemContainer.name = listSubTabItem[i].Telco;
                newItemContainer.SetActive(false);
            }

            for (int i = 0; i < listSubTabItem.Count; i++)
            {
                _poolItem[i].SetActive(true);
                var itemController = _poolItem[i].GetComponent<DropDownItemController>();
                itemController.SetItemContent(listSubTabItem[i], i);
            }
            HidePoolItemsFrom(listSubTabItem.Count);
        }

        /// <summary>
        /// Hides the pooled items past the shown list's count.
        /// </summary>
        private void HidePoolItemsFrom(int count)
        {
            // Example: a pool of 6 with 4 shown hides items 4 and 5. A count at or above the pool
            // size hides nothing.
            for (int i = count; i < _poolItem.Count; i++)
            {
                _poolItem[i].SetActive(false);
            }
        }

        public void ToggleShow()
        {
            if (_isActive)
                Dismiss();
            else
                Show();
        }

        public void Show()
        {
            _overLayer.SetActive(true);
            _isActive = true;
            _rootScrollViewCavasGroup.gameObject.SetActive(true);
            // Kills any running fade first, including a Dismiss fade whose completion would
            // otherwise deactivate the list just shown.
            DOTween.Kill(_rootScrollViewCavasGroup);
            _rootScrollViewCavasGroup.DOFade(1, 0.2f);
        }

        public void Dismiss()
        {
            _overLayer.SetActive(false);
            _isActive = false;
            // The object is deactivated only when the 0.2-second fade-out completes, so the list
            // stays visible while it fades.
            _rootScrollViewCavasGroup.DOFade(0, 0.2f).OnComplete(() =>
            {
                _rootScrollViewCavasGroup.gameObject.SetActive(false);
            });
        }

        #endregion Public Method
    }
}
