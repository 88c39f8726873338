/*
 * Base for tabs that pick a carrier and then show packages: Reload sizes the package grid for the
 * screen shape, fills a pooled row of carrier buttons from mListFriend and selects the first one.
 * OnClickFriend marks the chosen carrier and fills a pooled grid of package cells from
 * mListProduct. Pooled items are created only when the list outgrows the pool and are hidden,
 * never destroyed, when it shrinks. _AnchorFriendGroup measures a reference width over several
 * frames and spreads three carrier cells across it, switching to scrolling when they do not fit.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using MessageModel.ShopModel;

public class ShopTabContentNonIAPViewV3 : ShopTabContentViewV3
{
    public GridLayoutGroup mNonIAPItemGridLayout;

    public float mNonIAPItemCellWidthDefault = 400;
    public float mNonIAPItemCellWidthIpad = 350;

    public GameObject mNetworkItemPrefab;
    public ScrollRect mNetworkScrollRect;
    public GridLayoutGroup mNetworkGrid;
    public Transform mNetworkGroup;

    public GameObject mPaidItemPrefab;
    public Transform mPaidGroup;

    public List<ShopNetworkItemController> mListNetworkItem = new List<ShopNetworkItemController>();
    public List<ShopNonIAPItemViewV3> mListNonIAPItem = new List<ShopNonIAPItemViewV3>();

    /// <summary>
    /// Index into mListFriend of the chosen carrier; only OnClickFriend changes it, and only to a
    /// valid index.
    /// </summary>
    protected int mSelectedFriendIndex;

    public ShopFriend SelectedFriend
    {
        get
        {
            // Null when there is no carrier list or the stored index is past its end.
            return ((mListFriend != null) && (mSelectedFriendIndex < mListFriend.Count)) ? mListFriend[mSelectedFriendIndex] : null;
        }
    }

    public virtual void Reload(int index)
    {
        Vector2 cellSize = mNonIAPItemGridLayout.cellSize;
        // Screens narrower than 1.35 width per height use the iPad width: 4:3 gives 1.33 and the
        // 350 width, while 16:9 gives 1.78 and the 400 width.
        cellSize.x = (Screen.width * 1.0f / Screen.height < 1.35f) ? mNonIAPItemCellWidthIpad : mNonIAPItemCellWidthDefault;
        mNonIAPItemGridLayout.cellSize = cellSize;

        int networkItemCount = mListNetworkItem.Count;
        int itemCount = mListFriend != null ? mListFriend.Count : 0;

        for (int i = 0; i < itemCount; i++)
        {
            ShopNetworkItemController item = null;

            // The pool only grows; a new button is created just when the carrier list is longer
            // than the buttons already made.
            if (i >= networkItemCount)
            {
                item = mNetworkGroup.AddChild(mNetworkItemPrefab).GetComponent<ShopNetworkItemController>();
                mListNetworkItem.Add(item);
                networkItemCount++;
            }

            item = mListNetworkItem[i];
            item.gameObject.SetActive(true);
            item.SetData(mListFriend[i].DisplayName, i, OnClickFriend);
        }

        // Buttons beyond the current carrier count stay in the pool but are hidden.
        for (int i = itemCount; i < networkItemCount; i++)
        {
            mListNetworkItem[i].gameObject.SetActive(false);
        }

        if (itemCount < networkItemCount)
        {
            // After hiding buttons the content shrinks, so the canvas layout is rebuilt before the
            // scroll position is clamped into 0 to 1.
            Canvas.ForceUpdateCanvases();
            mNetworkScrollRect.horizontalNormalizedPosition = Mathf.Clamp(mNetworkScrollRect.horizontalNormalizedPosition, 0, 1);
        }

        mNetworkScrollRect.horizontalNormalizedPosition = 0;
        // Selecting the first carrier also refreshes the package grid.
        OnClickFriend(0);
    }

    protected virtual void OnClickFriend(int index)
    {
        // An out-of-range index, including any index when there are no carriers, leaves the
        // selection as it was, yet the package grid below is still refreshed.
        if ((mListFriend != null) && (0 <= index) && (index < mListFriend.Count))
        {
            mSelectedFriendIndex = index;

            for (int i = mListNetworkItem.Count - 1; i >= 0; i--)
            {
                mListNetworkItem[i].SetStatus(i == index);
            }
        }

        int itemCount = mListNonIAPItem.Count;
        int listProductCount = mListProduct != null ? mListProduct.Count : 0;

        for (int i = 0; i < listProductCount; i++)
        {
            ShopNonIAPItemViewV3 item = null;

            if (i >= itemCount)
            {
                item = mPaidGroup.AddChild(mPaidItemPrefab).GetComponent<ShopNonIAPItemViewV3>();
                mListNonIAPItem.Add(item);
                itemCount++;
            }

            item = mListNonIAPItem[i];
            item.gameObject.SetActive(true);
            item.SetData(mListProduct[i]);
        }

        for (int i = listProductCount; i < itemCount; i++)
        {
            mListNonIAPItem[i].gameObject.SetActive(false);
        }
    }

    protected void _AnchorFriendGroup(RectTransform rect)
    {
        // Stops any anchoring still running so a new activation measures from scratch; this also
        // stops every other coroutine on this component.
        StopAllCoroutines();
        StartCoroutine(_AnchorFriendGroupWithDelay(rect));
    }

    /// <summary>
    /// Keeps the smallest width seen over 8 frames while layout settles, applies it, then watches 8
    /// more frames and applies again only if the width shrank further.
    /// </summary>
    IEnumerator _AnchorFriendGroupWithDelay(RectTransform rect)
    {
        float gridWidth = rect.rect.width;

        for (int i = 0; i < 8; i++)
        {
            yield return null;

            if (rect.rect.width < gridWidth)
            {
                gridWidth = rect.rect.width;
            }
        }

        _AnchorFriendGroup(gridWidth);

        float gridWidth2 = rect.rect.width;

        for (int i = 0; i < 8; i++)
        {
            yield return null;

            if (rect.rect.width < gridWidth2)
            {
                gridWidth2 = rect.rect.width;
            }
        }

        if (gridWidth2 < gridWidth)
        {
            _AnchorFriendGroup(gridWidth2);
        }
    }

    void _AnchorFriendGroup(float gridWidth)
    {
        float cellWidth = 220;
        // Three 220-wide cells share the width with two gaps: a width of 900 gives (900 - 660) / 2
        // = 120. A width of 600 gives -30, which is raised to 10 and turns scrolling on.
        float spacing = (gridWidth - cellWidth * 3) / 2;
        bool needScroll = false;

        if (spacing < 10)
        {
            spacing = 10;
            needScroll = true;
        }

        mNetworkGrid.cellSize = new Vector2(cellWidth, 60);
        mNetworkGrid.spacing = new Vector2(spacing, 0);
        mNetworkScrollRect.enabled = needScroll;
    }
}
