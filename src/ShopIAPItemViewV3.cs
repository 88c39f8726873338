using UnityEngine;
using UnityEngine.UI;
using MessageModel.ShopModel;
using CoreFramework.Singleton;

/// <summary>
/// Store purchase tile; adds a bundle picture and a buy button to the base price display.
/// </summary>
public class ShopIAPItemViewV3 : ShopNonIAPItemViewV3
{
    public Transform _bundleImage;
    public Button _paidButton;
    GameObject _image;

    public void SetData(ShopPackageInfo data)
    {
        base.SetData(data);

        if (_bundleImage != null)
        {
            // ImageType counts from 1 and is used as a 0-based index, so type 1 uses the first
            // bundle item. Any earlier image is replaced so the view matches the current package.
            if (_image != null) Object.Destroy(_image);
            _image = _bundleImage.AddChild(ShopNcoinBundleManager.Instance.ListBundleItem[(int)data.ImageType - 1]);
        }

        // Views are reused, so the old listener is cleared and the click buys only the latest
        // package.
        _paidButton.onClick.RemoveAllListeners();
        _paidButton.onClick.AddListener(() => OnItemClick(data));
    }

    private void OnItemClick(ShopPackageInfo data)
    {
        Debug.LogError("-----ShopIAPItemViewV3.OnItemClick(): productId=" + data.PackageID);
        InappPurchaser.Default.PurchaseItem(data.PackageID);
    }
}
