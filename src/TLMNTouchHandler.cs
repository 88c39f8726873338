using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A hand card's tap: selects it and lifts it by _moveDistance, or lowers and unselects it.
/// </summary>
public class TLMNTouchHandler : MonoBehaviour, IPointerClickHandler
{
    public float _moveDistance = 30f;

    public bool _isSelected;

    private bool _isUp;

    public void OnPointerClick(PointerEventData eventData)
    {
        if (!enabled)
        {
            return;
        }

        if (_isSelected)
        {
            MoveDown();
        }
        else
        {
            MoveUp();
            _isSelected = true;
        }
    }

    /// <summary>
    /// Lifts the card without selecting it.
    /// </summary>
    public void MoveUp()
    {
        if (!_isUp)
        {
            _isUp = true;
            transform.localPosition += new Vector3(0, _moveDistance, 0);
        }
    }

    public void MoveDown()
    {
        _isSelected = false;
        if (_isUp)
        {
            _isUp = false;
            transform.localPosition -= new Vector3(0, _moveDistance, 0);
        }
    }
}
