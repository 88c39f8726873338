/*
 * Extends the base hand manager for TLMN with a played-card area, a give-turn marker, a result
 * card display and an info panel, each null-checked before use. Result cards and info text hide
 * themselves three seconds after they are shown, via coroutines. _cardData records what is on
 * screen so TLMNSubHandMgr can save and restore it. EndGame stops all running coroutines and
 * leaves any shown panels as they are.
 */
using DG.Tweening;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TLMNHandMgr : BaseNormalCardHandMgr
{
	public TLMNCardPlayMgr _cardPlayer;
	public GameObject _giveTurnPanel;
	public TLMNCardShowMgr _cardShow;

	public TLMNInfoPanel _infoPanel;
	
	/// <summary>
	/// Replaced with a fresh instance in CleanUp, so no saved state carries into the next round.
	/// </summary>
	protected TLMNCardData _cardData = new TLMNCardData();

	public override void CleanUp()
	{
		ResetTurn();

		if (_infoPanel != null)
			_infoPanel.gameObject.SetActive(false);
			
		StopCoroutine(CleanInfoAsync());
		
		if (_cardShow != null)
		{
			_cardShow.CleanUp();
			_cardShow.gameObject.SetActive(false);
		}
		
		_cardData = new TLMNCardData();
		
		StopCoroutine(CleanResultCard());

		base.CleanUp();
	}
	
	protected override Card CreateCardWithId(int cardId, bool isForcedFlipCard = false)
	{
		return TLMNGameFactory.CreateTienlenCard(transform, cardId, isForcedFlipCard);
	}

	public override void PlayCard(List<int> cardIds)
	{
		if (_cardPlayer != null)
		{
			// All hand cards whose id is in the list are moved out of the hand, including
			// duplicates.
			var cards = _listCards.FindAll(obj => cardIds.Contains(obj.CardId));
			_listCards.RemoveAll(obj => cardIds.Contains(obj.CardId));

			// When no hand card matches, for example a hand that holds none of these ids, new
			// face-up cards are created so something can still be played.
			if (cards.Count == 0)
			{
				foreach (var id in cardIds)
				{
					var card = CreateCardWithId(id, true);
					card.SetBackCard(false);
					card.gameObject.SetActive(true);
					cards.Add(card);
				}
			}

			_cardPlayer.PlayCard(cards);
		}
				
		// Runs even without _cardPlayer, so the hand is re-laid out and the sound plays every
		// time.
		RepositionHandCards(false);

		SoundManager.PlayOneShot("Sounds/General_DanhBai");
	}

	public void GiveTurn()
	{
		if (_giveTurnPanel != null)
		{
			_giveTurnPanel.SetActive(true);
			// Starts at 1.5 times size and shrinks to normal in 0.35 s, while the image fades in
			// from alpha 0.15 to 1 in 0.25 s.
			_giveTurnPanel.transform.localScale = Vector3.one * 1.5f;
			_giveTurnPanel.transform.DOScale(Vector3.one, 0.35f);
			
			var image = _giveTurnPanel.GetComponent<Image>();
			image.color = new Color(1, 1, 1, 0.15f);
			image.DOFade(1, 0.25f);
		}
	}
	
	public void ResetTurn()
	{
		if (_giveTurnPanel != null)
		{
			DOTween.Kill(_giveTurnPanel, false);
			_giveTurnPanel.SetActive(false);
		}
	}

	public void ShowResultCard(List<int> cardIds)
	{
		if (_cardShow != null)
		{
			_cardShow.gameObject.SetActive(true);
			_cardShow.ShowCard(cardIds);

			// Three seconds later, the coroutine hides and clears the shown cards.
			StartCoroutine(CleanResultCard());
		}
	}

	protected IEnumerator CleanResultCard()
	{
		yield return new WaitForSeconds(3.0f);

		if (_cardShow != null)
		{
			_cardShow.gameObject.SetActive(false);
			_cardShow.CleanUp();
		}
	}

	public void ShowInfo(string text, bool isWin)
	{
		if (_infoPanel != null)
		{
			// Recorded so CollectCardData can save the info; CleanInfoAsync clears _isShowInfo
			// when the text hides.
			_cardData._isShowInfo = true;
			_cardData._infoText = text;
			_cardData._isWin = isWin;
			
			_infoPanel.gameObject.SetActive(true);
			_infoPanel.UpdateText(text, isWin);
			
			StartCoroutine(CleanInfoAsync());
		}
	}

	protected IEnumerator CleanInfoAsync()
	{
		yield return new WaitForSeconds(3.0f);

		_cardData._isShowInfo = false;
		
		if (_infoPanel != null)
			_infoPanel.gameObject.SetActive(false);
	}
	
	public void EndGame()
	{
		StopAllCoroutines();
	}
}
