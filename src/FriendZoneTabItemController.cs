/*
 * Tab item that calls the inherited DeActive on Awake and sets its title text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class FriendZoneTabItemController : BaseTabItemContorller
{
    private void Awake()
    {
        DeActive();
    }

    public void SetTitle(string title) => _title.text = title;
}
