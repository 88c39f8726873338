/*
 * A TLMN hand that shows its object only while in use and never accepts touch. PlayCard first adds
 * the ids as cards, so the base PlayCard finds them in the hand and moves them. CollectCardData
 * hides the object and saves the result cards and info text. UpdateCardData reactivates the object
 * and replays them.
 */
using System.Collections.Generic;

public class TLMNSubHandMgr : TLMNHandMgr
{
	public override void PlayCard(List<int> cardIds)
	{
		gameObject.SetActive(true);

		// The cards are added to the hand first so the base PlayCard finds matching cards instead
		// of creating new ones.
		AddCards(cardIds, true);
		EnableTouch(false);

		foreach (var card in _listCards)
		{
			card.gameObject.SetActive(true);
		}

		base.PlayCard(cardIds);
	}
	
	public override CardData CollectCardData()
	{
		gameObject.SetActive(false);
		
		_cardData._isShowResult = _cardShow != null ? _cardShow._isShow : false;
		// Null when there is no card show manager.
		_cardData._showCardIds = _cardShow != null ? _cardShow.GetCurrentShowCardIds() : null;
		
		return _cardData;
	}
	
	public override void UpdateCardData(CardData cardData)
	{
		gameObject.SetActive(true);

		var data = cardData as TLMNCardData;
		if (data != null)
		{
			if (data._isShowResult)
			{
				_cardShow.CleanUp();
				_cardShow.ShowCard(data._showCardIds);
			}
			
			if (data._isShowInfo)
			{
				// Replaying restarts the three-second hide timer from now.
				ShowInfo(data._infoText, data._isWin);
			}
		}
	}
}
