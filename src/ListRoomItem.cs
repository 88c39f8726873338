/*
 * Named list type for ItemRoomInfor entries; it starts empty.
 */
using System.Collections.Generic;

public class ListRoomItem : List<ItemRoomInfor>
{
    public ListRoomItem()
        : base()
    { }
}
