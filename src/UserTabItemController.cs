/*
 * Handles one profile tab toggle. When its value changes it fades its background image, swaps its
 * icon, then broadcasts EventProfileChangeTab with its tab type and state, which the profile scene
 * uses to show or hide the matching panel.
 */
using CoreFramework;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UserTabItemController : MonoBehaviour
{
    public enum ProfileTabItemType
    {
        UserInfo = 1,
        UserAchievement = 2,
        UserTransferMoney = 3

    }

    public Sprite _iconActive;
    public Sprite _iconInActive;
    public Image _imageIcon;
    public ProfileTabItemType _profileTabItemType;

    private Image _imageItemActive;
    void Start()
    {
        _imageItemActive = GetComponent<Image>();
        if (_profileTabItemType == ProfileTabItemType.UserTransferMoney && LobbyController.Default.IsHideGiftCoin )
        {
            gameObject.SetActive(false);
        }
    }

    public void onValueChanged(bool isActive)
    {
        if (isActive)
        {
            // ChangeStartValue makes each fade run the full range, 0 to 1 or 1 to 0, even when an
            // earlier fade was cut off partway.
            _imageItemActive.DOFade(1f, 0.5f).ChangeStartValue(0f);
            _imageIcon.sprite = _iconActive;
        }
        else
        {
            _imageItemActive.DOFade(0f, 0.5f).ChangeStartValue(1f);
            _imageIcon.sprite = _iconInActive;
        }
        Messenger.Broadcast("EventProfileChangeTab", _profileTabItemType, isActive);
    }
}
