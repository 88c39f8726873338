using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A horizontal scroll view that can glide to its middle.
/// </summary>
public class MyUGUIScrollView : MonoBehaviour
{
    public ScrollRect _scrollRect;

    public void MoveToMiddle(float duration)
    {
        DOVirtual.Float(_scrollRect.horizontalNormalizedPosition, 0.5f, duration, x => _scrollRect.horizontalNormalizedPosition = x);
    }
}
