/*
 * Fills one package cell with its price, amount and promotion badges from a ShopPackageInfo, so
 * the same prefab can show normal, promoted or special-deal packages.
 */
using UnityEngine;
using UnityEngine.UI;
using MessageModel.ShopModel;

public class ShopNonIAPItemViewV3 : MonoBehaviour
{
    public Text _price;
    public Text _ncoin;
    public GameObject _ncoinOldGroup;
    public Text _ncoinOld;
    public GameObject _promoteIcon;
    public Text _promoteText;
    public GameObject _specialDealIcon;
    public Text _specialDealText;

    public void SetData(ShopPackageInfo data)
    {
        _price.text = data.Price;

        // Any non-normal promotion shows the sale amount as the main figure and the default amount
        // in the old-amount group; a normal package shows only the default amount.
        if (data.PromotionType != ShopPromotionType.PT_NORMAL)
        {
            _ncoin.text = data.NcoinSale;
            _ncoinOldGroup.SetActive(true);
            _ncoinOld.text = data.NcoinDefault;
        }
        else
        {
            _ncoin.text = data.NcoinDefault;
            _ncoinOldGroup.SetActive(false);
        }

        // Each badge is shown only for its own promotion type, but both labels always get TagType;
        // visibility alone decides which text is seen.
        _promoteIcon.SetActive(data.PromotionType == ShopPromotionType.PT_PROMOTION);
        _promoteText.text = data.TagType;

        _specialDealIcon.SetActive(data.PromotionType == ShopPromotionType.PT_SPECIAL);
        _specialDealText.text = data.TagType;
    }
}
