/*
 * Builds the three friend-zone tabs (friend at index 0, follow at 1, request at 2) and turns tab
 * clicks into Messenger events that the scene controller handles. Init sets the titles, registers
 * the tabs with the base list, wires the buttons, and then opens the follow tab. That last step
 * broadcasts at once, so the scene's listeners must already be in place.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class FriendZoneTabController : BaseTabController
{
	[SerializeField]
	private FriendZoneTabItemController _friendZoneFriendTabItem;

	[SerializeField]
	private FriendZoneTabItemController _friendZoneFollowTabItem;

	[SerializeField]
	private FriendZoneTabItemController _friendZoneFriendReuqestTabItem;

	public void Init()
	{
		SetTabItemTitle();
		AddListTabItemController();
		SetTabItemListener();
		ActiveFollowListTab();
	}

	private void AddListTabItemController()
	{
		// The order in which tabs are added matches the indices 0, 1 and 2 used by the click
		// handlers below.
		_tabItemControllers.Add(_friendZoneFriendTabItem);
		_tabItemControllers.Add(_friendZoneFollowTabItem);
		_tabItemControllers.Add(_friendZoneFriendReuqestTabItem);
	}

	private void SetTabItemTitle()
	{
		_friendZoneFriendTabItem._title.text = "BẠN BÈ";
		_friendZoneFollowTabItem._title.text = "THEO DÕI";
		_friendZoneFriendReuqestTabItem._title.text = "KẾT BẠN";
	}

	private void SetTabItemListener()
	{
		Button friendButton = _friendZoneFriendTabItem.GetComponent<Button>();
		// Existing listeners are cleared first, so calling Init again does not stack a second
		// handler on each button.
		friendButton.onClick.RemoveAllListeners();
		friendButton.onClick.AddListener(delegate
		{
			OnTabItemClick(0);
		});
		Button followButton = _friendZoneFollowTabItem.GetComponent<Button>();
		followButton.onClick.RemoveAllListeners();
		followButton.onClick.AddListener(delegate
		{
			OnTabItemClick(1);
		});
		Button requestButton = _friendZoneFriendReuqestTabItem.GetComponent<Button>();
		requestButton.onClick.RemoveAllListeners();
		requestButton.onClick.AddListener(delegate
		{
			OnTabItemClick(2);
		});
	}

	private void ActiveFollowListTab()
	{
		// The initial tab is opened by calling the follow handler directly. This bypasses
		// OnTabItemClick, so neither the same-tab check nor the base bookkeeping runs here.
		StartCoroutine(ReCenterHighLightTab(1));
		OnFollowListTabClick();
	}

	protected override void OnTabItemClick(int index)
	{
		// Clicking the tab that is already active does nothing.
		if (index != _currentTabActive)
		{
			switch (index)
			{
			case 0:
				OnFriendListTabClick();
				break;
			case 1:
				OnFollowListTabClick();
				break;
			case 2:
				OnRequestListTabClick();
				break;
			}
			base.OnTabItemClick(index);
		}
	}

	private void OnFriendListTabClick()
	{
		Messenger.Broadcast("EventFriendZoneActiveFriendList");
	}

	private void OnFollowListTabClick()
	{
		Messenger.Broadcast("EventFriendZoneActiveFollowList");
	}

	private void OnRequestListTabClick()
	{
		Messenger.Broadcast("EventFriendZoneActiveFriendRequestList");
	}
}
