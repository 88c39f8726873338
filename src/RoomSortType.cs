using com.velretor.nplay.proto;

/// <summary>
/// The room list's sort, as the server's SortMode.
/// </summary>
public enum RoomSortType
{
    All = (int)SortMode.SM_ALL,
    Suggestion = (int)SortMode.SM_SUGGESTION,
}
