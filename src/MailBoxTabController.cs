/*
 * Runs the mailbox tab bar and paging. The first model builds one tab button per tab and sets up
 * per-tab arrays for current and maximum page; later models only replace the stored model. Tab
 * clicks and the prev/next buttons ask the server for a page and show the loading indicator. Each
 * reply arrives here as a new model, which resets the page data and refills the scroll view.
 * Notification flags are cleared for each tab the user visits, unless they are mandatory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessageUI.MailBox;

using Model.MailBoxModel;

using CoreFramework;
using CoreFramework.MessageEvent;
using UnityEngine;

using UnityEngine.UI;
using DG.Tweening;

public class MailBoxTabController : BaseTabController
{
    [SerializeField]
    public MailBoxScrollViewController _mailBoxScrollViewController;
    [SerializeField]
    public Button _prevBtn;
    [SerializeField]
    public Button _nextBtn;
    [SerializeField]
    public Text _pageInfo;

    private MailBoxModel _mailBoxModel;
    private List<MailBoxTabItemController> _listTabItemController;
    /// <summary>
    /// Both arrays are indexed by tab position and sized from the first model, so later models are
    /// assumed to have the same tabs in the same order.
    /// </summary>
    private int[] _currentPage;
    private int[] _maxPage;

    /// <summary>
    /// A tab shows its new-mail icon for every notification status except OFF.
    /// </summary>
    public void UpdateIngameNotification()
    {
        foreach (MailBoxTabItemController mailBoxTabItem in _listTabItemController)
        {
            mailBoxTabItem.SetNoti(CoreFramework.Singleton.DefaultInstance<IngameNotificationController>
                                            .Default.GetMailTabStatus(mailBoxTabItem.BoxType) != com.velretor.nplay.proto.NotifyStatusType.OFF);
        }
    }

    /// <summary>
    /// The setup branch runs only when no tab button exists yet, which is also the only place
    /// _currentTabActive is taken from the model. After that it changes only through tab clicks.
    /// Setting verticalNormalizedPosition to 1 scrolls the list back to the top for each reply.
    /// </summary>
    public void SetMailTabContent(MailBoxModel mailBoxModel)
    {
        _mailBoxModel = mailBoxModel;
        if (_tabItemControllers.Count > 0)
        {
        }
        else
        {
            _currentTabActive = GetActiveIndex();
            _currentPage = new int[mailBoxModel.ListMailTabItem.Count];
            _maxPage = new int[mailBoxModel.ListMailTabItem.Count];
            _listTabItemController = new List<MailBoxTabItemController>();
            for (int i = 0; i < mailBoxModel.ListMailTabItem.Count; i++)
            {
                _currentPage[i] = mailBoxModel.ListMailTabItem[i].CurrentPage;
                _maxPage[i] = mailBoxModel.ListMailTabItem[i].MaxPage;

                GameObject tabItemGo = transform.AddChild(_tabItem);
                MailBoxTabItemController tabItemController = tabItemGo.GetComponent<MailBoxTabItemController>();
                _tabItemControllers.Add(tabItemController);
                tabItemController.SetMailTabContent(mailBoxModel.ListMailTabItem[i]);
                Button tabbItemButton = tabItemController.GetComponent<Button>();
                // Copied so each listener keeps its own index; the lambda would otherwise capture
                // the shared loop variable and every button would pass the final value.
                int btnIndex = i;

                tabbItemButton.onClick.RemoveAllListeners();
                tabbItemButton.onClick.AddListener(() =>
                {
                    OnTabItemClick(btnIndex);
                });
                _listTabItemController.Add(tabItemController);
            }
            StartCoroutine(ReCenterHighLightTab(_currentTabActive));
            _rootTabCanvasGroup.DOFade(1.0f, 1.0f);
        }
        _mailBoxScrollViewController.GetComponent<ScrollRect>().verticalNormalizedPosition = 1;
        ResetPageData(_currentTabActive);
        SetMailBoxContent(mailBoxModel, _currentTabActive);
        LoadingIndicator.Dismiss();
        CheckAndOffNotify(_listTabItemController[_currentTabActive].BoxType);
        UpdateIngameNotification();
    }

    /// <summary>
    /// Clicking the current tab sends no request. Another tab is requested at the page it last
    /// showed, and its notification is cleared at once. The base call then updates the active index
    /// and the highlight.
    /// </summary>
    protected override void OnTabItemClick(int index)
    {
        if (index != _currentTabActive)
        {
            NetworkService.SystemService.RequestListMailBox(_mailBoxModel.ListMailTabItem[index].TabType, _currentPage[index]);
            LoadingIndicator.Show();
            CheckAndOffNotify(_mailBoxModel.ListMailTabItem[index].TabType);
            UpdateIngameNotification();
        }
        base.OnTabItemClick(index);
    }

    private void SetMailBoxContent(MailBoxModel mailBoxModel, int tabActive)
    {
        _mailBoxScrollViewController.SetMailBoxScrollViewContent(mailBoxModel, tabActive);
    }

    /// <summary>
    /// At page 2 of 3 this requests page 3; at 3 of 3 it does nothing. _currentPage itself changes
    /// only when the reply reaches ResetPageData.
    /// </summary>
    public void OnNextPage()
    {
        if (_currentPage[_currentTabActive] < _maxPage[_currentTabActive])
        {
            NetworkService.SystemService.RequestListMailBox(_mailBoxModel.ListMailTabItem[_currentTabActive].TabType, _currentPage[_currentTabActive] + 1);
            LoadingIndicator.Show();
        }
    }

    /// <summary>
    /// At page 1 nothing is requested.
    /// </summary>
    public void OnPrevPage()
    {
        if (_currentPage[_currentTabActive] > 1)
        {
            NetworkService.SystemService.RequestListMailBox(_mailBoxModel.ListMailTabItem[_currentTabActive].TabType, _currentPage[_currentTabActive] - 1);
            LoadingIndicator.Show();
        }
    }

    /// <summary>
    /// Copies the reply's page numbers into the arrays and shows them as "(current/max)", e.g.
    /// "(2/5)". An index outside the model's tab list is skipped.
    /// </summary>
    private void ResetPageData(int activeIndex)
    {
        if (activeIndex < _mailBoxModel.ListMailTabItem.Count)
        {
            _currentPage[activeIndex] = _mailBoxModel.ListMailTabItem[activeIndex].CurrentPage;
            _maxPage[activeIndex] = _mailBoxModel.ListMailTabItem[activeIndex].MaxPage;
            _pageInfo.text = string.Format("({0}/{1})", _currentPage[activeIndex].ToString(), _maxPage[activeIndex].ToString());
            string.Format("({0}/{1})", _currentPage[activeIndex].ToString(), _maxPage[activeIndex].ToString());
            ResetPageBtnState(activeIndex);
        }
    }

    /// <summary>
    /// Both buttons are enabled first, then disabled at the edges. With a single page, 1 equals
    /// both 1 and max, so both buttons end up disabled.
    /// </summary>
    private void ResetPageBtnState(int activeIndex)
    {
        _prevBtn.interactable = true;
        _nextBtn.interactable = true;
        if (_currentPage[activeIndex] == 1)
        {
            _prevBtn.interactable = false;
        }
        if (_currentPage[activeIndex] == _maxPage[activeIndex])
        {
            _nextBtn.interactable = false;
        }
    }

    /// <summary>
    /// Position of the model's ActiveType in the tab list, or 0 when no tab has that type.
    /// </summary>
    private int GetActiveIndex()
    {
        int totalTabs = _mailBoxModel.ListMailTabItem.Count;
        for (int index = 0; index < totalTabs; index++)
        {
            if (_mailBoxModel.ListMailTabItem[index].TabType == _mailBoxModel.ActiveType)
            {
                return index;
            }
        }
        return 0;
    }

    /// <summary>
    /// ON_MANDATORY is kept as it is; every other status is set to OFF.
    /// </summary>
    private void CheckAndOffNotify(MailBoxType tabID)
    {
        if (CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.GetMailTabStatus(tabID) != com.velretor.nplay.proto.NotifyStatusType.ON_MANDATORY)
        {
            CoreFramework.Singleton.DefaultInstance<IngameNotificationController>.Default.SetMailTabStatus(tabID, com.velretor.nplay.proto.NotifyStatusType.OFF);
        }
    }
}
