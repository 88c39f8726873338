using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A chat log: one row (an ItemTextChat instance of _itemPrefab) per line, in a container that
/// grows with its rows.
/// </summary>
public class ListTextChatViewController : MonoBehaviour
{
    public GameObject _itemPrefab;
    public RectTransform _container;
    public float _spacing;

    public void Show(List<TextChatModel> listChat)
    {
        foreach (Transform row in _container)
        {
            Destroy(row.gameObject);
        }
        _container.sizeDelta = new Vector2(_container.sizeDelta.x, 0);

        foreach (var chat in listChat)
        {
            Add(chat);
        }
    }

    public void Add(TextChatModel chat)
    {
        _container.AddChild(_itemPrefab).GetComponent<ItemTextChat>().Init(_container.gameObject, chat, _spacing);
    }
}
