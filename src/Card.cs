using UnityEngine;

/// <summary>
/// A playing card on the table: its id, the kind of table it is dealt on, and whether its back
/// is shown.
/// </summary>
public class Card : MonoBehaviour
{
    private int _cardId;
    private CardTypeInGame _cardType;
    private bool _isBack;

    public void SetID(int cardId, CardTypeInGame cardType)
    {
        _cardId = cardId;
        _cardType = cardType;
    }

    public void SetBackCard(bool isBack)
    {
        _isBack = isBack;
    }
}
