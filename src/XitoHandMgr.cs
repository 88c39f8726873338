/*
 * Manages a Xito player's hand of normal cards. ShowItemAtIndex reveals cards one index at a time:
 * the first two appear as they are, indexes 2 and 3 flip, and later ones get a touch handler so
 * the player flips them. The hand-type image, the description and the result are mirrored into
 * _cardData for the subclass to save. When _enableTouch is set, an "EVXTChooseCard" message
 * disables every card's XitoTouchHandler.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class XitoHandMgr : BaseNormalCardHandMgr
{
	public Image _handType;
	public Text _description;

	public bool _enableTouch;
	
	protected XitoCardData _cardData = new XitoCardData();

	private void Start()
	{
		if (_enableTouch)
		{
			Messenger.AddListener<int>("EVXTChooseCard", OnRevealCard);
		}
	}

	private void OnDestroy()
	{
		// Removes the listener only if the event is still registered in the Messenger table.
		if(_enableTouch && Messenger.eventTable.ContainsKey("EVXTChooseCard"))
			Messenger.RemoveListener<int>("EVXTChooseCard", OnRevealCard);
	}

	/// <summary>
	/// The chosen card's value is ignored; every card's touch handler is disabled.
	/// </summary>
	private void OnRevealCard(int obj)
	{
		foreach (var card in _listCards)
		{
			var handler = card.GetComponent<XitoTouchHandler>();
			if (handler != null)
			{
				handler.enabled = false;
			}
		}	
	}

	public override void CleanUp()
	{
		if (_description != null)
			_description.gameObject.SetActive(false);
		
		if (_handType != null)
			_handType.gameObject.SetActive(false);
		
		_cardData = new XitoCardData();
		
		base.CleanUp();
	}
	
	public override void ShowItemAtIndex(int idx)
	{
		if (idx < 0 || idx >= _listCards.Count)
		{
			return;
		}

		var card = _listCards[idx];
		
		card.gameObject.SetActive(true);

		// The first two cards are only shown, without a flip.
		if (idx == 0|| idx == 1)
		{
			return;
		}
		
		if (idx >= 2 && idx < 4)
		{
			card.FlipCardEffect();
		}
		else
		{
			// Index 4 and above are left for the player to flip by touch.
			var handler = card.transform.GetOrAddComponent<XitoTouchHandler>();
			handler.SetTouchType(XitoTouchType.Flip);
		}
	}
	
	public override void UpdateCards(List<int> ids, bool isForcedFlipCard = true)
	{
		base.UpdateCards(ids, isForcedFlipCard);
		
		foreach (var card in _listCards)
		{
			card.gameObject.SetActive(true);
			
			// A card with id -1 is shown face-down.
			if (card.CardId == -1)
				card.SetBackCard(true);
		}
	}
	protected override Card CreateCardWithId(int cardId, bool isForcedFlipCard = false)
	{
		return GeneralFactory.CreateNormalCard(transform, cardId, isForcedFlipCard);
	}

	public virtual void OnUpdateCardId(List<int> ids)
	{
		// Only the fifth card is updated, and only when both the id list and the hand have at
		// least five entries.
		if (ids.Count >= 5 && _listCards.Count >= 5)
		{
			_listCards[4].SetID(ids[4], CardTypeInGame.Normal);
		}
	}

	/// <summary>
	/// Cards are matched by their current id. With hand [3,10,20,30], calling OnRevealCard(10,30)
	/// dims card 10, flips it and moves it to the front, then flips card 30 and puts it last,
	/// giving [10,3,20,30]. A negative hide id still dims the card, and a negative reveal id skips
	/// the reveal.
	/// </summary>
	public virtual void OnRevealCard(int cardHideId, int cardRevealId)
	{
		Card cardReveal = null;
		Card cardHide = null;
		
		foreach (var card in _listCards)
		{
			if (card.CardId == cardHideId)
				cardHide = card;

			if (card.CardId == cardRevealId)
				cardReveal = card;
		}

		if (cardHide != null)
		{
			_listCards.Remove(cardHide);
			if (cardHideId >= 0)
				cardHide.SetID(cardHideId, CardTypeInGame.Normal);
			
			// The Dim flag is added without clearing other effect flags.
			cardHide.Effect |= CardEffectType.Dim;
			cardHide.FlipCardEffect();
			cardHide.transform.SetAsFirstSibling();

			_listCards.Insert(0, cardHide);
		}

		if (cardReveal != null && cardRevealId >= 0)
		{
			_listCards.Remove(cardReveal);
			cardReveal.SetID(cardRevealId, CardTypeInGame.Normal);
			cardReveal.FlipCardEffect();
			cardReveal.transform.SetAsLastSibling();
			_listCards.Add(cardReveal);
		}
		
		UpdatePositionHandCards(true);
	}

	public virtual void FoldCard()
	{
		foreach (var card in _listCards)
		{
			var handler = card.GetComponent<XitoTouchHandler>();
			if (handler != null)
			{
				handler.enabled = false;
			}

			card.FoldCardEffect();
		}
	}
	
	public virtual void ValidateHand(XitoHandType type)
	{
		_cardData._type = type;
		
		// NONE hides the image and records NONE in _cardData.
		if (type == XitoHandType.NONE)
		{
			_handType.gameObject.SetActive(false);
			return;	
		}
		
		_handType.gameObject.SetActive(true);
		_handType.sprite = XitoGameFactory.GetHandType(type);
		
		_handType.SetNativeSize();
	}

	public virtual void UpdateActionDescription(string desc, bool isShow = true)
	{
		if (_description != null)
		{
			// Nothing is recorded when there is no description text.
			_cardData._description = desc;
			
			_description.text = desc;
			_description.gameObject.SetActive(isShow);
		}
	}

	public virtual void ShowResult(XitoResultInfo result)
	{
		_cardData._isShowResult = true;
		_cardData._result = result;
		
		ValidateHand(result.Type);
		
		if (result.Type != XitoHandType.NONE)
		{
			UpdateActionDescription(result.Description);
		}

		// Result ids are paired with hand cards by position. With ListCards [5,-1,9] and
		// ListResults [9], card 0 becomes 5 and is dimmed, card 1 is left as it is, and card 2
		// becomes 9 and stays normal. Extra ids, or cards beyond the list, are left untouched.
		var idx = 0;
		if (result.ListCards.Count > 0)
		{
			foreach (var card in _listCards)
			{
				if (result.ListCards.Count > idx)
				{
					var id = result.ListCards[idx++];
					if (id != -1)
					{
						card.SetID(id, CardTypeInGame.Normal);
						card.FlipCardEffect();

						if (result.ListResults.Contains(card.CardId))
						{
							card.Effect = CardEffectType.Normal;
						}
						else
						{
							card.Effect = CardEffectType.Dim;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Does nothing, so base calls to enable or disable touch have no effect; this hand's input
	/// goes through XitoTouchHandler.
	/// </summary>
	public override void EnableTouch(bool isEnable = true)
	{
	}

	public virtual void RefreshHand()
	{
		// The first card is dimmed only when the hand has more than one card.
		if (_listCards != null && _listCards.Count > 1)
		{
			var card = _listCards[0];
			card.Effect = CardEffectType.Dim;
		}
	}
}
