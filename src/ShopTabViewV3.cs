/*
 * Builds the shop's tab strip from a list of tab descriptions, reusing a fixed pool of tab objects
 * and hiding unused ones. SetData sizes the padding from the tab count, rebinds each button with
 * its own index and type, and recenters on the tab matching the requested type. A click updates
 * the base controller's selection and broadcasts the type as EChangeTab.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShopTabViewV3 : BaseTabController {
    public Animator mAnimator;

    private HorizontalLayoutGroup _horizontalLayoutGroup;
    private RectTransform _rectTransform;

    public void SetData(List<MessageModel.ShopModel.ShopTabInfo> listTabInfo,   ShopPackageType selectedTabType = ShopPackageType.None)
    {
        #region VALIDATE
        // Null leaves the strip untouched; an empty list hides every pooled tab.
        if (listTabInfo == null)
            return;
        #endregion VALIDATE

        _rootTabCanvasGroup.gameObject.SetActive(true);
        
        #region SCALING

        if (_horizontalLayoutGroup == null)
        {
            _horizontalLayoutGroup = GetComponent<HorizontalLayoutGroup>();
        }

        if (_rectTransform == null)
        {
            _rectTransform = GetComponent<RectTransform>();
        }

        int tabButtonIndexHighLight = -1;
        int tabDataCount = listTabInfo.Count;
        int tabPoolCount = _tabItemPool.Count;

        // The cast binds to width before the integer division. Width 1000 with 3 tabs gives h =
        // 200, so left padding is 50 and right padding is 350.
        int h = (int) _rectTransform.rect.width / (tabDataCount + 2);

        _horizontalLayoutGroup.padding.left = (int) (h * 0.25f);
        _horizontalLayoutGroup.padding.right = (int) (h * 1.75f);
        
        #endregion SCALING

        _tabItemControllers.Clear();
        _tabItemControllers = new List<BaseTabItemContorller>(tabDataCount);

        for (var indexTabData = 0; indexTabData < tabDataCount; indexTabData++) {
            // Data beyond the pool size gets no tab.
            if (indexTabData < tabPoolCount) {
                var data = listTabInfo[indexTabData];

                var controller = _tabItemPool[indexTabData].GetComponent<ShopTabItemViewV3>();
                controller.SetData(data);
                var button = controller.GetComponent<Button>();
                // Copied into locals so each listener keeps its own index and type instead of the
                // loop variable.
                int btnIndex = indexTabData;
                ShopPackageType btnType = data.Type;
                // Clearing first keeps a reused button from firing listeners left from earlier
                // calls.
                button.onClick.RemoveAllListeners();
                button.onClick.AddListener(() => { _OnClickTab(btnIndex, btnType); });

                _tabItemPool[indexTabData].SetActive(true);
                _tabItemControllers.Add(controller);

                #region HIGHLIGHT TAB INDEX

                // If several tabs share the type, the last one wins; with no match nothing is
                // recentered.
                if (btnType == selectedTabType)
                {
                    tabButtonIndexHighLight = btnIndex;
                }

                #endregion HIGHLIGHT TAB INDEX
            }
        }

        for (var index = tabDataCount; index < tabPoolCount; index++) {
            _tabItemPool[index].SetActive(false);
        }
        
        #region CHOOSE HIGHLIGHT TAB

        if (tabButtonIndexHighLight >= 0)
        {
            StartCoroutine(ReCenterHighLightTab(tabButtonIndexHighLight));
        }

        #endregion CHOOSE HIGHLIGHT TAB
    }

    public void Hide() {
        mAnimator.Play("ShopTabHide");
    }

    private void _OnClickTab(int index, ShopPackageType type) {
        OnTabItemClick(index);
        Messenger.Broadcast<ShopPackageType>("EChangeTab", type);

    }
}
