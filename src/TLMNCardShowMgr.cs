/*
 * Shows a set of cards by creating new card objects under this transform. Each ShowCard clears the
 * previous set first. CleanUp destroys every created card and resets _isShow.
 * GetCurrentShowCardIds returns the ids in creation order so the state can be saved.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class TLMNCardShowMgr : MonoBehaviour
{
	public bool _isShow;
	
	protected List<Card> _listCardShow = new List<Card>();

	public virtual void ShowCard(List<int> cardIds)
	{
		CleanUp();

		_isShow = true;

		foreach (var id in cardIds)
		{
			var card = TLMNGameFactory.CreateTienlenCard(transform, id, true);
			card.gameObject.SetActive(true);
			_listCardShow.Add(card);
		}
	}
	
	public List<int> GetCurrentShowCardIds()
	{
		var ids = new List<int>(_listCardShow.Count);

		foreach (var card in _listCardShow)
		{
			ids.Add(card.CardId);
		}
		
		return ids;
	}

	public void CleanUp()
	{
		_isShow = false;

		// Destroy only marks each object for removal; the list is emptied afterwards so no stale
		// card references remain.
		for (var i = _listCardShow.Count - 1; i >= 0; i--)
		{
			Destroy(_listCardShow[i].gameObject);
		}
		
		_listCardShow.Clear();
	}
}
