/*
 * Shop tab button that starts deactivated and shows a title plus an optional promotion tag.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopTabItemViewV3 : BaseTabItemContorller {
    public Image _promoteIcon;
    public Text _promoteTag;

    void Awake() {
        DeActive();
    }

    public void SetData(MessageModel.ShopModel.ShopTabInfo data) {
        _title.text = data.Title + "";
        // Only a null Tag hides the badge; an empty one still shows it.
        if (data.Tag != null) {
            _promoteIcon.gameObject.SetActive(true);
            _promoteTag.text = data.Tag;
        }
        else {
            _promoteIcon.gameObject.SetActive(false);
        }
    }
}
