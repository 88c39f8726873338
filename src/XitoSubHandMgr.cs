/*
 * Xito hand for a seat without touch input. Indexes 2 and 3 flip when shown, and no touch handlers
 * are added. OnRevealCard flips a card chosen by the hand's size instead of reordering cards.
 * OnUpdateCardId overwrites ids at every position. CollectCardData hides the hand and saves its
 * ids, and UpdateCardData restores either the result or the cards, description, type and fold.
 */
using System.Collections.Generic;
using UnityEngine;

public class XitoSubHandMgr : XitoHandMgr
{
	public override void ShowItemAtIndex(int idx)
	{
		Debug.Log("Show item at index : " + idx);
		if (idx < 0 || idx >= _listCards.Count)
		{
			return;
		}

		var card = _listCards[idx];
		
		card.gameObject.SetActive(true);

		if (idx >= 2 && idx < 4)
		{
			card.FlipCardEffect();
		}
	}

	public override void OnRevealCard(int cardHideId, int cardRevealId)
	{
		// With two cards the second is revealed, with five the fifth; other counts change nothing,
		// and cardHideId is ignored.
		if (_listCards.Count == 2) //BIG BLIND
		{
			var card = _listCards[1];

			card.SetID(cardRevealId, CardTypeInGame.Normal);
			card.FlipCardEffect();
		}
		else if (_listCards.Count == 5) // ALLIN
		{
			var card = _listCards[4];
			
			card.SetID(cardRevealId, CardTypeInGame.Normal);
			card.FlipCardEffect();
		}
	}

	public override void OnUpdateCardId(List<int> ids)
	{
		// Ids map to cards by position: [-1,7,8] leaves card 0, then sets cards 1 and 2 to 7 and
		// 8; ids beyond the hand are ignored.
		var idx = 0;
		foreach (var id in ids)
		{
			if (idx < _listCards.Count && id != -1)
			{
				_listCards[idx].SetID(id, CardTypeInGame.Normal);
			}

			idx++;
		}
	}

	public override CardData CollectCardData()
	{
		gameObject.SetActive(false);
		
		// A new list is built on each call from the hand's current ids, including -1 for hidden
		// cards.
		_cardData._cardIds = new List<int>(_listCards.Count);
		
		foreach (var card in _listCards)
		{
			_cardData._cardIds.Add(card.CardId);
		}
		
		return _cardData;
	}
	
	public override void UpdateCardData(CardData cardData)
	{
		gameObject.SetActive(true);

		var data = cardData as XitoCardData;
		if (data != null)
		{
			// A saved result wins over the card state: cards are rebuilt from the result ids, then
			// ShowResult flips and dims them.
			if (data._isShowResult && data._result != null)
			{
				UpdateCards(data._result.ListCards);
				ShowResult(data._result);
			}
			else
			{
				if (data._cardIds != null && data._cardIds.Count > 0)
				{
					// Cards are restored first so the description, hand type and fold below act on
					// the restored cards.
					UpdateCards(data._cardIds);
				}
				
				if (!string.IsNullOrEmpty(data._description))
				{
					UpdateActionDescription(data._description);
				}
				
				if (data._type != XitoHandType.NONE)
				{
					ValidateHand(data._type);
				}
				
				// A folded hand shows its Fold type through ValidateHand and then replays the fold
				// effect.
				if (data._type == XitoHandType.Fold)
				{
					FoldCard();
				}
			}
		}
	}

	/// <summary>
	/// Does nothing, so this hand's first card is never dimmed here.
	/// </summary>
	public override void RefreshHand()
	{
	}
}
