/*
 * Draws one day cell of a reward strip in one of three looks. A claimed cell shows only its value,
 * in yellow, with a check mark. The current cell shows its day number and value in yellow. An
 * upcoming cell shows gray text and a grayscale image. Start makes the cell square once layout has
 * sized it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class DailyRewardItemControllerV2 : MonoBehaviour {
    public Image _rewardImage;
    public Text _day;
    public Text _value;
    public Image _checked;
    public Material _grayScaleMat;

    LayoutElement _layoutElement;
    RectTransform _rectTransform;

    static Color yellowColor = new Color {
        r = 255 / 255f,
        g = 191 / 255f,
        b = 80 / 255f,
        a = 255 / 255f
    };

    // Use this for initialization
    IEnumerator Start() {
        _rectTransform = GetComponent<RectTransform>();
        _layoutElement = GetComponent<LayoutElement>();

        yield return new WaitForEndOfFrame();
        // Sets the height to the width after the frame ends, when layout has settled the width.
        _layoutElement.preferredHeight = _rectTransform.rect.width;
    }

    // Set daily reward item checked
    public void SetItemChecked(int index, int value) {
        // The day label is cleared, and its color is left unchanged.
        _day.text = string.Empty;
        _value.text = Converter.ConverMoneyToString(value);
        _value.color = yellowColor;
        _checked.gameObject.SetActive(true);
    }

    // Set daily reward item active
    public void SetItemCurrentActive(int index, int value) {
        // Index 6, the seventh cell, is labelled "7+". Other cells show index plus one, so index 0
        // shows "1".
        if (index == 6) {
            _day.text = (index + 1).ToString() + "+";
        } else {
            _day.text = (index + 1).ToString();
        }
        _day.color = yellowColor;
        _value.text = Converter.ConverMoneyToString(value);
        _value.color = yellowColor;
        _checked.gameObject.SetActive(false);
    }

    // Set daily reward item deactive
    public void SetItemDeActive(int index ,int value) {
        if (index == 6) {
            _day.text = (index + 1).ToString() + "+";
        } else {
            _day.text = (index + 1).ToString();
        }
        _day.color = Color.gray;
        _value.text = Converter.ConverMoneyToString(value);
        _value.color = Color.gray;
        _checked.gameObject.SetActive(false);
        // Only this method sets the image material. The other two methods leave the material as it
        // is.
        _rewardImage.material = _grayScaleMat;
    }
}
