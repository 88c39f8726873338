/*
 * Binds a list of FriendProfile entries to pooled FriendItemController rows. The list fades in
 * each time its content is replaced. The zone type given to SetContentWithType is passed on to
 * every visible row.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class FriendZoneListScrollView : BaseListScrollViewController<FriendProfile>
{
	private CanvasGroup _rootCanvasGroup;

	private FriendZoneSceneController.FriendZoneType _friendZoneType;

	private void Start()
	{
		_rootCanvasGroup = GetComponent<CanvasGroup>();
	}

	public void SetContentWithType(FriendZoneSceneController.FriendZoneType type, List<FriendProfile> list)
	{
		_friendZoneType = type;
		// The type is stored first because the SetContent override reads it for every row.
		SetContent(list);
	}

	public override void SetContent(List<FriendProfile> list)
	{
		// The canvas group is only fetched in Start, so a call before Start skips the fade.
		if (_rootCanvasGroup != null)
		{
			_rootCanvasGroup.alpha = 0f;
			_rootCanvasGroup.DOFade(1f, 0.5f);
		}
		base.SetContent(list);
		// After the base call, pool slots below _itemCount show list[i] in order, and the
		// remaining slots are hidden.
		for (int i = 0; i < _poolCount; i++)
		{
			FriendItemController component = _listPoolItem[i].GetComponent<FriendItemController>();
			if (i < _itemCount)
			{
				component.gameObject.SetActive(true);
				component.SetContent(_friendZoneType, list[i]);
			}
			else
			{
				component.gameObject.SetActive(false);
			}
		}
	}
}
