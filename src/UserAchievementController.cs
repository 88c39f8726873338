/*
 * Shows the achievement panel: the game list and, for the selected game, its won, lost, drawn,
 * abandoned and jackpot figures. ListAchievement is set from outside. SetContent builds the list
 * only once per instance, and after that, selection changes arrive as EventChangeAchievement
 * indices from the list. The next and previous buttons slide the list content by a step derived
 * from its width and item count.
 */
using CoreFramework;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UserAchievementController : MonoBehaviour
{
    [SerializeField] ProfileListGameScrollView _listGameScrollView;
    [SerializeField] Text _gameWin;
    [SerializeField] Text _gameLose;
    [SerializeField] Text _gameDraw;
    [SerializeField] Text _gameThrow;
    [SerializeField] Text _winNcoin;
    [SerializeField] RectTransform _listGameContent;
    [SerializeField] CanvasGroup _scrollViewCanvasGroup;

    [SerializeField] Text _noAchievementText;

    private bool _isInit;
    public AchievementListInfo ListAchievement { get; set; }

    void Start()
    {
        Messenger.AddListener<int>("EventChangeAchievement", OnActiveGameAchieve);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener<int>("EventChangeAchievement", OnActiveGameAchieve);
    }

    public void SetContent()
    {
        if (ListAchievement != null && ListAchievement.Count > 0)
        {
            // _isInit is set only after a non-empty fill, so later calls keep the existing list
            // and selection. An empty or missing list shows the placeholder text and hides the
            // scroll view by setting its alpha to 0; a real fill can still follow.
            if (!_isInit)
            {
                _scrollViewCanvasGroup.alpha = 1f;
                _noAchievementText.gameObject.SetActive(false);
                _listGameScrollView.SetContent(ListAchievement);
                // Stats are set to index 0 explicitly, overriding whatever index the list's own
                // broadcast showed.
                OnActiveGameAchieve(0);

                _isInit = true;
            }
            
        }
        else
        {
            _scrollViewCanvasGroup.alpha = 0f;
            _noAchievementText.gameObject.SetActive(true);
            _noAchievementText.text = "Chưa có thông tin thành tựu.";
        }
    }

    void OnActiveGameAchieve(int index)
    {
        // The index is a list position, matching the scroll view's item positions.
        var achieveItem = ListAchievement[index];
        _gameWin.text = achieveItem.GameWon.ToString();
        _gameLose.text = achieveItem.GameLose.ToString();
        _gameDraw.text = achieveItem.GameDraw.ToString();
        _gameThrow.text = achieveItem.GameAbandon.ToString();
        _winNcoin.text = achieveItem.JackPot.ToString();
    }

    public void OnNextClick()
    {
        // With no achievements there is no list to scroll.
        if (ListAchievement == null) return;
        int scrollViewHalfWith = (int)_listGameContent.rect.width;
        int itemNumber = ListAchievement.Count;
        // The step is twice the content width divided by the item count, truncated to an int.
        // Width 600 with 4 items gives 300 per click; width 500 with 3 items gives 333.
        int scrollStep = scrollViewHalfWith*2 / itemNumber;
        _listGameContent.DOAnchorPosX(_listGameContent.anchoredPosition.x - scrollStep, 0.5f);
    }

    public void OnPrevClick()
    {
        if (ListAchievement == null) return;
        int scrollViewHalfWith = (int)_listGameContent.rect.width;
        int itemNumber = ListAchievement.Count;
        int scrollStep = scrollViewHalfWith * 2 / itemNumber;
        // Uses the same step as OnNextClick but moves right instead of left.
        _listGameContent.DOAnchorPosX(_listGameContent.anchoredPosition.x + scrollStep, 0.5f);
    }
}
