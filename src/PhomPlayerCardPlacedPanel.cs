using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A Phỏm player's discard row: cards line up from _placedPosition by _placedCardGaps. AddCards
/// points _currentPlacedPosition at the next free slot; the play manager moves the cards.
/// </summary>
public class PhomPlayerCardPlacedPanel : BaseTableCardPlacedPanel
{
    public override void AddCards(List<Card> cards)
    {
        _currentPlacedPosition = _placedPosition + _placedCardGaps * _listCardPlayed.Count;
        _listCardPlayed.AddRange(cards);
    }

    /// <summary>
    /// Puts the cards in place at once, after those already there.
    /// </summary>
    public void UpdateCards(List<Card> cards)
    {
        foreach (var card in cards)
        {
            card.transform.SetParent(transform);
        }
        _listCardPlayed.AddRange(cards);
        RepositionCards();
    }

    public void RepositionCards()
    {
        for (int i = 0; i < _listCardPlayed.Count; i++)
        {
            var cardTransform = _listCardPlayed[i].transform;
            cardTransform.localPosition = _placedPosition + _placedCardGaps * i;
            cardTransform.localEulerAngles = _placedRotation;
            cardTransform.localScale = _placedScale;
        }
    }

    public void DimCards()
    {
        foreach (var card in _listCardPlayed)
        {
            card.Effect |= CardEffectType.Dim;
        }
    }

    public List<int> GetCardPlayedIds()
    {
        return _listCardPlayed.ConvertAll(c => c.CardId);
    }
}
