/*
 * Fills the event tab strip from a pool of tab objects, growing the pool when there are more tabs
 * than pooled objects and hiding the extras. It tracks one active tab by index. Activating a tab
 * updates the subtitle, clears that tab's notification unless it is mandatory, and refreshes every
 * tab's notification dot.
 */
using UnityEngine;
using UnityEngine.UI;
using Model.EventModel;
using System.Collections.Generic;
using CoreFramework;
using com.velretor.nplay.proto;

public class EventScrollViewV2 : MonoBehaviour
{
    [SerializeField]
    private Text _subTitle;
    [SerializeField]
    private RectTransform _content;
    [SerializeField]
    private GameObject _tabItem;
    [SerializeField]
    private List<GameObject> _poolItems;

    private List<EventItemV2> _listTabEventV2 = new List<EventItemV2>();
    private int _currentTabActive;

    public void UpdateIngameNotification()
    {
        foreach (var item in _listTabEventV2)
        {
            item.SetNoti(IngameNotificationController.Default.GetEventTabStatus(item.ID) != NotifyStatusType.OFF);
        }
    }

    public void SetContent(List<EventTabModel> tabModels)
    {
        int numItem = tabModels.Count;
        int numPool = _poolItems.Count;
        if (numItem > numPool)
        {
            for (int i = 0, amount = numItem - numPool; i < amount; i++)
            {
                GameObject tabItem = _content.AddChild(_tabItem);
                _poolItems.Add(tabItem);
            }
            numPool = _poolItems.Count;
        }

        _listTabEventV2.Clear();
        for (int i = 0; i < numPool; i++)
        {
            GameObject item = _poolItems[i];
            if (i < numItem)
            {
                item.SetActive(true);
                EventItemV2 eventItem = item.GetComponent<EventItemV2>();
                eventItem.SetContent(tabModels[i]);
                _listTabEventV2.Add(eventItem);

                //Register Event
                Button tabBtn = item.GetComponent<Button>();
                // Pooled buttons are reused, so the old click handler is removed first. index
                // copies i because the lambda would otherwise see the loop variable's final value.
                tabBtn.onClick.RemoveAllListeners();
                int index = i;
                tabBtn.onClick.AddListener(() => OnTabItemClick(index));
            }
            else
            {
                item.SetActive(false);
            }
        }

        //Auto active for first item
        if (numItem > 0)
        {
            // _currentTabActive starts at 0, so the first load activates the first tab, and later
            // loads reactivate whichever index was active.
            _listTabEventV2[_currentTabActive].Active();
            // Titles are wrapped for the tab, so the subtitle turns line breaks back into spaces.
            _subTitle.text = "- " + _listTabEventV2[_currentTabActive].Title.Replace("\n", " ");
            CheckAndOffNotify(_listTabEventV2[_currentTabActive].ID);
            UpdateIngameNotification();
        }
    }

    private void OnTabItemClick(int index)
    {
        // Clicking the already active tab does nothing, so its detail is not requested again.
        if (index != _currentTabActive)
        {
            _listTabEventV2[_currentTabActive].DeActive();
            _currentTabActive = index;
            _listTabEventV2[_currentTabActive].Active();
            _subTitle.text = "- " + _listTabEventV2[_currentTabActive].Title.Replace("\n", " ");
            CheckAndOffNotify(_listTabEventV2[_currentTabActive].ID);
            UpdateIngameNotification();
        }
    }

    private void CheckAndOffNotify(int tabID)
    {
        if (IngameNotificationController.Default.GetEventTabStatus(tabID) != NotifyStatusType.ON_MANDATORY)
        {
            IngameNotificationController.Default.SetEventTabStatus(tabID, NotifyStatusType.OFF);
        }
    }
}
