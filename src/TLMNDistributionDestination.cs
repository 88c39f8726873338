/// <summary>
/// A destination whose count also follows the cards leaving and joining the hand outside a deal.
/// </summary>
public class TLMNDistributionDestination : SeatDistributeDestination
{
    public void PlayCard()
    {
        if (_getIndex > 0)
        {
            _getIndex--;
        }
    }

    public void AddCardWithoutDistribute()
    {
        _getIndex++;
    }

    public void UpdateGetIndex(int cardsHeld)
    {
        _getIndex = cardsHeld;
    }
}
