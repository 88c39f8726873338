/*
 * Shows the ranking screen's game list from pooled items and tracks the active game, announcing
 * changes as EventRankingChangeGame. It can also collapse or expand itself together with the
 * player ranking panel. Awake records the expanded position and size and derives the collapsed
 * ones: the list moves up 150 and the player panel grows 160 taller. Clicking a different game
 * broadcasts EventRankingCollapseListGame before the change event.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using CoreFramework;
using DG.Tweening;

public class RankingListGameScrollView : BaseListScrollViewController<BasicItemGameInfor>
{
    [SerializeField] Transform _arrowTriangle;
    [SerializeField] Image _dropItem;
    [SerializeField] Sprite _expandItem;
    [SerializeField] Sprite _collapseItem;
    [SerializeField] RectTransform _rankingPlayerRect;

    CanvasGroup _canvasGroup;
    Vector2 _collapseRankingPlayerRect;
    Vector2 _expandRankingPlayerRect;
    RectTransform _rectTransform;
    float _collapseY;
    float _expandY;

    void Awake()
    {
        _rectTransform = GetComponent<RectTransform>();
        _canvasGroup = GetComponent<CanvasGroup>();
        _expandRankingPlayerRect = _rankingPlayerRect.sizeDelta;
        // Only the height changes: a player panel 800 tall becomes 960 when collapsed.
        _collapseRankingPlayerRect = new Vector2(_rankingPlayerRect.sizeDelta.x, _rankingPlayerRect.sizeDelta.y + 160f);

        // Both Y values are based on the rect's position in Awake, so Awake must run before any
        // tween moves the rect.
        _collapseY = _rectTransform.anchoredPosition.y + 150f;
        _expandY = _rectTransform.anchoredPosition.y;
    }

    public override void SetContent(List<BasicItemGameInfor> list)
    {
        // Each fill fades the list back to full opacity over 0.5s.
        _canvasGroup.DOFade(1f, 0.5f);
        base.SetContent(list);

        var listGame = list as GameList;
        for (int i = 0; i < _poolCount; i++)
        {
            var gameItem = _listPoolItem[i].GetComponent<RankingGameItemController>();
            if (i < _itemCount)
            {
                gameItem.gameObject.SetActive(true);
                gameItem.SetContent(listGame[i].GameId);
                // Copying i gives each click listener its own index rather than the shared loop
                // variable.
                int index = i;
                Button btn = gameItem.GetComponent<Button>();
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

    /// <summary>
    /// Fills the list with the game at activeIndex active, whose ranking alone is then requested.
    /// </summary>
    public void SetContent(List<BasicItemGameInfor> list, int activeIndex)
    {
        // The index is stored before SetContent, whose final ActiveAtIndex call then marks and
        // broadcasts this game.
        _activeIndex = activeIndex;
        SetContent(list);
    }

    public void Click(int index)
    {
        OnItemClicked(index);
    }

    protected override void OnItemClicked(int index)
    {
        if (index == _activeIndex)
        {
            return;
        }
        // The old item is switched off and the collapse is announced before the new index is
        // activated.
        _listPoolItem[_activeIndex].GetComponent<RankingGameItemController>().SetSpriteActive(false);
        Messenger.Broadcast("EventRankingCollapseListGame");
        ActiveAtIndex(index);
    }

    protected override void ActiveAtIndex(int index)
    {
        _activeIndex = index;
        _listPoolItem[_activeIndex].GetComponent<RankingGameItemController>().SetSpriteActive(true);
        Messenger.Broadcast("EventRankingChangeGame", _activeIndex);
    }

    public void Collapse()
    {
        _rankingPlayerRect.DOSizeDelta(_collapseRankingPlayerRect, 0.5f);
        _canvasGroup.DOFade(0f, 0.5f);

        // DOKill stops an Expand move that is still running, and with it that tween's callbacks.
        // The content is hidden only when the collapse move completes.
        _rectTransform.DOKill();
        _rectTransform.DOAnchorPosY(_collapseY, 0.5f).OnComplete(() =>
        {
            _scrollViewContent.gameObject.SetActive(false);
        });

        // While collapsed the drop icon shows _expandItem; while expanded it shows _collapseItem.
        _dropItem.sprite = _expandItem;
    }

    public void Expand()
    {
        _rankingPlayerRect.DOSizeDelta(_expandRankingPlayerRect, 0.5f);
        // The content is reactivated before the move so it is visible while the list slides back
        // down.
        _scrollViewContent.gameObject.SetActive(true);
        _rectTransform.DOKill();
        _rectTransform.DOAnchorPosY(_expandY, 0.5f);
        _canvasGroup.DOFade(1f, 0.5f);
        _dropItem.sprite = _collapseItem;
    }
}
