/*
 * Shows one bet amount as a short money string and turns on its highlight image when asked;
 * nothing here turns it off.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogGameSettingBetMoneyItem : MonoBehaviour
{
    #region Members

    public Text _betMoneyText;

    public GameObject _highLightImage;

    #endregion

    #region Private's methods

    public void UpdateContent(int money)
    {
        _betMoneyText.text = Converter.ConvertMoneyToShortString(money);
    }

    public void DoHightLight()
    {
        _highLightImage.SetActive(true);
    }

    #endregion
}
