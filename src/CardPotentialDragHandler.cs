using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Drags a hand card sideways; on drop the hand puts it in the slot nearest to where it was let go.
/// </summary>
public class CardPotentialDragHandler : MonoBehaviour, IDragHandler, IEndDragHandler
{
    public void OnDrag(PointerEventData eventData)
    {
        var position = transform.localPosition;
        position.x = eventData.position.x - transform.parent.position.x;
        transform.localPosition = position;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        var hand = GetComponentInParent<BaseNormalCardHandMgr>();
        var card = GetComponent<Card>();
        if (hand != null && card != null)
        {
            hand.UpdateCardPosition(card, hand.GetCardIndexByPosition(transform.localPosition.x));
        }
    }
}
