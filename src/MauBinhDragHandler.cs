using DG.Tweening;
using ResourceSetting.Sounds;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Drags a Mậu binh card onto another slot: dropped on a slot holding a card, the two cards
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

        // The slot under the drop point: rows 0 bot, 1 mid, 2 top, columns 0 to 4 (the top row
        // answers only for 1 to 3).
        CardSlot target = null;
        for (int row = 0; row < 3 && target == null; row++)
        {
            for (int col = 0; col < 5; col++)
            {
                var slot = hand.GetSlotByIndex(row, col);
                if (slot != null && RectTransformUtility.RectangleContainsScreenPoint(slot.GetComponent<RectTransform>(), eventData.position, null))
                {
                    target = slot;
                    break;
                }
            }
        }

        if (target != null && target != source && target._cardItem != null)
        {
            var other = target._cardItem;
            target.AddItemWithAnimation(GetComponent<Card>());
            source.AddItemWithAnimation(other);
            SoundManager.PlayOneShot(CMauBinh.VXepBai);
        }
        else
        {
            transform.DOLocalMove(Vector3.zero, 0.25f);
        }

        hand._currentDraggingObject = null;
        hand.CheckHandType();
    }
}
