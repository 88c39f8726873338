/*
 * Holds one friend entry, and its constructor gives every property a default.
 */
using CoreFramework.UI;

public class FriendModel
{
    public FriendModel()
    {
        // The defaults are UserId -1, empty strings, FriendType.NONE, zero money, unselected and
        // offline, so no string is null right after construction.
        UserId = -1;
        IsSelect = false;
        LinkAvatar = string.Empty;
        // global:: names the enum type explicitly, because the property has the same name.
        FriendType = global::FriendType.NONE;
        Name = string.Empty;
        Money = 0;
        IsOnline = false;
    }

    public int UserId { get; set; }
    public bool IsSelect { get; set; }
    public string LinkAvatar { get; set; }
    public FriendType FriendType { get; set; }
    public string Name { get; set; }
    public long Money { get; set; }
    public bool IsOnline { get; set; }
}
