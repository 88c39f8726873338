using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The cards played onto the table. AddCards sets _currentPlacedPosition to the first slot of the
/// new set, centred on _placedPosition; the play managers move the cards there.
/// </summary>
public class BaseTableCardPlacedPanel : MonoBehaviour
{
    public Vector3 _placedPosition;
    public Vector3 _placedRotation;
    public Vector3 _placedScale = Vector3.one;
    public Vector3 _placedCardGaps;

    public Vector3 _currentPlacedPosition;

    protected List<Card> _listCardPlayed = new List<Card>();

    public virtual void AddCards(List<Card> cards)
    {
        _currentPlacedPosition = _placedPosition - _placedCardGaps * ((cards.Count - 1) * 0.5f);
        _listCardPlayed.AddRange(cards);
    }

    public Card GetCardPlayedById(int cardId)
    {
        return _listCardPlayed.Find(c => c != null && c.CardId == cardId);
    }

    public Card RemoveCardPlayed(int cardId)
    {
        var card = GetCardPlayedById(cardId);
        if (card != null)
        {
            _listCardPlayed.Remove(card);
        }
        return card;
    }

    public virtual void CleanUp()
    {
        foreach (var card in _listCardPlayed)
        {
            if (card != null)
            {
                Destroy(card.gameObject);
            }
        }
        _listCardPlayed.Clear();
    }
}
