/*
 * Base for one shop tab's content: SetData stores the package and carrier lists and marks the tab
 * as needing a load, and SetActive shows or hides it. Subclasses check mIsNeedLoad in their own
 * SetActive to rebuild on the first showing after new data.
 */
using System.Collections.Generic;
using UnityEngine;
using MessageModel.ShopModel;

public class ShopTabContentViewV3 : MonoBehaviour
{
    protected List<ShopPackageInfo> mListProduct;
    protected List<MessageModel.ShopModel.ShopFriend> mListFriend;
    protected bool mIsNeedLoad;

    public void SetData(List<ShopPackageInfo> listProduct, List<MessageModel.ShopModel.ShopFriend> listFriend)
    {
        mListProduct = listProduct;
        mListFriend = listFriend;
        // Set on each new data, so the next activation rebuilds even if the tab was shown before.
        mIsNeedLoad = true;
    }

    public virtual void SetActive(bool isActive)
    {
        gameObject.SetActive(isActive);

        if (isActive)
        {
            // Only showing clears the flag; hiding keeps a pending load for later.
            mIsNeedLoad = false;
        }
    }
}
