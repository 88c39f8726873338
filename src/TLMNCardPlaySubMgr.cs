/*
 * Animates played cards in two phases. Each card first moves from its current position by
 * `_moveToViewDistance` over half the duration. A sequence delayed by that half minus 0.04 s then
 * carries it to its panel slot. With the default 1.7 s, the first move lasts 0.85 s and the second
 * begins at 0.81 s, overlapping it briefly.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class TLMNCardPlaySubMgr : TLMNCardPlayMgr
{
    public override void PlayCard(List<Card> listCards)
    {
        _placedPanel.AddCards(listCards);
        Vector3 currentPosition = _placedPanel._currentPlacedPosition;

        float halfTime = _cardPlayDuration * 0.5f;
        foreach (Card card in listCards)
        {
            card.transform.SetParent(_placedPanel.transform);
            Vector3 tempPosition = card.transform.localPosition;
            tempPosition = tempPosition + _moveToViewDistance;
            card.transform.DOLocalMove(tempPosition, halfTime, false);
            Sequence s = DOTween.Sequence();
            s.Append(card.transform.DOLocalMove(currentPosition, halfTime, false));

            s.Join(card.transform.DOScale(_placedPanel._placedScale, halfTime));
            s.Join(card.transform.DOLocalRotate(_placedPanel._placedRotation, halfTime - 0.2f));

            s.SetEase(Ease.Linear);
            s.SetDelay(halfTime - 0.04f);

            currentPosition += _placedPanel._placedCardGaps;
        }
    }
}
