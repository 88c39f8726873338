/*
 * Generic base for scroll lists that reuse item GameObjects. SetContent grows the pool until it is
 * at least as long as the list, adding prefab copies under the content transform. Subclasses fill
 * and select items through the empty OnItemClicked and ActiveAtIndex hooks.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaseListScrollViewController<T> : MonoBehaviour {

    #region Controller
    [SerializeField] protected GameObject _prefabItem;
    [SerializeField] protected List<GameObject> _listPoolItem;
    [SerializeField] protected Transform _scrollViewContent;

    protected int _activeIndex;
    protected int _itemCount;
    protected int _poolCount;

    #endregion

    #region Unity
    void Awake()
    {
        _activeIndex = 0;
    }
    #endregion

    #region Methods
    public virtual void SetContent(List<T> list)
    {
        AddMorePoolItem(list);
    }

    protected void AddMorePoolItem(List<T> list)
    {
        _itemCount = list.Count;
        _poolCount = _listPoolItem.Count;

        // The pool only grows: with 3 pooled items, a 5-item list adds 2, while a 2-item list adds
        // none and leaves the extra items untouched.
        if (_itemCount > _poolCount)
        {
            int temp = _itemCount - _poolCount;
            for (int i = 0; i < temp; i++)
            {
                GameObject obj = _scrollViewContent.AddChild(_prefabItem);

                _listPoolItem.Add(obj);
            }

            _poolCount = _listPoolItem.Count;
        }
    }
    #endregion
    #region Callback
    protected virtual void OnItemClicked(int index)
    {

    }

    protected virtual void ActiveAtIndex(int index)
    {

    }
    #endregion
}
