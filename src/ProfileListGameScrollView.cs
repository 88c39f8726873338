/*
 * Fills the profile's achievement game list from pooled items and tracks the active one,
 * announcing each change as EventChangeAchievement with the list index.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using CoreFramework;

public class ProfileListGameScrollView : BaseListScrollViewController<AchievementInfo>
{
    public override void SetContent(List<AchievementInfo> list)
    {
        base.SetContent(list);
        // Items whose game id is unsupported stay hidden but keep their position, so a pool index
        // still matches a list index.
        var listAchievement = list as AchievementListInfo;
        for (int i = 0; i < _poolCount; i++)
        {
            var gameItem = _listPoolItem[i].GetComponent<ProfileGameItemController>();
            if (i < _itemCount && GameSetting.CheckSupportGameId((GameId)listAchievement[i].GameId))
            {
                gameItem.gameObject.SetActive(true);
                gameItem.SetContent(listAchievement[i].GameId);
                // Copying i gives each click listener its own index. Capturing the shared loop
                // variable directly would give every listener the value it holds after the loop.
                int index = i;
                Button btn = gameItem.GetComponent<Button>();
                // Listeners are cleared first because pooled buttons are reused on every fill.
                btn.onClick.RemoveAllListeners();
                btn.onClick.AddListener(() => { OnItemClicked(index); });
            }
            else
            {
                gameItem.gameObject.SetActive(false);
            }
        }
        
        ActiveAtIndex(_activeIndex);
    }

    protected override void OnItemClicked(int index)
    {
        if (index == _activeIndex)
        {
            return;
        }
        // The previously active item is switched off before ActiveAtIndex marks the new one, so
        // only one item shows as active.
        _listPoolItem[_activeIndex].GetComponent<ProfileGameItemController>().SetSpriteActive(false);
        ActiveAtIndex(index);
    }

    protected override void ActiveAtIndex(int index)
    {
        _activeIndex = index;
        _listPoolItem[_activeIndex].GetComponent<ProfileGameItemController>().SetSpriteActive(true);
        Messenger.Broadcast("EventChangeAchievement", index);
    }
}
