/*
 * Builds the row of free-coin tabs from server tab data and keeps one of them active.
 * SetScrollViewContent grows a pool of tab objects to fit the data and fills and deactivates each
 * used one. It hides the unused ones, wires each background button to OnTabItemClick with its
 * index, then activates the requested tab. A tab switch broadcasts the old tab's type so the scene
 * can fade its panel out. It then activates the new tab, which requests its detail, and clears
 * that tab's notification unless it is mandatory.
 */
using com.velretor.nplay.proto;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using CoreFramework;
using FreeNcoinModel = Model.FreeNcoinModel;

public class FreeNCoinTabScrollViewController : MonoBehaviour
{
    #region Serialize Field

    // prefab tab item contain script FreeNCoinTabItemController 
    public GameObject _tabItem;
    // list game object pool item được yêu cầu tạo đủ theo số tab yêu cầu
    public List<GameObject> _listPoolItem;
    // content scrollview
    public Transform _content;

    #endregion

    #region Private Field

    /// <summary>
    /// Index into _listTabItemController, which matches the index passed to OnTabItemClick.
    /// </summary>
    private int _currentActiveTab;
    private CanvasGroup _canvasGroup;
    /// <summary>
    /// Rebuilt on every SetScrollViewContent call and holds only the tabs that have data, in data
    /// order, so list index and tab id agree.
    /// </summary>
    private List<FreeNCoinTabItemController> _listTabItemController = new List<FreeNCoinTabItemController>();

    #endregion

    #region MonoBehaviour Fucntion

    void Start()
    {
        // SetScrollViewContent fades this canvas group, so tab data must arrive after Start has
        // cached it.
        _canvasGroup = GetComponent<CanvasGroup>();
    }

    #endregion

    public void UpdateIngameNotification()
    {
        for (int i = 0; i < _listTabItemController.Count; i++)
        {
            // The badge shows for any status other than OFF, mandatory ones included.
            _listTabItemController[i].SetNoti(CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.GetFreeNcoinTabStatus(_listTabItemController[i].FreeNcoinTabType) 
                != NotifyStatusType.OFF);
        }
    }

    public void SetScrollViewContent(FreeNcoinSceneController freeNcoinSceneController, List<FreeNcoinModel.FreeNcoinTabModel> tabItems, 
        int activeIndex = 0)
    {
        // Null or empty data leaves the previous tabs, buttons and active index as they were.
        if (tabItems == null || tabItems.Count == 0) return;

        // activeIndex must be below tabItems.Count, because it indexes the controller list further
        // down.
        _currentActiveTab = activeIndex;

        // Khởi tạo thêm prefab tab item trong pool nếu không đủ số item đưa vào.
        int __dataItemNumber = tabItems.Count;
        int __poolItemNumber = _listPoolItem.Count;

        if (__dataItemNumber > __poolItemNumber)
        {
            // Example: 5 tabs and 3 pooled objects give 2 new children under _content, so the pool
            // reaches 5.
            int __fixNum = __dataItemNumber - __poolItemNumber;

            for (int i = 0; i < __fixNum; i++)
            {
                GameObject item = _content.AddChild(_tabItem);
                _listPoolItem.Add(item);
            }

            __poolItemNumber = _listPoolItem.Count;
        }

        // set content từng item trong pool, item nào ko có data thì setActive false
        _listTabItemController.Clear();
        for (int i = 0; i < __poolItemNumber; i++)
        {
            GameObject item = _listPoolItem[i];

            if (i < __dataItemNumber)
            {
                item.SetActive(true);
                FreeNCoinTabItemController itemController = item.GetComponent<FreeNCoinTabItemController>();
                itemController.SetContent(tabItems[i], freeNcoinSceneController);
                // Reused pool items can still be flagged active from an earlier fill; DeActive
                // resets them so that only the chosen tab is activated below.
                itemController.DeActive();
                _listTabItemController.Add(itemController);

                // Copied into a local so each listener captures its own index instead of the
                // shared loop variable.
                int btnId = i;
                Button _button = itemController._backGroundImage.GetComponent<Button>();
                // Clearing first stops a reused button from also firing the handlers added by
                // earlier fills.
                _button.onClick.RemoveAllListeners();
                _button.onClick.AddListener(() => OnTabItemClick(btnId));
            }
            else
            {
                item.SetActive(false);
            }
        }

        _listTabItemController[_currentActiveTab].Active();
        CheckAndOffNotify(_listTabItemController[_currentActiveTab].FreeNcoinTabType);

        _canvasGroup.DOFade(1f, 0.5f);

        UpdateIngameNotification();
    }

    private void OnTabItemClick(int tabId)
    {
        if(tabId != _currentActiveTab)
        {
            // Captured before the index changes, so the broadcast names the tab being left.
            FreeNcoinModel.FreeNcoinTypeEx _freeNCoinTypeEx = _listTabItemController[_currentActiveTab].FreeNcoinTabType;

            Messenger.Broadcast("EventDeactiveFreeNcoinTab", _freeNCoinTypeEx);

            _listTabItemController[_currentActiveTab].DeActive();
            _currentActiveTab = tabId;
            _listTabItemController[_currentActiveTab].Active();

            CheckAndOffNotify(_listTabItemController[_currentActiveTab].FreeNcoinTabType);

            UpdateIngameNotification();
        }
    }

    private void CheckAndOffNotify(FreeNcoinModel.FreeNcoinTypeEx tabType)
    {
        // Mandatory notifications stay on even after their tab is opened; every other status is
        // switched off.
        if (CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.GetFreeNcoinTabStatus(tabType) != NotifyStatusType.ON_MANDATORY)
        {
            CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.SetFreeNcoinTabStatus(tabType, NotifyStatusType.OFF);
        }
    }

}
