using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A scrolling list of rows made from one prefab. Rows are kept and reused between reloads; the
/// event target, the nearest IReuseableListViewEvent above the list, fills each row.
/// </summary>
public class ReuseableListView : MonoBehaviour
{
    public GameObject _itemPrefab;
    public ScrollRect _scrollRect;

    private GameObject _eventTarget;
    private readonly List<GameObject> _items = new List<GameObject>();

    /// <summary>
    /// Shows count rows, asking the target to fill each; keepPosition leaves the scroll where it
    /// is, otherwise the list goes back to its top.
    /// </summary>
    public void Reload(int count, bool keepPosition)
    {
        if (_eventTarget == null)
        {
            _eventTarget = ((Component)GetComponentInParent<IReuseableListViewEvent>()).gameObject;
        }

        for (int i = _items.Count; i < count; i++)
        {
            var item = Instantiate(_itemPrefab, _scrollRect.content, false);
            item.name = _itemPrefab.name + i;
            _items.Add(item);
        }

        for (int i = 0; i < _items.Count; i++)
        {
            _items[i].SetActive(i < count);
            if (i < count)
            {
                int index = i;
                ExecuteEvents.Execute<IReuseableListViewEvent>(_eventTarget, null, (x, y) => x.OnValidateData(index, _items[index]));
            }
        }

        if (!keepPosition)
        {
            _scrollRect.verticalNormalizedPosition = 1f;
        }
    }

    /// <summary>
    /// The row shown at index, or null.
    /// </summary>
    public GameObject GetItem(int index)
    {
        return index >= 0 && index < _items.Count && _items[index].activeSelf ? _items[index] : null;
    }
}
