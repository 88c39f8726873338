using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A Xì tố hand card: with Flip, a tap chooses it as the card to show ("EVXTChooseCard").
/// </summary>
public class XitoTouchHandler : MonoBehaviour, IPointerClickHandler
{
    private XitoTouchType _touchType;

    public void SetTouchType(XitoTouchType type)
    {
        _touchType = type;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (enabled && _touchType == XitoTouchType.Flip)
        {
            Messenger.Broadcast<int>("EVXTChooseCard", GetComponent<Card>().CardId);
        }
    }
}
