using UnityEngine.EventSystems;

/// <summary>
/// What a FocusedScrollView's owner answers: fill the cell shown for a page, a cell becoming or
/// leaving the main one, and a tap on a cell. They reach it through the event system.
/// </summary>
public interface IFocusedScrollViewEvent : IEventSystemHandler
{
    void OnValidateData(int index, FocusedScrollItem item);

    void OnItemChanged(FocusedScrollItem item, bool isMain);

    void OnItemTouched(int index);
}
