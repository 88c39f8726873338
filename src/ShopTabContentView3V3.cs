/*
 * Shows the SMS top-up tab: choosing a carrier updates a note naming it and hands the package list
 * to the price dropdown. OnClickSubmit finds the SMS text and target number for the chosen carrier
 * inside the selected package's name and asks the user to confirm before sending the message
 * through the native phone layer.
 */
using UnityEngine;
using UnityEngine.UI;
using MessageModel.ShopModel;
using NativeUtilities.PhoneNative;
using TALRILIA.UI;

public class ShopTabContentView3V3 : ShopTabContentNonIAPViewV3
{
    public DropDownPriceController mPriceDropDownController;
    public Text mNoticeSyntax;

    /// <summary>
    /// True from Reload until the first valid carrier click, so only that first click resets the
    /// dropdown to its first price; later clicks keep the user's choice.
    /// </summary>
    private bool mIsJustInit;

    public override void SetActive(bool isActive)
    {
        if (isActive && mIsNeedLoad)
        {
            Reload(mSelectedFriendIndex);
            LoadingIndicator.Dismiss();
        }

        base.SetActive(isActive);

        if (isActive)
        {
            _AnchorFriendGroup(mPriceDropDownController.gameObject.GetComponent<RectTransform>());
        }
    }

    public override void Reload(int index)
    {
        mIsJustInit = true;
        base.Reload(index);
    }

    protected override void OnClickFriend(int index)
    {
        base.OnClickFriend(index);
        string displayName = string.Empty;

        if ((mListFriend != null) && (0 <= index) && (index < mListFriend.Count))
        {
            displayName = mListFriend[index].DisplayName;
            mPriceDropDownController.SetPrice(mListProduct, mIsJustInit);
            mIsJustInit = false;
        }

        // An out-of-range index leaves the carrier name empty in the note.
        mNoticeSyntax.text = string.Format("*<b>Lưu ý</b>: tin nhắn này chỉ áp dụng cho nhà mạng <b>{0}</b>.", displayName);
    }

    public void OnClickSubmit()
    {
        // Both guards return quietly when no carrier or no price is selected.
        if ((mListFriend == null) || (mSelectedFriendIndex < 0) || (mListFriend.Count <= mSelectedFriendIndex))
        {
            return;
        }

        if ((mListProduct == null) || (mPriceDropDownController.SelectedIndex < 0) || (mListProduct.Count <= mPriceDropDownController.SelectedIndex))
        {
            return;
        }

        ShopFriend friend = mListFriend[mSelectedFriendIndex];
        ShopPackageInfo product = mListProduct[mPriceDropDownController.SelectedIndex];

        // PackageName holds triples of carrier code, SMS text and number. Example: "A|X 1|123|B|Y
        // 2|456" with friend code "B" gives text "Y 2" and number "456". The loop steps by three,
        // so only the first item of each triple is compared.
        string[] tokens = product.PackageName.Split('|');
        string messageFormat = null;
        string providerNumber = null;

        for (int i = 0; i < tokens.Length; i += 3)
        {
            if (tokens[i] == friend.Code)
            {
                // A matching code without two tokens after it leaves messageFormat null and falls
                // through to the error dialog.
                if (tokens.Length >= i + 3)
                {
                    messageFormat = tokens[i + 1];
                    providerNumber = tokens[i + 2];
                }

                break;
            }
        }

        if (messageFormat == null)
        {
            Dialog.ShowDialogOk("THÔNG TIN SMS", "Không tải được cú pháp tin nhắn, vui lòng liên hệ với bộ phận hỗ trợ của QuameLia ngay!");
            return;
        }

        string price = product.Price;
        string providerName = friend.DisplayName;
        string message = string.Format("Đây là gói nạp {0} đồng của nhà mạng {1}. Soạn tin: {2} gửi {3}.", price, providerName, messageFormat, providerNumber);
        // The SMS is sent only from the second callback; the first is null, so the other choice
        // just closes the dialog.
        Dialog.ShowDialogYesNo("THÔNG BÁO", message, null, () =>
        {
            PhoneNativeManager.Instance.SendS_M_S(providerNumber, messageFormat);
        }, "Hủy", "Đồng ý");
    }
}
