using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One tile of the main menu carousel: its icon, and the tapped icon while it is the main tile.
/// </summary>
public class MainMenuScrollItem : MonoBehaviour
{
    [SerializeField]
    private Image _icon;

    private Sprite _normalSprite;
    private Sprite _mainSprite;
    private bool _isMain;

    public void UpdateIcon(string icon, string iconTap)
    {
        _normalSprite = ResourcesManager.Default.GetSprite(icon);
        _mainSprite = ResourcesManager.Default.GetSprite(iconTap);
        UpdateState(_isMain);
    }

    public void UpdateState(bool isMain)
    {
        _isMain = isMain;
        _icon.sprite = isMain ? _mainSprite : _normalSprite;
    }
}
