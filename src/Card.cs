using UnityEngine;

/// <summary>
/// A playing card on the table: its id, the kind of table it is dealt on, and whether its back
/// is shown.
/// </summary>
public class Card : MonoBehaviour
{
    private int _cardId = -1;
    private CardTypeInGame _cardType;
    private bool _isBack;

    /// <summary>
    /// -1 while the face is unknown.
    /// </summary>
    public int CardId
    {
        get { return _cardId; }
    }

    public CardEffectType Effect { get; set; }

    public void SetID(int cardId, CardTypeInGame cardType)
    {
        _cardId = cardId;
        _cardType = cardType;
    }

    public void SetBackCard(bool isBack)
    {
        _isBack = isBack;
    }

    /// <summary>
    /// Turns the card face up.
    /// </summary>
    public void FlipCardEffect()
    {
        SetBackCard(false);
    }

    /// <summary>
    /// A folded hand's card: dimmed where it lies.
    /// </summary>
    public void FoldCardEffect()
    {
        Effect = CardEffectType.Dim;
    }
}
