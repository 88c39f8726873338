/*
 * Fills the player ranking list from pooled rows, formatting each row for the current ranking
 * type. SetContentWithType stores that type before SetContent uses it and scrolls the content back
 * to the top.
 */
using System.Collections.Generic;
using CoreFramework;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(CanvasGroup))]
public class RankingListPlayerScrollView : BaseListScrollViewController<PlayerRankProfile>
{
    private ScrollRect _scrollView;
    private CanvasGroup _canvasGroup;

    private RankingPlayerType _rankingPlayerType;

    void Awake()
    {
        _scrollView = GetComponent<ScrollRect>();
        _canvasGroup = GetComponent<CanvasGroup>();
    }

    /// <summary>
    /// Calling this directly reuses the ranking type stored by the last SetContentWithType call.
    /// </summary>
    public override void SetContent(List<PlayerRankProfile> list)
    {
        _canvasGroup.DOFade(1f, 0.5f);
        base.SetContent(list);
        for (int i = 0; i < _poolCount; i++)
        {
            var playerItem = _listPoolItem[i].GetComponent<RankingPlayerItemController>();
            if (i < _itemCount)
            {
                playerItem.gameObject.SetActive(true);
                playerItem.SetContent(list[i], _rankingPlayerType);
            }
            else
            {
                playerItem.gameObject.SetActive(false);
            }
        }
    }

    public void SetContentWithType(List<PlayerRankProfile> list, PlayerRankProfile myRank, RankingPlayerType rankType)
    {
        _rankingPlayerType = rankType;
        // The content's anchored Y is tweened to 0, and once the tween ends the ScrollRect is
        // pinned at 1, its top.
        _scrollViewContent.GetComponent<RectTransform>().DOAnchorPosY(0f, 0.5f).OnComplete(()=>
        {
            _scrollView.verticalNormalizedPosition = 1f;
        });
        SetContent(list);
    }
}
