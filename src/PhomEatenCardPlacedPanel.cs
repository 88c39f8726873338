/*
 * Lays out a player's eaten cards in a row with a green border. A cursor starts at
 * _placedStartPosition and moves forward by _placedCardGaps for each card. AddCard animates the
 * move, while UpdateCard places the card at once. DimCards dims every current card and also any
 * card added afterwards through AddCard. CleanUp destroys the cards and resets the cursor and dim
 * state.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class PhomEatenCardPlacedPanel : MonoBehaviour
{
    public Vector3 _placedRotation;
    public Vector3 _placedStartPosition;
    public Vector3 _placedScale;
    public Vector3 _placedCardGaps;
    public Vector3 _currentPlacedPosition;
    private bool _isDimState;

    public List<Card> _listEatenCard = new List<Card>();

    private void Start()
    {
        _currentPlacedPosition = _placedStartPosition;
    }

    public void AddCard(Card card)
    {
        card.transform.SetParent(transform);

        // Rotation and scale are applied only once the half-second move has completed.
        card.transform.DOLocalMove(_currentPlacedPosition, 0.5f).OnComplete(() =>
        {
            card.transform.localEulerAngles = _placedRotation;
            card.transform.localScale = _placedScale;
        });

        card.Effect = CardEffectType.BorderGreen;
        // Cards added after DimCards come in already dimmed.
        if (_isDimState)
        {
            card.Effect |= CardEffectType.Dim;
        }
        _currentPlacedPosition += _placedCardGaps;

        _listEatenCard.Add(card);
    }

    public void UpdateCard(Card card)
    {
        // Places the card instantly with no tween, and never applies dimming.
        card.transform.SetParent(transform);
        card.transform.localPosition = _currentPlacedPosition;
        card.transform.localEulerAngles = _placedRotation;
        card.transform.localScale = _placedScale;
        card.Effect = CardEffectType.BorderGreen;
        _currentPlacedPosition += _placedCardGaps;

        _listEatenCard.Add(card);
    }

    public void CleanUp()
    {
        // Resets the cursor so the next card goes back to the start slot.
        _currentPlacedPosition = _placedStartPosition;

        for (int i = _listEatenCard.Count - 1; i >= 0; i--)
        {
            Destroy(_listEatenCard[i].gameObject);
        }

        _listEatenCard.Clear();

        _isDimState = false;
    }

    public List<int> GetEatenCardIds()
    {
        List<int> eatenIds = new List<int>(_listEatenCard.Count);
        foreach (Card card in _listEatenCard)
        {
            eatenIds.Add(card.CardId);
        }

        return eatenIds;
    }

    public void DimCards()
    {
        _isDimState = true;
        foreach (Card card in _listEatenCard)
        {
            card.Effect |= CardEffectType.Dim;
        }
    }
}
