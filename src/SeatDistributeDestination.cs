using UnityEngine;

/// <summary>
/// Where dealt cards fly to on a seat. It counts the cards received, which is the index of the hand
/// slot the next card fills.
/// </summary>
public class SeatDistributeDestination : MonoBehaviour
{
    protected int _getIndex;

    /// <summary>
    /// Takes the slot for one more card and returns its index.
    /// </summary>
    public virtual int GetNextIndex()
    {
        return _getIndex++;
    }

    public void ResetIndex()
    {
        _getIndex = 0;
    }

    /// <summary>
    /// Called on opponents once a deal ends: their hands hold no cards, so the next deal starts over.
    /// </summary>
    public virtual void UpdateDestination()
    {
        _getIndex = 0;
    }

    public int? CollectData()
    {
        return _getIndex;
    }

    public void UpdateData(int? data)
    {
        _getIndex = data ?? 0;
    }
}
