/*
 * Lays out a hand of cards as an evenly spaced horizontal row, centred on the x of
 * _cardStartPosition or on zero depending on the method, and manages the touch and drag components
 * on each card. All methods work on the inherited _listCards, and list order is left-to-right
 * order on screen. RepositionHandCards disables each card's touch handler, tweens cards for 0.5 s,
 * then a coroutine re-enables touch after the same delay and clears selection. CleanUpHandCard
 * stops coroutines so that pending re-enable never runs on destroyed cards.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class BaseNormalCardHandMgr : BaseHandMgr
{
    public Vector3 _gaps; //gap between 2 cards, ex: x = 30;
    /// <summary>
    /// Scale forced onto every card whenever the row is laid out.
    /// </summary>
    public Vector3 _cardScaleSize;

    /// <summary>
    /// Only y and z are shared by every layout; x is used as the row centre by
    /// UpdatePositionHandCards alone, while the other layouts centre on 0.
    /// </summary>
    public Vector3 _cardStartPosition = new Vector3(0, 50, -200);
    /// <summary>
    /// When true, EnableTouch also adds and toggles a CardPotentialDragHandler on each card.
    /// </summary>
    public bool _enableDrag;

    #region inherited from BaseHandMgr
    public override void AddCards(List<int> ids, bool isForcedFlipCard = false)
    {
        base.AddCards(ids, isForcedFlipCard);
        // Called with the default isActive = false, so newly laid out cards end up hidden.
        UpdatePositionHandCards();
        EnableTouch();
    }

    public override void UpdateCards(List<int> ids, bool isForcedFlipCard = true)
    {
        base.UpdateCards(ids, isForcedFlipCard);
        EnableTouch();
        // Every card is made visible again after the base update, whatever state it was left in.
        foreach (Card item in _listCards)
        {
            item.gameObject.SetActive(true);
        }
    }

    protected override void UpdatePositionHandCards(bool isActive = false)
    {
        float delta = _gaps.x / 2;
        // Centres the row on _cardStartPosition.x: with gap x 30 and 4 cards, delta is 15 and x
        // starts at start.x - 45, giving offsets -45, -15, 15, 45.
        Vector3 start = new Vector3(_cardStartPosition.x - delta * (_listCards.Count - 1), _cardStartPosition.y, _cardStartPosition.z);

        foreach (Card cardItem in _listCards)
        {
            cardItem.transform.localPosition = start;
            cardItem.transform.localScale = _cardScaleSize;
            cardItem.gameObject.SetActive(isActive);
            // Adding the whole _gaps vector also steps y and z if they are non-zero.
            start += _gaps;
        }
    }
    #endregion

    /// <summary>
    /// this function is same as add cards, but following will be used to
    /// be implement for Xito, Catte etc.
    /// We always show exactly number of cards in each phase
    /// </summary>
    /// <param name="ids"></param>
    public virtual void AddMoreCards(List<int> ids)
    {
        // New cards are added hidden so they can be revealed one at a time, while the existing
        // ones slide to make room.
        foreach (int id in ids)
        {
            Card card = AddCard(id, false);
            card.gameObject.SetActive(false);
        }
        RepositionHandCards();
    }

    /// <summary>
    /// Stamp new position to existing cards and its children.
    /// </summary>
    /// <param name="enableRepositionHeirachy">If true, the card will be repositioned on
    /// the top heirachy level of this sibling.</param>
    protected virtual void RepositionHandCards(bool enableRepositionHeirachy = false)
    {
        float delta = _gaps.x / 2;
        // Centres on 0 instead: 3 cards with gap x 30 sit at -30, 0, 30.
        Vector3 start = new Vector3(-(delta * (_listCards.Count - 1)), _cardStartPosition.y, _cardStartPosition.z);
        foreach (Card cardItem in _listCards)
        {
            var cardTransform = cardItem.transform;

            // Checks skip redundant writes and avoid starting a tween for a card already in place.
            if (cardTransform.localScale != _cardScaleSize)
            {
                cardTransform.localScale = _cardScaleSize;
            }
            if (enableRepositionHeirachy)
            {
                cardTransform.SetAsLastSibling();
            }
            if (cardTransform.localPosition != start)
            {
                // Only cards active in the hierarchy are tweened over 0.5 s; hidden cards are
                // snapped so they appear in place when shown.
                if (cardItem.gameObject.activeInHierarchy)
                {
                    cardTransform.DOLocalMove(start, 0.5f);
                }
                else
                {
                    cardTransform.localPosition = start;
                }
            }

            start += _gaps;
            TLMNTouchHandler tLMNTouchHandler = cardItem.GetOrAddComponent<TLMNTouchHandler>();
            // Touch stays off during the move and is turned back on by the coroutine started
            // below.
            tLMNTouchHandler.enabled = false;
        }
        StartCoroutine(EnableTouchAsync());
    }
    
    public virtual void CleanUpHandCard()
    {
        // Iterates backwards; Destroy takes effect at frame end, and the list is cleared
        // afterwards anyway.
        for (int i = _listCards.Count - 1; i >= 0; i--)
        {
            Destroy(_listCards[i].gameObject);
        }
        // Stops a pending EnableTouchAsync from touching the cleared list.
        StopAllCoroutines();
        _listCards.Clear();
    }

    /// <summary>
    /// Ids come back in hand order; cards without a touch handler count as unselected.
    /// </summary>
    public virtual List<int> GetListSelectedCard()
    {
        List<int> result = new List<int>();
        foreach (Card cardItem in _listCards)
        {
            TLMNTouchHandler tLMNTouchHandler = cardItem.GetComponent<TLMNTouchHandler>();
            if (tLMNTouchHandler != null && tLMNTouchHandler._isSelected)
            {
                result.Add(cardItem.CardId);
            }
        }
        return result;
    }

    public virtual void ResetSelectedCard()
    {
        foreach (Card cardItem in _listCards)
        {
            TLMNTouchHandler tLMNTouchHandler = cardItem.GetComponent<TLMNTouchHandler>();
            if (tLMNTouchHandler != null && tLMNTouchHandler._isSelected)
            {
                // Only selected cards are moved down, leaving unselected ones untouched.
                tLMNTouchHandler.MoveDown();
            }
        }
    }

    /// <summary>
    /// delay for half a second before enabling touch on handcard, this allow selected card
    /// to lose "selected" (thus dropping back into position) before re-enable their touch.
    /// </summary>
    protected System.Collections.IEnumerator EnableTouchAsync()
    {
        // Waits the same 0.5 s as the reposition tween.
        yield return new WaitForSeconds(0.5f);
        EnableTouch();
        foreach (Card cardItem in _listCards)
        {
            TLMNTouchHandler tLMNTouchHandler = cardItem.GetComponent<TLMNTouchHandler>();
            if (tLMNTouchHandler != null)
            {
                // Selection is cleared after re-enabling so no card stays flagged while back in
                // the row.
                tLMNTouchHandler._isSelected = false;
            }
        }
    }

    public virtual void EnableTouch(bool isEnable = true)
    {
        foreach (Card cardItem in _listCards)
        {
            // Adds the handler on first use, so calling this also equips new cards.
            TLMNTouchHandler tLMNTouchHandler = cardItem.GetOrAddComponent<TLMNTouchHandler>();
            tLMNTouchHandler.enabled = isEnable;
            if (_enableDrag)
            {
                var dragger = cardItem.GetOrAddComponent<CardPotentialDragHandler>();
                dragger.enabled = isEnable;
            }
        }
    }

    public virtual int GetCardIndexByPosition(float localPosX)
    {
        float delta = _gaps.x / 2;
        Vector3 start = new Vector3(-(delta * (_listCards.Count - 1)), _cardStartPosition.y, _cardStartPosition.z);
        var startPos = start.x;
        // Positions left of the first card map to index 0.
        if (localPosX < startPos) return 0;
        // Rounds to the nearest slot: 4 cards, gap 30, start -45; localPosX 10 gives 55/30 = 1.83,
        // so 2, and localPosX 100 gives 4.83, so 5, clamped below to 3.
        var index = Mathf.RoundToInt((localPosX - startPos) / _gaps.x);
        return index >= _listCards.Count ? _listCards.Count - 1 : index;

    }

    public virtual void UpdateCardPosition(Card card, int index)
    {
        // Removing first makes index refer to the list without this card, so 0 to Count-1 is valid
        // for Insert, matching the range GetCardIndexByPosition returns.
        _listCards.Remove(card);
        _listCards.Insert(index, card);

        float delta = _gaps.x / 2;
        Vector3 start = new Vector3(-(delta * (_listCards.Count - 1)), _cardStartPosition.y, _cardStartPosition.z);
        
        foreach (Card cardItem in _listCards)
        {
            var cardTransform = cardItem.transform;

            if (cardTransform.localScale != _cardScaleSize)
            {
                cardTransform.localScale = _cardScaleSize;
            }
            // Every card is sent to last sibling in list order, so sibling order ends up matching
            // the left-to-right order.
            cardTransform.SetAsLastSibling();
            if (cardTransform.localPosition != start)
            {
                if (cardItem.gameObject.activeInHierarchy)
                {
                    cardTransform.DOLocalMove(start, 0.5f);
                }
                else
                {
                    cardTransform.localPosition = start;
                }
            }

            start += _gaps;

            var touchHandler = cardItem.GetComponent<TLMNTouchHandler>();
            if (touchHandler != null)
            {
                // Drops selection on every card after a reorder.
                touchHandler._isSelected = false;
            }
        }
    }

}
