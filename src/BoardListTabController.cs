using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The board list's tabs, one button each under this object: the first lists the game's bets,
/// the others the tables of one channel level (BoardListType), in order. The active tab's button
/// cannot be pressed again.
/// </summary>
public class BoardListTabController : MonoBehaviour
{
    /// <summary>
    /// Kept across visits to the board list; the lobby sets it back to the first tab.
    /// </summary>
    public static int CurrentTabActiveIndex = 0;

    public event Action<int> OnTabChanged;

    private Button[] _tabs;

    void Awake()
    {
        _tabs = GetComponentsInChildren<Button>(true);
        for (int i = 0; i < _tabs.Length; i++)
        {
            int index = i;
            _tabs[i].onClick.AddListener(() => Select(index));
        }
        Highlight();
    }

    public void Select(int index)
    {
        CurrentTabActiveIndex = index;
        Highlight();
        if (OnTabChanged != null)
        {
            OnTabChanged(index);
        }
    }

    private void Highlight()
    {
        for (int i = 0; i < _tabs.Length; i++)
        {
            _tabs[i].interactable = i != CurrentTabActiveIndex;
        }
    }
}
