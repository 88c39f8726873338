/*
 * Holds one event entry for display: title, description, three image URLs, a web URL, an
 * EventActionType and button text.
 */
using UnityEngine;

public class EventItemModel
{
    public EventItemModel()
    { }

    public string Title { get; set; }
    public string Description { get; set; }
    public string ImageUrl { get; set; }

    public string ThumbUrl { get; set; }
    public string FullImageUrl { get; set; }

    public string WebUrl { get; set; }
    public EventActionType ActionType { get; set; }
    public string ButtonText { get; set; }
   
}
