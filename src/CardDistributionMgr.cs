using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Deals: cards go one at a time round the seats; each seat's hand reveals the slot its destination
/// hands out. The first seat gets extraForFirstSeat more; continueFromCurrent keeps the counts.
/// </summary>
public class CardDistributionMgr : MonoBehaviour
{
    public float _cardInterval = 0.05f;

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
                int idx = seat._distributionDestination != null ? seat._distributionDestination.GetNextIndex() : round;
                if (seat._handMgr != null)
                {
                    seat._handMgr.ShowItemAtIndex(idx);
                }

                yield return new WaitForSeconds(_cardInterval);
            }
        }

        if (onDone != null)
        {
            onDone();
        }
    }
}
