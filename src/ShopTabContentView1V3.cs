/*
 * Shows the in-app purchase tab: the first activation after new data asks the purchase service for
 * the store products of every package ID, and only when that reply reaches OnLoadPackageFromStore
 * are prices filled, pooled IAP cells built and the tab shown. mIsRequestedActive carries the
 * latest show or hide request across that wait.
 */
using UnityEngine;
using System.Collections.Generic;
using MessageModel.ShopModel;

public class ShopTabContentView1V3 : ShopTabContentViewV3
{
    public GameObject mLoadingEffect;
    public GameObject mPaidtemPrefab;
    public Transform mPaidGroup;
    public List<ShopIAPItemViewV3> mListPaidtem = new List<ShopIAPItemViewV3>();
    /// <summary>
    /// Lets the store reply know whether the tab is still selected when it arrives.
    /// </summary>
    private bool mIsRequestedActive;

    public override void SetActive(bool isActive)
    {
        mIsRequestedActive = isActive;

        // The first activation with data stays hidden until the store replies;
        // OnLoadPackageFromStore then shows it if the tab is still selected.
        if (isActive && mIsNeedLoad)
        {
            // With no packages no store request is made, and this call does not show the tab; the
            // next activation goes through the base path because mIsNeedLoad is cleared below.
            int itemCount = mListProduct != null ? mListProduct.Count : 0;

            if (itemCount > 0)
            {
                // The tab's own spinner appears only when the global loading indicator is not
                // already up.
                if (LoadingIndicator.IsShowing() == false)
                {
                    mLoadingEffect.SetActive(true);
                }

                List<string> productIds = new List<string>();

                foreach (ShopPackageInfo item in mListProduct)
                {
                    productIds.Add(item.PackageID);
                }

                CoreFramework.Singleton.DefaultInstance<InappPurchaser>.Default.InitializePurchasing(productIds, OnLoadPackageFromStore);
            }

            mIsNeedLoad = false;
        }
        else
        {
            base.SetActive(isActive);
        }
    }

    public void OnLoadPackageFromStore(bool isResult)
    {
        int itemCount = mListPaidtem.Count;
        int listProductCount = mListProduct != null ? mListProduct.Count : 0;
        UnityEngine.Purchasing.Product[] products = CoreFramework.Singleton.DefaultInstance<InappPurchaser>.Default.Products;

        for (int i = 0; i < listProductCount; i++)
        {
            if (isResult && products != null && i < products.Length)
            {
                // Store prices are matched to packages by position only, so the i-th store product
                // prices the i-th package; on a failed reply the prices already set are kept.
                mListProduct[i].Price = products[i].metadata.localizedPriceString;
            }

            ShopIAPItemViewV3 item = null;

            if (i >= itemCount)
            {
                item = mPaidGroup.AddChild(mPaidtemPrefab).GetComponent<ShopIAPItemViewV3>();
                mListPaidtem.Add(item);
                itemCount++;
            }

            item = mListPaidtem[i];
            item.gameObject.SetActive(true);
            item.SetData(mListProduct[i]);
        }

        for (int i = listProductCount; i < itemCount; i++)
        {
            mListPaidtem[i].gameObject.SetActive(false);
        }

        mLoadingEffect.SetActive(false);

        // A reply arriving after another tab was chosen fills the cells but leaves this tab
        // hidden.
        if (mIsRequestedActive)
        {
            gameObject.SetActive(true);
            LoadingIndicator.Dismiss();
        }
    }
}
