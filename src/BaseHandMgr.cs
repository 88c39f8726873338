/*
 * Abstract base for a hand of card objects kept in _listCards. UpdateCards clears the hand,
 * creates one card per id through the overridable CreateCardWithId, then calls the positioning
 * hook. CleanUp destroys every card and stops coroutines. The snapshot, play and positioning
 * methods are empty hooks for subclasses.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public abstract class BaseHandMgr : MonoBehaviour
{
    private const string CLASS_NAME = "BaseHandMgr";
    public List<Card> _listCards = new List<Card>();

    /// <summary>
    /// CleanUp runs first, so this replaces the hand rather than adding to it; UpdateCards
    /// therefore clears the hand twice.
    /// </summary>
    public virtual void AddCards(List<int> ids, bool isForcedFlipCard = false)
    {
        CleanUp();
        foreach (var id in ids)
        {
            AddCard(id, isForcedFlipCard);
        }
    }

    public virtual Card AddCard(int id, bool isForcedFlipCard = false)
    {
        var card = CreateCardWithId(id, isForcedFlipCard);
        if (card != null)
        {
            // Cards start face-down unless a flip is forced. A null card is not added to the list
            // but is still returned.
            card.SetBackCard(!isForcedFlipCard);
            _listCards.Add(card);
        }

        return card;
    }

    public virtual void UpdateCards(List<int> ids, bool isForcedFlipCard = true)
    {
        CleanUp();
        AddCards(ids, isForcedFlipCard);
        UpdatePositionHandCards(false);
    }

    protected virtual void UpdatePositionHandCards(bool isActive = false)
    {
        
    }

    public virtual void CleanUp()
    {
        ResetListCard();   
    }

    private void ResetListCard()
    {
        // Unity defers Destroy to the end of the frame, while the list is cleared right away.
        for (int i = _listCards.Count - 1; i >= 0; --i)
        {
            Destroy(_listCards[i].gameObject);
        }

        StopAllCoroutines();
        _listCards.Clear();
    }

    public virtual CardData CollectCardData()
    {
        return null;
    }
    
    public virtual void UpdateCardData(CardData cardData)
    {
        
    }

    public virtual void PlayCard(List<int> cardIds)
    {
        
    }

    public virtual void ShowItemAtIndex(int idx)
    {
        if (idx < 0 || idx >= _listCards.Count)
        {
            return;
        }
        
        var card = _listCards[idx];
        card.gameObject.SetActive(true);
        card.FlipCardEffect();
    }

    public Card GetItemAtIndex(int idx)
    {
        if (idx < 0 || idx >= _listCards.Count)
        {
            return null;
        }
        
        var card = _listCards[idx];
        return card;
    }

    /// <summary>
    /// The base version ignores both arguments.
    /// </summary>
    protected virtual Card CreateCardWithId(int cardId, bool isForcedFlipCard = false)
    {
        return GeneralFactory.CreateCardItem(transform);
    }
}
