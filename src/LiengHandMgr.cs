/*
 * Shows a Lieng player's hand: face-down placeholders, folding, action text, hand-type badge and
 * the final result with winning cards highlighted. Every display change also records its state in
 * _cardData. CollectCardData snapshots that state plus current card ids and hides the hand.
 * UpdateCardData replays a snapshot through the same display methods. Touch is turned off entirely
 * by an empty EnableTouch override, so the base class's calls to it have no effect.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// carry extra game-specific data
/// </summary>
public class LiengCardData : CardData
{
    /// <summary>
    /// True once ShowResult ran; UpdateCardData then replays the result instead of the other
    /// fields.
    /// </summary>
    public bool _isShowResult;
    /// <summary>
    /// Filled only by CollectCardData.
    /// </summary>
    public List<int> _cardIds;
    public string _description;
    public LiengResultInfo _result;
    public EnumLiengTypeEx _type = EnumLiengTypeEx.NONE;
}

public class LiengHandMgr : BaseNormalCardHandMgr
{
    [SerializeField] Image _handType;
    [SerializeField] Text _description;

    /// <summary>
    /// Running record of what is displayed, replaced with a fresh instance by CleanUp.
    /// </summary>
    LiengCardData _cardData = new LiengCardData();

    #region inherited from BaseHandMgr

    public override void UpdateCards(List<int> ids, bool isForcedFlipCard = true)
    {
        base.UpdateCards(ids, isForcedFlipCard);
        foreach (Card cardItem in _listCards)
        {
            // Id -1 marks an unknown card and is shown as its back.
            if (cardItem.CardId == -1) cardItem.SetBackCard(true);
        }
    }

    public override void CleanUp()
    {
        if (_description != null) _description.gameObject.SetActive(false);
        if (_handType != null) _handType.gameObject.SetActive(false);
        _cardData = new LiengCardData();
        base.CleanUp();
    }

    #endregion

    /// <summary>
    /// just fold all cards, without adjusting any display parameter
    /// </summary>
    public void FoldCard()
    {
        foreach (var item in _listCards)
        {
            item.FoldCardEffect();
        }
    }

    public void UpdateActionDescription(string desc, bool isShow = true)
    {
        if (_description != null)
        {
            _cardData._description = desc;
            _description.text = desc;
            _description.gameObject.SetActive(isShow);
        }
    }

    public void ShowResult(LiengResultInfo result)
    {
        _cardData._isShowResult = true;
        _cardData._result = result;

        // The badge is set even for NONE, which hides it; the description is only changed for a
        // real type.
        ValidateHand(result.Type);
        if (result.Type != EnumLiengTypeEx.NONE)
        {
            UpdateActionDescription(result.Description);
        }

        // flip the cards
        int idx = 0;
        if (result.ListCards.Count > 0)
        {
            foreach (Card cardItem in _listCards)
            {
                // Result ids are matched to hand cards by position; extra hand cards beyond the
                // list are left as they are.
                if (result.ListCards.Count > idx)
                {
                    int cardId = result.ListCards[idx++];
                    // A -1 in the result keeps that card face down and skips highlighting.
                    if (cardId != -1)
                    {
                        cardItem.SetID(cardId, CardTypeInGame.Normal);
                        cardItem.FlipCardEffect();

                        // highlight winning cards, 
                        // de-saturate the cards that don't contribute to your highest hand
                        if (result.ListResults.Contains(cardItem.CardId))
                            cardItem.Effect = CardEffectType.Normal;
                        else
                            cardItem.Effect = CardEffectType.Dim;
                    }
                }
            }
        }

    }

    public void ValidateHand(EnumLiengTypeEx type)
    {
        _cardData._type = type;
        // NONE and TYPE_DIEM have no badge, so the image is hidden.
        if (type == EnumLiengTypeEx.NONE || type == EnumLiengTypeEx.TYPE_DIEM)
        {
            _handType.gameObject.SetActive(false);
            return;
        }

        _handType.gameObject.SetActive(true);
        _handType.sprite = LiengGameFactory.GetHandType(type);
        _handType.SetNativeSize();
    }
    
    public override void ShowItemAtIndex(int idx)
    {
        // Out-of-range indexes are ignored.
        var validIdx = idx >= 0 && idx < _listCards.Count;
        if (!validIdx)
            return;

        var card   = _listCards[idx];
        card.gameObject.SetActive(true);

        // Hidden cards are shown but stay face down.
        if (card.CardId != -1)
            card.FlipCardEffect();
    }

    protected override Card CreateCardWithId(int cardId, bool isForcedFlipCard = false)
    {
        return GeneralFactory.CreateNormalCard(transform, cardId, isForcedFlipCard);
    }

    /// <summary>
    /// Empty override keeps Lieng cards from receiving touch or drag handlers.
    /// </summary>
    public override void EnableTouch(bool isEnable = true)
    {
        // nothing bro ;)
    }

    /// <summary>
    /// record all containing card infos into card data 
    /// </summary>
    /// <returns></returns>
    public override CardData CollectCardData()
    {
        // Collecting also hides this hand.
        gameObject.SetActive(false);
        // Captures ids at collection time, so later changes to the hand are not reflected.
        _cardData._cardIds = new List<int>(_listCards.Count);
        foreach (Card card in _listCards)
        {
            _cardData._cardIds.Add(card.CardId);
        }
        return _cardData;
    }

    /// <summary>
    /// actively show of containing card infos from card data
    /// Note that this will not update real data of this object itself 
    /// </summary>
    /// <param name="cardData"></param>
    public override void UpdateCardData(CardData cardData)
    {
        gameObject.SetActive(true);

        LiengCardData liengData = cardData as LiengCardData;
        // A result snapshot restores cards from the result's list and re-runs ShowResult;
        // otherwise ids, description, badge and fold state are replayed in that order.
        if (liengData._isShowResult && liengData._result != null)
        {
            UpdateCards(liengData._result.ListCards);
            ShowResult(liengData._result);
        }
        else
        {
            if (liengData._cardIds != null && liengData._cardIds.Count > 0)
            {
                UpdateCards(liengData._cardIds);
            }

            if (!string.IsNullOrEmpty(liengData._description))
            {
                UpdateActionDescription(liengData._description);
            }

            ValidateHand(liengData._type);

            // Fold is re-applied after the cards are restored so it acts on the restored cards.
            if (liengData._type == EnumLiengTypeEx.TYPE_FOLD)
                FoldCard();
        }
    }
}
