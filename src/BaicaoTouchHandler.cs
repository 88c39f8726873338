using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A Ba cây hand card: a tap asks to reveal the card at _index ("EVBCRevealCard").
/// </summary>
public class BaicaoTouchHandler : MonoBehaviour, IPointerClickHandler
{
    public int _index;

    public void OnPointerClick(PointerEventData eventData)
    {
        if (enabled)
        {
            Messenger.Broadcast<int>("EVBCRevealCard", _index);
        }
    }
}
