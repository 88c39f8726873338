using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Deals: card backs fly one at a time round the seats; each seat's hand reveals the slot its
/// destination hands out when its card lands. The first seat gets extraForFirstSeat more;
/// continueFromCurrent keeps the counts.
/// </summary>
public class CardDistributionMgr : MonoBehaviour
{
    public float _cardInterval = 0.05f;
    public float _flyDuration = 0.3f;

    private List<Seat> _seats = new List<Seat>();

    public void UpdateSeatDistribute(List<Seat> seats)
    {
        _seats = new List<Seat>(seats);
    }

    public void StartDistribute(int perSeat, Action onDone = null, int extraForFirstSeat = 0, bool continueFromCurrent = false)
    {
        StartCoroutine(Distribute(perSeat, onDone, extraForFirstSeat, continueFromCurrent));
    }

    private IEnumerator Distribute(int perSeat, Action onDone, int extraForFirstSeat, bool continueFromCurrent)
    {
        var seats = _seats.FindAll(s => s != null && !s.IsEmpty);
        if (!continueFromCurrent)
        {
            foreach (var seat in seats)
            {
                if (seat._distributionDestination != null)
                {
                    seat._distributionDestination.ResetIndex();
                }
            }
        }

        for (int round = 0; round < perSeat + extraForFirstSeat; round++)
        {
            for (int i = 0; i < seats.Count; i++)
            {
                if (round >= perSeat && i > 0)
                {
                    break;
                }

                var seat = seats[i];
                var destination = seat._distributionDestination;
                int idx = destination != null ? destination.GetNextIndex() : round;
                FlyCard(destination != null ? destination.transform : seat.transform, seat._handMgr, idx);

                yield return new WaitForSeconds(_cardInterval);
            }
        }

        yield return new WaitForSeconds(_flyDuration);
        if (onDone != null)
        {
            onDone();
        }
    }

    /// <summary>
    /// A card back flies from the deck to the seat; on landing the hand shows its card there.
    /// </summary>
    private void FlyCard(Transform target, BaseHandMgr hand, int idx)
    {
        var card = GeneralFactory.CreateCardItem(transform);
        card.SetBackCard(true);
        card.transform.DOMove(target.position, _flyDuration).OnComplete(() =>
        {
            Destroy(card.gameObject);
            if (hand != null)
            {
                hand.ShowItemAtIndex(idx);
            }
        });
    }
}
