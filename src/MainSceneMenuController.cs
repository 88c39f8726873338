/*
 * Binds main-menu data to a focused scroll view: each item gets its normal and tapped icons from
 * _listMainMenu by index, and the item in focus is told it is the main one.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using CoreFramework;

public class MainSceneMenuController : MonoBehaviour, IFocusedScrollViewEvent
{
    public ListMainMenuItem _listMainMenu = new ListMainMenuItem();

    public void OnValidateData(int index, FocusedScrollItem item)
    {
        // An index outside the list leaves the item untouched.
        if (index < 0 || index >= _listMainMenu.Count)
        {
            return;
        }

        var menuItem = _listMainMenu[index];
        var menuScrollItem = item.GetComponent<MainMenuScrollItem>();
        menuScrollItem.UpdateIcon(menuItem.Icon, menuItem.Icon_tap);
    }

    public void OnItemTouched(int index)
    {
    }

    public void OnItemChanged(FocusedScrollItem item, bool isMain)
    {
        MainMenuScrollItem menuItem = item.GetComponent<MainMenuScrollItem>();
        menuItem.UpdateState(isMain);
    }
}
