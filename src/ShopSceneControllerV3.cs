/*
 * Runs the shop scene: Start subscribes to shop messages, shows a loading indicator and asks the
 * server for the shop list, whose reply arrives in OnGetListShopInfo. That handler picks which of
 * three tabs to show, hands each tab view its packages and carriers, and fills the tab bar after a
 * short delay. Tab switches come both from the "EChangeTab" message and from the reply, and
 * mSelectedTabType holds the current choice between them. A coroutine counts down the special-deal
 * badge, and leaving plays a hide animation before broadcasting the close and going back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoreFramework.MessageEvent;
using MessageModel.ShopModel;
using MessageUI.Shop;
using MessageShared;
using UnityEngine;
using UnityEngine.UI;
using NativeUtilities.PhoneNative;
using Firebase.Analytics;
using CoreFramework.Singleton;

public class ShopSceneControllerV3 : BaseSceneControllerV2, IShopInfoV3
{
    public Animator mAnimator;
    public GameObject mSpecialDeal;
    public Text mSpecialDealCountdown;
    public GameObject mButtonPurchaseViaSim;
    public ShopTabViewV3 mTabView;
    public ShopTabContentView1V3 mTabView1;
    public ShopTabContentView2V3 mTabView2;
    public ShopTabContentView3V3 mTabView3;
    public float mChangeSceneTime = 0.5f;

    private ShopPackageType mSelectedTabType;

    #region UI Initializations

    void Start()
    {
        base.Init();
        mButtonPurchaseViaSim.SetActive(true);
        StartListenMessage();
        Messenger.AddListener<ShopPackageType>("EChangeTab", OnClickTab);

        // The callback shows the failure dialog, whose OK leads back out of the shop; it is handed
        // to the indicator together with the 10-second value.
        LoadingIndicator.Show(10.0f, () =>
        {
            Dialog.ShowDialogOk("THÔNG BÁO", "Không lấy được dữ liệu Cửa Hàng, vui lòng thử lại sau!", OnBackButtonPressed);
        });

        // The reply comes back through OnGetListShopInfo, which needs the message listening
        // started just above to be in place first.
        NetworkService.ShopService.GetShopListInfo();

        StartCoroutine(_UpdateSpecialDealTimer());
    }

    #endregion

    #region BaseViewController Functions

    void OnDestroy()
    {
        EndListenMessage();
        // Must mirror the subscriptions made in Start, or the messenger keeps calling into a
        // destroyed scene.
        Messenger.RemoveListener<ShopPackageType>("EChangeTab", OnClickTab);
    }

    public override void OnBackButtonPressed()
	{
		StartCoroutine(_LoadPreviousScene());
	}

    protected override void OutTransitionScene()
    {
        mAnimator.Play("ShopSceneHide");
        mTabView.Hide();
    }

    #endregion

    #region MessageHandlers

    public void OnGetListShopInfo(ShopPackageInfoResponse data)
    {
        // The current tab is kept only while the server still enables it; otherwise selection
        // falls back in the order Type2, Type1, Type3. Example: Type1 selected, IsTurnOn1 false,
        // IsTurnOn2 true gives Type2. With no tab enabled it ends as None.
        FirebaseAnalytics.LogEvent("shop_request_success");

        // Update selected type.
        switch (mSelectedTabType)
        {
            case ShopPackageType.Type1:
                if (data.IsTurnOn1 == false)
                {
                    mSelectedTabType = ShopPackageType.None;
                    goto default;
                }
                break;

            case ShopPackageType.Type2:
                if (data.IsTurnOn2 == false)
                {
                    mSelectedTabType = ShopPackageType.None;
                    goto default;
                }
                break;

            case ShopPackageType.Type3:
                if (data.IsTurnOn3 == false)
                {
                    mSelectedTabType = ShopPackageType.None;
                    goto default;
                }
                break;

            default:
                if (data.IsTurnOn2 == true)
                {
                    mSelectedTabType = ShopPackageType.Type2;
                }
                else if (data.IsTurnOn1 == true)
                {
                    mSelectedTabType = ShopPackageType.Type1;
                }
                else if (data.IsTurnOn3 == true)
                {
                    mSelectedTabType = ShopPackageType.Type3;
                }
                break;
        }

        // Tab 1 is given no carrier list; only tabs 2 and 3 choose a carrier.
        mTabView1.SetData(data.ListPackage1, null);
        mTabView2.SetData(data.ListPackage2, data.ListFriend2);
        mTabView3.SetData(data.ListPackage3, data.ListFriend3);
        // Called even for None, which hides all three tab views before the failure dialog appears.
        OnClickTab(mSelectedTabType);

        if (mSelectedTabType == ShopPackageType.None)
        {
            LoadingIndicator.Dismiss();
            Dialog.ShowDialogOk("THÔNG BÁO", "Không lấy được dữ liệu Cửa Hàng, vui lòng thử lại sau!", OnBackButtonPressed);
        }
        else
        {
            // The tab bar receives the final selection after a 0.1-second wait.
            StartCoroutine(_LoadTab(0.1f, data.ListTab));
        }
    }

    #endregion

    #region Public Functions

    public void OnClickSpecialDeal()
    {
        // A negative deadline marks that no special deal is running.
        if (DialogSpecialDeal.Deadline < 0)
        {
            return;
        }

        if (DialogSpecialDeal.Data != null)
        {
            // The remaining time is measured against Time.time at the moment of the click, so the
            // dialog starts from the true remaining seconds.
            DialogSpecialDeal.Data.RemainTime = DialogSpecialDeal.Deadline - Time.time;
            Dialog.ShowDialogSpecialDeal(DialogSpecialDeal.Data);
        }
    }

    public void OnClickOnlineSupport()
    {
        Application.OpenURL("https://m.me/Nplaysupport");
    }

    public void OnClickPurchaseViaSim()
    {
        Application.OpenURL("https://support.example/purchase-via-sim");
    }

    public void OnClickTab(ShopPackageType type)
    {
        _ShowTab(type);
    }

    #endregion

    #region Private Functions

    void _ShowTab(ShopPackageType tabType)
    {
        // At most one view is active; None hides them all.
        mTabView1.SetActive(tabType == ShopPackageType.Type1);
        mTabView2.SetActive(tabType == ShopPackageType.Type2);
        mTabView3.SetActive(tabType == ShopPackageType.Type3);
        mSelectedTabType = tabType;
    }

    IEnumerator _LoadTab(float delay, List<ShopTabInfo> listTab)
    {
        yield return new WaitForSeconds(delay);
        mTabView.SetData(listTab, mSelectedTabType);
    }

    IEnumerator _LoadPreviousScene()
    {
        OutTransitionScene();

        // The 0.33-second wait gives the hide animation started by OutTransitionScene time to play
        // before the close is broadcast and the scene goes back.
        yield return new WaitForSeconds(0.33f);

        Messenger.Broadcast("OnShopSceneClose");
        Back();
    }

    IEnumerator _UpdateSpecialDealTimer()
    {
        // If no deadline is set, the loop is skipped and the badge is hidden again in the same
        // frame.
        mSpecialDeal.SetActive(true);

        while (DialogSpecialDeal.Deadline > 0)
        {
            // Updated every frame; the cast truncates, so with Deadline 100 and Time.time 40.3 the
            // label gets ConvertTime2(59).
            float remainTime = DialogSpecialDeal.Deadline - Time.time;
            mSpecialDealCountdown.text = Converter.ConvertTime2((Int32)remainTime);

            if (remainTime <= 0)
            {
                // Setting -1 ends the loop at its next check, which hides the badge and also makes
                // OnClickSpecialDeal ignore clicks.
                DialogSpecialDeal.Deadline = -1;
            }

            yield return null;
        }

        mSpecialDeal.SetActive(false);
    }

    #endregion
}
