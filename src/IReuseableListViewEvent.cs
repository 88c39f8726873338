using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// What a ReuseableListView's owner answers: fill the row at index, and a tap on it. Rows send the
/// tap through the event system to the target they were given.
/// </summary>
public interface IReuseableListViewEvent : IEventSystemHandler
{
    void OnValidateData(int index, GameObject item);

    void OnItemTouched(int index, GameObject item);
}
