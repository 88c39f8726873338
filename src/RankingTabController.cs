/*
 * Runs the tab bar for the ranking screen, with game, Ncoin and friend tabs. Init sets the titles,
 * registers the items in the base tab list, opens the game tab and wires each item's button. A
 * click on a tab other than the current one broadcasts that tab's Messenger event, which the
 * ranking scene controller handles. The base class then updates the tab state.
 */
using MyClasses.UI;
using UnityEngine;
using UnityEngine.UI;
using TALRILIA.UI;

public class RankingTabController : BaseTabController
{
    #region Member

    [SerializeField]
    private RankingTabItemController _rankingGameTabItem;

    [SerializeField]
    private RankingTabItemController _rankingNcoinTabItem;

    [SerializeField]
    private RankingTabItemController _rankingFriendTabItem;

    #endregion Member

    #region Public Method

    /// <summary>
    /// Init this instance.
    /// </summary>
    public void Init()
    {
        SetTabItemTitle();
        AddListTabController();
        ActiveRankingGameTab();
        SetTabItemListener();
    }

    #endregion Public Method

    #region Override

    protected override void OnTabItemClick(int index)
    {
        // A click on the tab that is already current is ignored, so its ranking is not requested
        // again.
        if (index != _currentTabActive)
        {
            // Cases 0, 1 and 2 follow the order the items are added in AddListTabController. The
            // CategoryItemIndex values passed by the buttons must equal those numbers.
            switch (index)
            {
                case 0:
                    OnRankingGameTabClick();
                    break;

                case 1:
                    OnRankingNcoinTabClick();
                    break;

                case 2:
                    OnRankingFriendTabClick();
                    break;
            }
            base.OnTabItemClick(index);
        }
    }

    #endregion Override

    #region Add Functionality

    /// <summary>
    /// Adds the list tab controller.
    /// </summary>
    private void AddListTabController()
    {
        _tabItemControllers.Add(_rankingGameTabItem);
        _tabItemControllers.Add(_rankingNcoinTabItem);
        _tabItemControllers.Add(_rankingFriendTabItem);
    }

    /// <summary>
    /// Actives the ranking game tab.
    /// </summary>
    private void ActiveRankingGameTab()
    {
        // Broadcasts the game-tab event directly rather than through OnTabItemClick, so the
        // same-tab check there does not apply at start-up.
        StartCoroutine(ReCenterHighLightTab(_currentTabActive));
        OnRankingGameTabClick();
    }

    /// <summary>
    /// Sets the text of the tab item.
    /// </summary>
    private void SetTabItemTitle()
    {
        _rankingGameTabItem.SetTitle("CAO THỦ");
        _rankingNcoinTabItem.SetTitle("ĐẠI GIA");
        _rankingFriendTabItem.SetTitle("BẠN BÈ");
    }

    private void SetTabItemListener()
    {
        var rankingGameButton = _rankingGameTabItem.GetComponent<Button>();
        // Script-added listeners are cleared first, so each button keeps exactly one click handler
        // from here even if this runs again.
        rankingGameButton.onClick.RemoveAllListeners();
        rankingGameButton.onClick.AddListener(() =>
        {
            OnTabItemClick((int)CategoryItemIndex.RANKING_GAME);
        });

        var rankingNcoinButton = _rankingNcoinTabItem.GetComponent<Button>();
        rankingNcoinButton.onClick.RemoveAllListeners();
        rankingNcoinButton.onClick.AddListener(() =>
        {
            OnTabItemClick((int)CategoryItemIndex.RANKING_NCOIN);
        }
        );

        var rankingFriendButton = _rankingFriendTabItem.GetComponent<Button>();
        rankingFriendButton.onClick.RemoveAllListeners();
        rankingFriendButton.onClick.AddListener(() =>
        {
            OnTabItemClick((int)CategoryItemIndex.RANKING_FRIEND);
        }
        );
    }

    #endregion Add Functionality

    #region Tab Event

    private void OnRankingGameTabClick()
    {
        Messenger.Broadcast("EventActiveRankingGameTab");
    }

    private void OnRankingNcoinTabClick()
    {
        Messenger.Broadcast("EventActiveRankingNcoinTab");
    }

    private void OnRankingFriendTabClick()
    {
        Messenger.Broadcast("EventActiveRankingFriend");
    }

    #endregion Tab Event
}
