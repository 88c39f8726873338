/*
 * Shows the card top-up tab: on its first activation after new data it rebuilds the carrier and
 * package lists, then lays out the carrier row against the width of the serial field.
 * OnClickSubmit checks the serial, the card code and the chosen carrier, in that order, before
 * sending them to the shop service.
 */
using UnityEngine;
using UnityEngine.UI;
using MessageModel.ShopModel;

public class ShopTabContentView2V3 : ShopTabContentNonIAPViewV3
{
    public InputField mSeriInputField;
    public InputField mCodeInputField;

    public override void SetActive(bool isActive)
    {
        if (isActive && mIsNeedLoad)
        {
            // Must run before base.SetActive, which clears mIsNeedLoad.
            Reload(mSelectedFriendIndex);
            LoadingIndicator.Dismiss();
        }

        base.SetActive(isActive);

        if (isActive)
        {
            _AnchorFriendGroup(mSeriInputField.gameObject.GetComponent<RectTransform>());
        }
    }

    public void OnClickSubmit()
    {
        if (string.IsNullOrEmpty(mSeriInputField.text))
        {
            ToastManager.Instance.ShowToast("Vui lòng nhập số seri.");
            return;
        }

        if (string.IsNullOrEmpty(mCodeInputField.text))
        {
            ToastManager.Instance.ShowToast("Vui lòng nhập số mã thẻ.");
            return;
        }

        // With no carrier there is nothing to send the card to.
        if (SelectedFriend == null)
        {
            ToastManager.Instance.ShowToast("Vui lòng chọn nhà mạng.");
            return;
        }

        // Each failed check above returns with a toast and sends nothing.
        LoadingIndicator.Show(10.0f, null);
        NetworkService.ShopService.PurchaseType2(SelectedFriend, mCodeInputField.text, mSeriInputField.text);
    }
}
