/*
 * Drives a settings tab button. Active fades its background, two side lights and title outline in,
 * DeActive fades them out, and _isActive remembers which state it is in.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SettingTabItemController : MonoBehaviour
{
    #region Member variable

    public Outline _titleOutLine;
    public SettingTabItemType _itemType;
    public Image _backGroundImage;
    public Image _leftLight;
    public Image _rightLight;
    private bool _isActive = false;

    #endregion Member variable

    #region Public Method

    public SettingTabItemType ItemType
    {
        get
        {
            return _itemType;
        }
    }

    public bool IsActive
    {
        get
        {
            return _isActive;
        }
    }

    public void Active()
    {
        // The guard makes a repeated Active call do nothing, so the fade-in from 0 does not
        // restart.
        if (!_isActive)
        {
            _isActive = true;
            _backGroundImage.DOFade(0.7f, 0.5f).ChangeStartValue(0);
            _leftLight.DOFade(1, 0.5f).ChangeStartValue(0);
            _rightLight.DOFade(1, 0.5f).ChangeStartValue(0);
            _titleOutLine.DOFade(0.7f, 0.5f).ChangeStartValue(0);
        }
    }

    public void DeActive()
    {
        if (_isActive)
        {
            _isActive = false;
            // The background and lights fade from their current alpha; only the outline is forced
            // to start at 0.7.
            _backGroundImage.DOFade(0, 0.5f);
            _leftLight.DOFade(0, 0.5f);
            _rightLight.DOFade(0, 0.5f);
            _titleOutLine.DOFade(0, 0.5f).ChangeStartValue(0.7f);
        }
    }

    #endregion Public Method
}
