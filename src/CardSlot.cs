using UnityEngine;
using DG.Tweening;

public class CardSlot : MonoBehaviour
{
    public Card _cardItem;
    public Vector3 _cardScale = new Vector3(1.5f, 1.5f, 1);

    /// <summary>
    /// additional component is added to card.
    /// THIS should be done only once in the code as another call to 
    /// GetOrAddComponent() will not yield another component.
    /// </summary>
    public void AddItem(Card card)
    {
        card.transform.SetParent(transform);
        // Vector3.one places the card at (1, 1, 1) inside the slot, whereas the animated path
        // moves it to zero.
        card.transform.localPosition = Vector3.one;
        card.transform.localScale = _cardScale;
        // GetOrAddComponent keeps a card moved between slots to a single drag handler.
        card.GetOrAddComponent<MauBinhDragHandler>();
        _cardItem = card;
    }

    public void AddItemWithAnimation(Card card)
    {
        card.transform.SetParent(transform);
        card.transform.localScale = _cardScale;
        card.GetOrAddComponent<MauBinhDragHandler>();
        _cardItem = card;

        var moveValue = 0.25f;
        _cardItem.transform.DOLocalMove(Vector3.zero, moveValue);

    }

    public void ShowItem()
    {
        if (_cardItem != null)
        {
            _cardItem.gameObject.SetActive(true);
            _cardItem.FlipCardEffect();
        }
    }

    /// <summary>
    /// The slot owns its card and destroys it rather than handing it back.
    /// </summary>
    public void CleanUp()
    {
        if (_cardItem != null)
        {
            Destroy(_cardItem.gameObject);
            _cardItem = null;
        }
    }
}
