/*
 * Maps a profile tab type to its title sprite, which is loaded by name from the default
 * ResourcesManager.
 */
using UnityEngine;
using CoreFramework;

public static class ProfileFactory
{
    /// <summary>
    /// Only UserInfo, UserAchievement and UserTransferMoney have sprites, and any other value falls
    /// through to null, so callers must handle a missing title.
    /// </summary>
    public static Sprite GetTitleProfileTab(UserTabItemController.ProfileTabItemType type)
    {
        switch (type)
        {
            case UserTabItemController.ProfileTabItemType.UserInfo:
                return ResourcesManager.Default.GetSprite("profile_title_thongtin");
            case UserTabItemController.ProfileTabItemType.UserAchievement:
                return ResourcesManager.Default.GetSprite("profile_title_thanhtich");
            case UserTabItemController.ProfileTabItemType.UserTransferMoney:
                return ResourcesManager.Default.GetSprite("profile_title_chuyentien");
        }
        return null;
    }
}
