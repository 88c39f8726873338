/*
 * Animates played cards into a placed panel. The panel first receives the list. Each card is then
 * reparented, its touch handler is disabled, and a linear DOTween sequence moves, scales and
 * rotates it to the panel's settings over half of `_cardPlayDuration`. Slots start at the panel's
 * `_currentPlacedPosition` and advance by `_placedCardGaps`, and the lookup and removal methods
 * pass straight to the panel.
 */
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;

public class TLMNCardPlayMgr : MonoBehaviour
{
    public BaseTableCardPlacedPanel _placedPanel;
    public Vector3 _moveToViewDistance = new Vector3 (0, 120, -200);

    public float _cardPlayDuration = 1.7f;
    public virtual void PlayCard(List<Card> listCards)
    {
        _placedPanel.AddCards(listCards);

        Vector3 currentPosition = _placedPanel._currentPlacedPosition;

        float halfTime = _cardPlayDuration * 0.5f;

        Vector3 tempPosition = _moveToViewDistance - _placedPanel._placedCardGaps * (listCards.Count * 0.5f);
        foreach (Card card in listCards)
        {
            card.transform.SetParent(_placedPanel.transform);
            // Disable touch
            TLMNTouchHandler touch = card.GetOrAddComponent<TLMNTouchHandler>();
            touch.enabled = false;
            Sequence s = DOTween.Sequence();
            s.Append(card.transform.DOLocalMove(currentPosition, halfTime, false));               
       
            s.Join(card.transform.DOScale(_placedPanel._placedScale, halfTime));
            // Rotation ends 0.2 s before the move; with the default 1.7 s the move takes 0.85 s
            // and the rotation 0.65 s.
            s.Join(card.transform.DOLocalRotate(_placedPanel._placedRotation, halfTime - 0.2f));
      
            s.SetEase(Ease.Linear);
         
            tempPosition += _placedPanel._placedCardGaps;
            currentPosition += _placedPanel._placedCardGaps;
        }
    }

    public virtual Card GetCardPlayedById(int cardId)
    {
        return _placedPanel.GetCardPlayedById(cardId);
    }

    public Card RemoveCardPlayed(int cardId)
    {
        return _placedPanel.RemoveCardPlayed(cardId);
    }
}
