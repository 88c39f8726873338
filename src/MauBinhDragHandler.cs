using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Drags a Mậu binh card onto another slot: dropped nearest to a slot holding a card, the two cards
/// swap; otherwise it goes back. The hand's type is checked again after each drop.
/// </summary>
public class MauBinhDragHandler : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
        var hand = GetComponentInParent<MaubinhHandMgr>();
        if (hand != null)
        {
            hand._currentDraggingObject = gameObject;
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        transform.position = eventData.position;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        var hand = GetComponentInParent<MaubinhHandMgr>();
        var source = GetComponentInParent<CardSlot>();
        if (hand == null || source == null)
        {
            return;
        }

        CardSlot target = null;
        float nearest = float.MaxValue;
        for (int row = 0; row < 3; row++)
        {
            for (int col = 0; col < 5; col++)
            {
                var slot = hand.GetSlotByIndex(row, col);
                if (slot == null)
                {
                    continue;
                }
                float distance = Vector3.Distance(slot.transform.position, transform.position);
                if (distance < nearest)
                {
                    nearest = distance;
                    target = slot;
                }
            }
        }

        if (target != null && target != source && target._cardItem != null)
        {
            var other = target._cardItem;
            target.AddItemWithAnimation(GetComponent<Card>());
            source.AddItemWithAnimation(other);
        }
        else
        {
            transform.DOLocalMove(Vector3.zero, 0.25f);
        }

        hand._currentDraggingObject = null;
        hand.CheckHandType();
    }
}
