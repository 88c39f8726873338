/*
 * Phom's version of the TLMN play animation. Each played card is added to the placed panel,
 * reparented under it, shown face-up if hidden, and has touch input turned off. It is then tweened
 * linearly into the panel's next slot.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class PhomCardPlayMgr : TLMNCardPlayMgr
{
    public override void PlayCard(List<Card> listCards)
    {
        _placedPanel.AddCards(listCards);

        var tweenDuration = _cardPlayDuration * 0.5f;

        foreach (var card in listCards)
        {
            var cardTransform = card.transform;

            var cardSourcePosition = _placedPanel._currentPlacedPosition;

            card.transform.SetParent(_placedPanel.transform);
            if (card.gameObject.activeInHierarchy == false)
            {
                card.gameObject.SetActive(true);

                card.SetBackCard(false);
            }

            var tls = card.GetOrAddComponent<TLMNTouchHandler>();
            tls.enabled = false;

            // Pauses any running tweens on the card so they don't fight the new sequence.
            cardTransform.DOPause();

            var seq = DOTween.Sequence();

            seq
                .Append(cardTransform.DOLocalMove(cardSourcePosition, tweenDuration))
                .Join(cardTransform.DOScale(_placedPanel._placedScale, tweenDuration))
                .Join(cardTransform.DOLocalRotate(_placedPanel._placedRotation, tweenDuration - 0.2f))
                .SetEase(Ease.Linear);

            // Moves the panel's cursor forward for the next card. With a start of (0,0,0) and a
            // gap of (30,0,0), three cards land at x 0, 30 and 60.
            _placedPanel._currentPlacedPosition += _placedPanel._placedCardGaps; //Vector3
        }
    }
}
