/*
 * Manages one Baicao hand. It builds cards from ids and shows id -1 face-down; when
 * _enableTouchCard is set, each face-down card also gets a BaicaoTouchHandler holding its index. A
 * reveal event for an index disables that card's handler, and RevealCard later gives face-down
 * cards their real ids and flips them. Showing the result and bet-money panels also records their
 * state in _cardData, so CollectCardData can return a snapshot and UpdateCardData can rebuild the
 * hand from it.
 */
using System.Collections.Generic;
using DG.Tweening;
using NetworkService.GameService;
using UnityEngine;
using UnityEngine.UI;

public class BaicaoHandMgr : BaseNormalCardHandMgr
{
    public Image _handType;
    public GameObject _descriptionPanel;
    public Text _description;
    public GameObject _betPanelDesc;
    public Text _betMoneyDesc;
    public bool _enableTouchCard = false;
    private long _lastBetMoney;
    private BaicaoCardData _cardData = new BaicaoCardData();

    /// <summary>
    /// The listener is registered only when touch is enabled, and OnDestroy removes it under the
    /// same condition.
    /// </summary>
    void Start()
    {
        if (_enableTouchCard)
        {
            Messenger.AddListener<int>("EVBCRevealCard", OnRevealCard);
        }
    }

    void OnDestroy()
    {
        if (_enableTouchCard && Messenger.eventTable.ContainsKey("EVBCRevealCard"))
        {
            Messenger.RemoveListener<int>("EVBCRevealCard", OnRevealCard);    
        }
    }

    private void OnRevealCard(int idx)
    {
        if (idx < 0 || idx >= _listCards.Count)
        {
            return;
        }

        var card = _listCards[idx];
        var touchHandle = card.GetComponent<BaicaoTouchHandler>();
        if (touchHandle != null)
        {
            touchHandle.enabled = false;
        }
    }
    
    /// <summary>
    /// A new _cardData object is assigned instead of clearing the old one, so a snapshot already
    /// returned by CollectCardData keeps its contents. _lastBetMoney is not reset.
    /// </summary>
    public override void CleanUp()
    {
        if (_descriptionPanel != null)
        {
            _descriptionPanel.SetActive(false);
        }

        if (_betPanelDesc != null)
        {
            _betPanelDesc.SetActive(false);
        }

        _cardData = new BaicaoCardData();
        base.CleanUp();
    }

    public override void UpdateCards(List<int> ids, bool isForcedFlipCard = true)
    {
        // The base rebuild calls CleanUp, so the panels are hidden and _cardData is replaced
        // before the cards are added.
        base.UpdateCards(ids, isForcedFlipCard);
        
        // idx counts every card, so each touch handler's _index matches the card's position in
        // _listCards.
        int idx = 0;
        foreach (var card in _listCards)
        {
            if (card.CardId == -1)
            {
                card.SetBackCard(true);
                if (_enableTouchCard)
                {
                    var touch = card.GetOrAddComponent<BaicaoTouchHandler>();
                    touch.enabled = true;
                    touch._index = idx;
                }
            }

            ++idx;
        }
    }

    /// <summary>
    /// Unlike the base version, this only activates the card and reattaches the touch handler, with
    /// no flip effect.
    /// </summary>
    public override void ShowItemAtIndex(int idx)
    {
        if (idx < 0 || idx >= _listCards.Count)
        {
            return;
        }
        
        var card = _listCards[idx];
        card.gameObject.SetActive(true);
        if (_enableTouchCard)
        {
            var touch = card.GetOrAddComponent<BaicaoTouchHandler>();
            touch.enabled = true;
            touch._index = idx;
        }
    }

    /// <summary>
    /// Does nothing; touch is set per card through BaicaoTouchHandler.
    /// </summary>
    public override void EnableTouch(bool isEnable = true)
    {
        
    }

    protected override Card CreateCardWithId(int cardId, bool isForcedFlipCard = false)
    {
        return GeneralFactory.CreateNormalCard(transform, cardId, isForcedFlipCard);
    }

    /// <summary>
    /// Pairs cards with cardIds by position, and sets and flips a card only when it is face-down
    /// (id -1) and receives a real id. For cards [5, -1, -1] and ids [5, 12, -1], only the second
    /// card becomes 12. Extra ids are ignored, and cards past the end of the id list are left
    /// alone.
    /// </summary>
    public void RevealCard(List<int> cardIds)
    {
        var idx = 0;
        
        foreach (var card in _listCards)
        {

            if (idx < cardIds.Count)
            {
                var cId = cardIds[idx++];
                if (cId != -1 && card.CardId == -1)
                {
                    card.SetID(cId, CardTypeInGame.Normal);
                    card.FlipCardEffect();
                }
            }
        }
    }

    public void ShowDescription(string desc)
    {
        if (_descriptionPanel != null && _description != null)
        {
            _cardData._isShowResult = true;
            _cardData._resultMessage = desc;
            _descriptionPanel.SetActive(true);
            _description.text = desc;
        }
    }

    /// <summary>
    /// The panel is hidden, but _cardData._isShowResult stays set, so a later snapshot still
    /// records the result as shown.
    /// </summary>
    public void HideDescription()
    {
        if (_descriptionPanel != null)
        {
            _descriptionPanel.SetActive(false);
        }
    }

    public void ShowBetMoneyDescription(long money)
    {
        if (_betPanelDesc != null && _betMoneyDesc != null)
        {
            _betPanelDesc.SetActive(true);
            _betMoneyDesc.text = Converter.ConverMoneyToString(money);
            _lastBetMoney = money;
            _cardData._isShowBetMoney = true;
        }
    }

    /// <summary>
    /// Uses the amount from the last ShowBetMoneyDescription or UpdateCardData call; that amount
    /// survives CleanUp.
    /// </summary>
    public void ShowBetMoneyWithLastBetMoney()
    {
        ShowBetMoneyDescription(_lastBetMoney);
    }

    public void HideBetMoneyDescription()
    {
        if (_betPanelDesc != null)
        {
            _betPanelDesc.SetActive(false);
            _cardData._isShowBetMoney = false;
        }
    }

    public override CardData CollectCardData()
    {
        // Collecting also hides the hand, and UpdateCardData shows it again. Face-down cards are
        // stored with id -1.
        gameObject.SetActive(false);
        _cardData._cardIds = new List<int>(_listCards.Count);
        foreach (var card in _listCards)
        {
            _cardData._cardIds.Add(card.CardId);
        }

        _cardData._lastBetMoney = _lastBetMoney;
        
        return _cardData;
    }

    public override void UpdateCardData(CardData cardData)
    {
        gameObject.SetActive(true);
        var card = cardData as BaicaoCardData;
        if (card != null)
        {
            // _lastBetMoney is set before UpdateCards, whose CleanUp leaves it alone. The panels
            // are shown after UpdateCards because that CleanUp hides them.
            _lastBetMoney = card._lastBetMoney;
            if (card._cardIds.Count > 0)
            {
                UpdateCards(card._cardIds);
            }

            if (card._isShowResult)
            {
                ShowDescription(card._resultMessage);
            }

            // If the snapshot did not record the bet panel as shown, the panel is left in its
            // current state.
            if (card._isShowBetMoney)
            {
                if (card._lastBetMoney > 0)
                {
                    ShowBetMoneyDescription(card._lastBetMoney);
                }
                else
                {
                    HideBetMoneyDescription();
                }
            }
        }
    }
}
