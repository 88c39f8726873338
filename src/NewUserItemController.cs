/*
 * Shows one day of the new-user reward row in one of three looks, checked, current or locked, as
 * chosen by NewUserController. Each setter writes the day label, the formatted reward value, the
 * text colours and the check mark.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class NewUserItemController: MonoBehaviour
{
    public Image _rewardImage;
    public Text _day;
    public Text _value;
    public Image _checked;

    static Color yellowColor = new Color 
    {
        a = 1f,
        r = 1f,
        g = 0.7490196f,
        b = 0.3137255f
    };

    

    public Material _grayScaleMat;

    private LayoutElement _layoutElement;
    private RectTransform _rectTransform;
    /// <summary>
    /// Waits until the end of the frame so that layout has sized the rect, then sets the preferred
    /// height to the width to keep the item square.
    /// </summary>
    IEnumerator Start()
    {
        _rectTransform = GetComponent<RectTransform>();
        _layoutElement = GetComponent<LayoutElement>();

        yield return new WaitForEndOfFrame();

        _layoutElement.preferredHeight = _rectTransform.rect.width;
    }

    public void SetItemChecked(int index, int value)
    {
        // Checked days blank the day number and show only the value and the check mark.
        _day.text = string.Empty;
        _value.text = Converter.ConverMoneyToString(value);
        _value.color = yellowColor;
        _checked.gameObject.SetActive(true);
    }

    public void SetItemCurrentActive(int index, int value)
    {
        // Days are shown one-based: index 0 is labelled 1.
        _day.text = (index + 1).ToString();
        _day.color = yellowColor;

        _value.text = Converter.ConverMoneyToString(value);
        _value.color = yellowColor;
        _checked.gameObject.SetActive(false);
    }

    public void SetItemDeActive(int index, int value)
    {
        _day.text = (index + 1).ToString();
        _day.color = Color.gray;


        _value.text = Converter.ConverMoneyToString(value);
        _value.color = Color.gray;
        _checked.gameObject.SetActive(false);

        // Only the locked look assigns the grayscale material to the reward image.
        _rewardImage.material = _grayScaleMat;
    }
    
}
