/*
 * Swaps a list item between hover and idle looks as the pointer enters or leaves it: on enter the
 * highlight image shows and the icon takes the active sprite, and on exit both revert.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FriendInfoItemController : MonoBehaviour,IPointerEnterHandler, IPointerExitHandler
{
    [SerializeField]
    private Image _highLightImage;
    [SerializeField]
    private Image _iconImage;
    [SerializeField]
    private Sprite _spriteIconActive;
    [SerializeField]
    private Sprite _spriteIconIdle;

    public void OnPointerExit(PointerEventData eventData)
    {
        _highLightImage.gameObject.SetActive(false);
        _iconImage.sprite = _spriteIconIdle;
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        _highLightImage.gameObject.SetActive(true);
        _iconImage.sprite = _spriteIconActive;
    }
}
