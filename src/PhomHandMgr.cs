/*
 * Manages one player's hand at a Phom table. It holds the free cards in the base class list
 * `_listCards` and the phom groups built from them in `_listPhomGroup`, and it hands played,
 * eaten, shown and end-of-round cards to the attached panels. Calls such as CreatePhom, ResetPhom,
 * ShowPhom and ShowResults move cards between the hand and the groups, always keeping group cards
 * at the front of `_listCards`, and then reposition through coroutines with fixed waits. Messenger
 * events and CheckContainInPhomGoup both set `_lastPickPhomGroup`, which ResetPhomAsync acts on.
 * ShowPhom and ShowResults record what they displayed in `_cachedData`; CollectCardData returns
 * it, UpdateCardData replays it, and CleanUp wipes everything.
 */
using dts;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class PhomHandMgr : BaseNormalCardHandMgr
{
    /// <summary>
    /// PlayCard and TransferCard send cards to its `_placedPanel`. When this is null, PlayCard only
    /// repositions the hand and plays the sound.
    /// </summary>
    public TLMNCardPlayMgr _cardPlayer; // Card được đánh
    /// <summary>
    /// Optional; every use in this class checks it for null first.
    /// </summary>
    public PhomEatenCardPlacedPanel _cardEaten; // Placed panel of eaten cards
    public PhomShowCardMgr _cardShow; // Phỏm được hạ
    public PhomShowResultCardMgr _cardResultShow; // Hiển thị card cuối ván.
    /// <summary>
    /// ShowPhom turns it on when no phom is laid down outside an extra turn. ShowResultAsync later
    /// either moves it onto the score text or hides it, and CleanUp puts it back at
    /// `_chaybaiShowPosition`.
    /// </summary>
    public GameObject _imgChayBai;
    public Text _resultInfo; // Điểm

    public Vector3 _chaybaiShowPosition; // Lưu vị trí xuất hiện để reset về

    // Cache để reconncect game
    private PhomCardData _cachedData = new PhomCardData();

    /// <summary>
    /// The group that later calls act on. The pick event and CheckContainInPhomGoup set it; the
    /// unpick event, group creation, UpdatePhom and the end of ResetPhomAsync clear it.
    /// </summary>
    private PhomGroupMgr _lastPickPhomGroup = null;
    public PhomGroupMgr LastPickedPhomGroup
    {
        get { return _lastPickPhomGroup; }
    }

    /// <summary>
    /// Groups whose cards occupy the front of `_listCards`. GetCardIndexByPosition and
    /// ResetPhomAsync sum the group sizes to find where the free cards begin.
    /// </summary>
    private List<PhomGroupMgr> _listPhomGroup = new List<PhomGroupMgr>(3); // Phỏm đã xếp

    /// <summary>
    /// Runs as a coroutine only to register the two Messenger handlers when the object starts.
    /// </summary>
    private IEnumerator Start()
    {
        Messenger.AddListener<PhomGroupMgr>("EVPickPhomGroup", OnPhomGroupPicked);
        Messenger.AddListener<PhomGroupMgr>("EVUnPickPhomGroup", OnPhomGroupUnPicked);
        yield break;
    }

    /// <summary>
    /// Returns the hand to empty. It cleans each optional panel and every group, hides the image
    /// and score panel, and resets the cache. It then destroys every child of this transform and
    /// stops coroutines, so a waiting PhomCreatedAsync or ResetPhomAsync does not resume on an
    /// emptied hand. Only after that does the base class clean its own state.
    /// </summary>
    public override void CleanUp()
    {
        // Clean Up
        if (_cardShow != null)
        {
            _cardShow.CleanUp();
        }
        if (_cardPlayer != null)
        {
            _cardPlayer._placedPanel.CleanUp();
        }
        if (_cardEaten != null)
        {
            _cardEaten.CleanUp();
        }
        if (_cardResultShow != null)
        {
            _cardResultShow.CleanUp();
        }

        // Phomg
        for (int i = _listPhomGroup.Count - 1; i >= 0; i--)
        {
            PhomGroupMgr phomGroup = _listPhomGroup[i];
            phomGroup.CleanUp();
            _listPhomGroup.Remove(phomGroup);
        }
        _listPhomGroup.Clear();
        _lastPickPhomGroup = null;

        // `_imgChayBai` and `_resultInfo` must be assigned; only the panels above are treated as
        // optional.
        _imgChayBai.SetActive(false);
        _imgChayBai.transform.localPosition = _chaybaiShowPosition;

        // Hides the parent of the score text, which is the panel ShowResultAsync turns on.
        _resultInfo.transform.parent.gameObject.SetActive(false);

        _cachedData = new PhomCardData();
        // Hand cards and group objects are created under this transform, so this loop removes
        // them. Unity's Destroy takes effect at the end of the frame.
        foreach (Transform child in transform)
        {
            Destroy(child.gameObject);
        }
        StopAllCoroutines();

        base.CleanUp();
    }

    /// <summary>
    /// Creates the card as a child of this hand's transform, so CleanUp's child loop destroys it.
    /// </summary>
    protected override Card CreateCardWithId(int cardId, bool isForcedFlipCard = false)
    {
        return GeneralFactory.CreateNormalCard(transform, cardId, isForcedFlipCard);
    }

    #region Actions

    #region Reset & Select Card

    /// <summary>
    /// A card counts as selected when its touch handler is marked selected or it carries the
    /// Highlight flag that SuggestPhom sets. Cards without a TLMNTouchHandler are never returned,
    /// and the result follows hand order.
    /// </summary>
    public override List<int> GetListSelectedCard()
    {
        List<int> selectedCards = new List<int>();
        for (int i = 0; i < _listCards.Count; i++)
        {
            Card card = _listCards[i];
            TLMNTouchHandler touchHandler = card.GetComponent<TLMNTouchHandler>();
            if (touchHandler != null)
            {
                if (touchHandler._isSelected || (card.Effect & CardEffectType.Highlight) == CardEffectType.Highlight)
                {
                    selectedCards.Add(card.CardId);
                }
            }
        }

        return selectedCards;
    }

    /// <summary>
    /// After the base reset, lowers each selected phom group and clears its flag so no group stays
    /// raised.
    /// </summary>
    public override void ResetSelectedCard()
    {
        base.ResetSelectedCard();

        foreach (PhomGroupMgr phomGM in _listPhomGroup)
        {
            if (phomGM._isSelected)
            {
                phomGM._isSelected = false;
                phomGM.MoveDown();
            }
        }
    }

    /// <summary>
    /// Applies the same touch state to every phom group as to the hand.
    /// </summary>
    public override void EnableTouch(bool isEnable = true)
    {
        base.EnableTouch(isEnable);

        foreach (PhomGroupMgr phomGM in _listPhomGroup)
        {
            phomGM.EnableTouch(isEnable);
        }
    }

    #endregion

    #region Check Card

    /// <summary>
    /// After the base layout, starts a coroutine so the groups follow their cards while the cards
    /// move.
    /// </summary>
    protected override void RepositionHandCards(bool enableRepositionHeirachy = false)
    {
        base.RepositionHandCards(enableRepositionHeirachy);
        
        StartCoroutine(AutoUpdatePosition());
    }

    /// <summary>
    /// Waits one frame so the base reposition has started, then lets every group track its cards
    /// for 0.6 s. After that it stops tracking and calls DisableCardTouch(true) and Reset on each
    /// group. Each call to RepositionHandCards starts its own copy of this sequence.
    /// </summary>
    private IEnumerator AutoUpdatePosition()
    {
        yield return null;
        foreach (PhomGroupMgr phomGM in _listPhomGroup)
        {
            phomGM.AutoUpdatePosition();
        }
        yield return new WaitForSeconds(0.6f);
        foreach (PhomGroupMgr phomGM in _listPhomGroup)
        {
            phomGM.StopAutoUpdatePosition();
            phomGM.DisableCardTouch(true);
            // Reset
            phomGM.Reset();
        }
    }

    #endregion

    #region Card Action

		/// <summary>
		/// Takes the cards whose ids are listed out of `_listCards` and plays them. When no hand
		/// card matches, it creates a new face-up card for every id instead. When only some ids
		/// match, only those cards are played: ids {5, 9} with only 5 in hand plays just card 5.
		/// </summary>
		public override void PlayCard(List<int> cardIds)
		{
			if (_cardPlayer != null)
			{
				List<Card> playCards = _listCards.FindAll((obj) =>
				{
					return cardIds.Contains(obj.CardId);
				});
                _listCards.RemoveAll((obj) =>
                {
                    return cardIds.Contains(obj.CardId);
                });
				
				if (playCards.Count == 0)
				{
					//Create card.
					foreach (int cardId in cardIds)
					{
						Card card = this.CreateCardWithId(cardId, true);
                        card.SetBackCard(false);
						card.gameObject.SetActive(true);
						playCards.Add(card);
					}
				}
				_cardPlayer.PlayCard(playCards);
			}
			
			// Runs even when `_cardPlayer` is null.
			RepositionHandCards();

            SoundManager.PlayOneShot("Sounds/General_DanhBai");
		}

        /// <summary>
        /// Removes every group and destroys every hand card; panels and the cache are left as they
        /// are.
        /// </summary>
        public override void CleanUpHandCard()
        {
            for (int i = _listPhomGroup.Count - 1; i >= 0; i--)
            {
                PhomGroupMgr phomGroup = _listPhomGroup[i];
                phomGroup.CleanUp();
                _listPhomGroup.Remove(phomGroup);
            }
            _listPhomGroup.Clear();
            for (int i = _listCards.Count - 1; i >= 0; i--)
            {
                Destroy(_listCards[i].gameObject);
            }
            _listCards.Clear();
        }

		// Hạ phỏm và update lại tay Res: Danh sách các quân bài hạ thuộc phỏm
		// Return: Danh sách các quân đã hạ
		public void CreatePhom(List<int> listPhom, bool isLocked = false) // Khởi tạo phỏm mới
		{
            // The sound plays at once, but the hand only changes later in PhomCreatedAsync, after
            // waits of 0.22 s and 0.6 s.
            SoundManager.PlayOneShot("Sounds/Phom/TaoPhom");
			// Khởi tạo thành công, rồi mới cập nhật tay mình.
			StartCoroutine(PhomCreatedAsync(listPhom, isLocked));
		}
		
		// Dùng cho trường hợp đánh bỏ cả cụm phỏm.
		public void UpdatePhom(ListCreateCardPhom listCreatePhom)
		{
            // Builds groups for all phoms at once, with no waits. For each phom it pulls its cards
            // from the hand in hand order and reinserts them at the front. Because each later phom
            // goes to index 0, the last phom in the list ends up first in the hand.
            List<List<Card>> listPhomCreated = new List<List<Card>>(listCreatePhom.Count);
			// Sorted each phom.
			foreach (List<int> phom in listCreatePhom)
			{
				// Sorts the caller's list in place; the card order inside the group still comes
				// from the hand scan below.
				Sorter.QuickSort(phom, 0, phom.Count - 1);
				
				List<Card> stackPhom = new List<Card>(phom.Count);
				// Scans backwards and inserts at 0, so the collected cards keep their hand order
				// and RemoveAt skips no entry.
				for (int j = _listCards.Count - 1; j >= 0; j--)
				{
					Card card = _listCards[j];
					if (phom.Contains(card.CardId))
					{
						stackPhom.Insert(0, card);
						_listCards.RemoveAt(j);
					}
				}
                _listCards.InsertRange(0, stackPhom);
                listPhomCreated.Add(stackPhom);
			}
			// Lays out the cards first; the group objects are then created around them.
			UpdatePositionHandCards(true);
			foreach (List<Card> stackPhom in listPhomCreated)
			{
                // Instantiates a group from the "PhomGroup" prefab as a child of this transform.
                PhomGroupMgr phomGroup = transform.AddChild(CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetPrefab("PhomGroup")).GetComponent<PhomGroupMgr>();
				
                phomGroup.AddPhom(stackPhom);
				_listPhomGroup.Add(phomGroup);
			}
			_lastPickPhomGroup = null;
		}
		
		/// <summary>
		/// Clears suggestions and selection, waits 0.22 s, moves the phom's cards to the front of
		/// the hand and repositions. It then waits 0.6 s for the move before creating the group. If
		/// any card in the phom carries BorderGreen (set by EatCard or UpdateEatCard), the group is
		/// locked whatever `isLocked` was passed.
		/// </summary>
		protected IEnumerator PhomCreatedAsync(List<int> listPhom, bool isLocked = false)
		{
            // Reset
            HideSuggest();
            ResetSelectedCard();
			yield return new WaitForSeconds(0.22f);

			// Respond!
			Sorter.QuickSort(listPhom, 0, listPhom.Count - 1);
			
            List<Card> listPhomCreated = new List<Card>(listPhom.Count);
			for (int i = _listCards.Count - 1; i >= 0; i--)
			{
				Card card = _listCards[i];
				if (listPhom.Contains(card.CardId))
				{
				    if ((card.Effect & CardEffectType.BorderGreen) != 0)
			        {
			            isLocked = true;
			        }

                    listPhomCreated.Insert(0, card);
					_listCards.RemoveAt(i);
				}
			}
			// Example: hand [3, 7, 12, 20] with phom [7, 12] becomes [7, 12, 3, 20].
			_listCards.InsertRange(0, listPhomCreated);
			RepositionHandCards(true);
			
			yield return new WaitForSeconds(0.6f);
            PhomGroupMgr phomGroup = transform.AddChild(CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetPrefab("PhomGroup")).GetComponent<PhomGroupMgr>();
            phomGroup._isLocked = isLocked;
            phomGroup.AddPhom(listPhomCreated);
            _listPhomGroup.Add(phomGroup);
			_lastPickPhomGroup = null;
		}
		
		/// <summary>
		/// Returns the first group that shares any id with the list and remembers it as the last
		/// picked group. When none match it returns null and leaves `_lastPickPhomGroup` unchanged.
		/// </summary>
		public PhomGroupMgr CheckContainInPhomGoup(List<int> listPhom)
		{
			// Kiểm tra phỏm nào khác phỏm đang có trên tay thì dùng để cào + hạ trong bộ bài
			foreach (PhomGroupMgr phomGR in _listPhomGroup)
			{
				if (phomGR.ContainsAtleastOne(listPhom))
				{
					_lastPickPhomGroup = phomGR;
					return phomGR;
				}
			}
			return null;
		}

		/// <summary>
		/// Highlights and raises every hand card whose id is listed, unless those ids touch a
		/// locked group. A matching group also becomes `_lastPickPhomGroup`, and each highlighted
		/// card must have a TLMNTouchHandler.
		/// </summary>
		public void SuggestPhom(List<int> listPhom)
		{
			PhomGroupMgr result = CheckContainInPhomGoup(listPhom);
            if (result != null && result._isLocked)
            {
                return;
            }

			foreach (Card card in _listCards)
			{
                if (listPhom.Contains(card.CardId))
				{                
					card.Effect |= CardEffectType.Highlight;
                    card.GetComponent<TLMNTouchHandler>().MoveUp();
				}
			}
		}

		/// <summary>
		/// Clears only the Highlight flag; cards that SuggestPhom raised are not moved back here.
		/// </summary>
		public void HideSuggest()
		{
			foreach (Card card in _listCards)
			{
				if ((card.Effect & CardEffectType.Highlight) != 0)
				{
					card.Effect &= ~(CardEffectType.Highlight);
				}
			}
		}

		/// <summary>
		/// An empty list returns at once and onEnd is never called.
		/// </summary>
		public void ResetPhom(List<int> listReset, System.Action onEnd = null)
		{
            if(listReset.Count == 0)
            {
                return;
            }
            StartCoroutine(ResetPhomAsync(listReset, onEnd));
		}

		/// <summary>
		/// Dissolves one group back into the hand. After 0.22 s it keeps `_lastPickPhomGroup` if
		/// that group shares an id with the list; otherwise it takes the first group that Contains
		/// the list. If no group is found it stops without calling onEnd.
		/// </summary>
		public IEnumerator ResetPhomAsync(List<int> listReset, System.Action onEnd = null)
		{
            // Reset
            ResetSelectedCard();
            yield return new WaitForSeconds(0.22f);
			
            // Respond!
			Sorter.QuickSort(listReset, 0, listReset.Count - 1);
            List<Card> listPhomResetted = new List<Card>(listReset.Count);

            // Find phom
            if (_lastPickPhomGroup != null && !_lastPickPhomGroup.ContainsAtleastOne(listReset))
            {
                _lastPickPhomGroup = null;
            }
            if (_lastPickPhomGroup == null)
            {
                foreach (PhomGroupMgr phomGM in _listPhomGroup)
                {
                    if (phomGM.Contains(listReset))
                    {
                        _lastPickPhomGroup = phomGM;
                        break;
                    }
                }
                
                if (_lastPickPhomGroup == null)
                {
                    yield break;
                }
            }

			// The group leaves the list before ResetPhom, so the sort start below excludes its
			// cards.
			_listPhomGroup.Remove(_lastPickPhomGroup);
			_lastPickPhomGroup.ResetPhom(out listPhomResetted);
			_listCards.RemoveAll(obj => { return listPhomResetted.Contains(obj); });
			// Puts the released cards just before the last hand card.
			_listCards.InsertRange(_listCards.Count - 1, listPhomResetted);

            // Sorting starts after the cards of the remaining groups. For example, groups of 3 and
            // 4 give index 7, so positions 0 to 6 stay in place.
            int sortIndex = 0;
            foreach (PhomGroupMgr phomGR in _listPhomGroup)
            {
                sortIndex += phomGR._listPhom.Count;
            }
            // Re-assign gap for Z depth.
            Sorter.SortCard(_listCards, sortIndex, _listCards.Count - 1);
            yield return null;
			RepositionHandCards(true);
			
			yield return new WaitForSeconds(0.6f);
			
			// After the 0.6 s move, the emptied group is cleaned up and only then is onEnd
			// invoked.
			_lastPickPhomGroup.CleanUp();
			_lastPickPhomGroup = null;

            if (onEnd != null)
            {
                onEnd();
            }
		}

		/// <summary>
		/// Reacts only to groups owned by this hand. It lowers and unmarks the previously picked
		/// group, so at most one group stays picked.
		/// </summary>
		private void OnPhomGroupPicked(PhomGroupMgr phomGroup)
		{
			if (_listPhomGroup.Contains(phomGroup))
			{
                if (_lastPickPhomGroup != null)
                {
                    _lastPickPhomGroup._isSelected = false;
                    _lastPickPhomGroup.MoveDown();
                }
				_lastPickPhomGroup = phomGroup;
			}
		}

		private void OnPhomGroupUnPicked(PhomGroupMgr phomGroup)
		{
			if (_listPhomGroup.Contains(phomGroup))
			{
				// Clears the pick only when the unpicked group is the one currently remembered.
				if (_lastPickPhomGroup == phomGroup)
				{
					_lastPickPhomGroup = null;
				}
			}
		}

		/// <summary>
		/// Rebuilds the played panel from ids by cleaning it and creating a face-up card for each
		/// id. UpdateCardData uses this to restore the played panel, and `_placedPanel` must be a
		/// PhomPlayerCardPlacedPanel.
		/// </summary>
		public void UpdatePlayedCards(List<int> listCardsPlayedId)
		{
			if (_cardPlayer != null)
			{
                PhomPlayerCardPlacedPanel playedPanel = _cardPlayer._placedPanel as PhomPlayerCardPlacedPanel;
				playedPanel.CleanUp();
				
				List<Card> listCardsPlayed = new List<Card>(listCardsPlayedId.Count);
				foreach (int cardId in listCardsPlayedId)
				{
					Card card = CreateCardWithId(cardId, true);
					listCardsPlayed.Add(card);
				}
				playedPanel.UpdateCards(listCardsPlayed);
			}
		}

		// Dùng cho người chơi left.
		public virtual void EatCard(Card cardEaten)
		{
		    // Takes an eaten card into the hand, reparents it and zeros its rotation. Its effect
		    // flags are replaced with BorderGreen alone, which later locks any phom built with it.
		    SoundManager.PlayOneShot("Sounds/Phom/AnBai");

			_listCards.Add(cardEaten);
			cardEaten.transform.SetParent(transform);
			cardEaten.transform.localEulerAngles = Vector3.zero;
			cardEaten.Effect = CardEffectType.BorderGreen;
			RepositionHandCards();
		}

		// Dùng cho người chơi right.
		public Card GetCardPlayedById(int cardId)
		{
			// Both lookups pass straight to `_cardPlayer`, which must be assigned.
			return _cardPlayer.GetCardPlayedById(cardId);
		}

		public Card RemoveCardPlayed(int cardId)
		{
			return _cardPlayer.RemoveCardPlayed(cardId);
		}

		// Dùng trong trường hợp thông
		public virtual void UpdateEatCard(List<int> listCards)
		{
			// Marks each listed hand card with BorderGreen and locks the first group that holds
			// it. Through CheckContainInPhomGoup this also moves `_lastPickPhomGroup` to that
			// group.
			foreach (Card card in _listCards)
			{
				if (listCards.Contains(card.CardId))
				{
					card.Effect |= CardEffectType.BorderGreen;
					
					PhomGroupMgr targetGroup = null;
					List<int> listSelecteds = new List<int>();
					listSelecteds.Add(card.CardId);
					targetGroup = CheckContainInPhomGoup(listSelecteds);
					if (targetGroup != null)
					{
						targetGroup._isLocked = true;
					}
				}
			}
		}
		
		// Cho phỏm Miền Trung
		public virtual void TransferCard(Card card)
		{
			// Moves the card into this player's played panel without animation. Nothing happens
			// when no PhomPlayerCardPlacedPanel is attached.
			if (_cardPlayer != null)
			{
				PhomPlayerCardPlacedPanel playedPanel = _cardPlayer._placedPanel as PhomPlayerCardPlacedPanel;
				if (playedPanel != null)
				{
					card.transform.SetParent(playedPanel.transform);
					playedPanel.AddCards(new List<Card>() {card});
					playedPanel.RepositionCards();
				}
			}
		}
		
		/// <summary>
		/// Uses the same take-or-create rule as PlayCard, but returns the cards to the caller
		/// instead of playing them. They are removed from `_listCards` and not reparented.
		/// </summary>
		public List<Card> GetHandCardById(List<int> cardIds)
		{
			List<Card> playCards = _listCards.FindAll((obj) =>
			{
				return cardIds.Contains(obj.CardId);
			});
			_listCards.RemoveAll((obj) =>
			{
				return cardIds.Contains(obj.CardId);
			});
			
			
			if (playCards.Count == 0)
			{
				//Create card.
				foreach (int cardId in cardIds)
				{
					Card card = this.CreateCardWithId(cardId, true);
					card.SetBackCard(false);
					card.gameObject.SetActive(true);
					playCards.Add(card);
				}
			}
			
			RepositionHandCards();
			return playCards;
		}

        // Gửi quân bài cho đối phương
        public void RemoveSendCard(int sendCardId)
        {
            // Pulls the card from the hand, or creates one when it is absent, and destroys
            // whatever comes back.
            List<Card> cards = GetHandCardById(new List<int>() { sendCardId });
            // Xóa quân bài gửi
            for (int i = cards.Count - 1; i >= 0; i--)
            {
                Destroy(cards[i].gameObject);
            }
        }

        #endregion Card Action

		/// <summary>
		/// Caches the show and dims the played and eaten cards. With no phoms outside an extra turn
		/// it shows the image. Otherwise it displays the phoms on `_cardShow`, removes from the
		/// hand each group that Contains a shown phom along with its cards, and repositions. An
		/// empty list on an extra turn only repositions.
		/// </summary>
		public void ShowPhom(ListCreateCardPhom listPhom, bool isExtraTurn = false)
		{
            SoundManager.PlayOneShot("Sounds/Phom/HaPhom");

            _cachedData._isShowPhom = true;
            _cachedData._listPhom = new ListCreateCardPhom(listPhom);
            if (_cardPlayer != null)
			{
				(_cardPlayer._placedPanel as PhomPlayerCardPlacedPanel).DimCards();
            }
            if (_cardEaten != null)
            {
                _cardEaten.DimCards();
            }
			// Chay bai
			if (listPhom.Count == 0 && !isExtraTurn)
			{
				_imgChayBai.SetActive(true);
			}
			else 
			{
				if (_cardShow != null && listPhom.Count > 0)
				{
					_cardShow.ShowPhom(listPhom);
				}
				// Clear cards on hand, phom group.
				foreach (List<int> phom in listPhom)
				{
					// Goes backwards because matching groups are removed inside the loop.
					for (int j = _listPhomGroup.Count - 1; j >= 0; j--)
					{
						PhomGroupMgr phomGroup = _listPhomGroup[j];
						if (phomGroup.Contains(phom))
						{
							_listPhomGroup.Remove(phomGroup);
							_listCards.RemoveAll(obj => { return phomGroup._listPhom.Contains(obj); });
							phomGroup.CleanUp();
						}
					}
				}
				RepositionHandCards();
			}
		}

		public void ShowResults(List<int> listResult, int scores)
		{
            // Caches the cards and score first, so a reconnect during the 2.5 s wait can still
            // replay them.
            _cachedData._isShowResult = true;
            _cachedData._cardLefts = new List<int>(listResult);
            _cachedData._scores = scores;
            StartCoroutine(ShowResultAsync(listResult, scores));
		}

		/// <summary>
		/// After 2.5 s it clears the played, eaten and shown cards and shows the remaining cards.
		/// The score panel appears only for scores above zero. The image then moves onto the score
		/// text when no groups were shown, and is hidden otherwise.
		/// </summary>
		protected IEnumerator ShowResultAsync(List<int> listResult, int scores)
		{
            yield return new WaitForSeconds(2.5f);
            // Clean Up
            if (_cardPlayer != null)
            {
                _cardPlayer._placedPanel.CleanUp();
            }
            if (_cardEaten != null)
            {
                _cardEaten.CleanUp();
            }
			// Read before the clean-up below; with no show panel, no melds are counted.
			int phomCount = _cardShow != null ? _cardShow._listPhomGroup.Count : 0;
            if (_cardShow != null)
            {
                _cardShow.CleanUp();
            }
            if (_cardResultShow != null)
            {
                _cardResultShow.ShowCard(listResult);
            }

			if (scores > 0)
			{
				_resultInfo.text = string.Format("{0} điểm", scores);
				_resultInfo.transform.parent.gameObject.SetActive(true);
			}
			
			if (phomCount == 0)
			{
				_imgChayBai.transform.position = _resultInfo.transform.position;
			}
			else
			{
				_imgChayBai.SetActive(false);
			}
		}

        /// <summary>
        /// Hides the hand and fills the cache with played and eaten ids, then returns the cache
        /// field itself. `_cardPlayer` must be assigned.
        /// </summary>
        public override CardData CollectCardData()
        {
            // ẩn danh sách bài trên tay.
            gameObject.SetActive(false);
            _cachedData._listPlayedCard = (_cardPlayer._placedPanel as PhomPlayerCardPlacedPanel).GetCardPlayedIds();
            if (_cardEaten != null)
            {
                _cachedData._listEarnedCard = _cardEaten.GetEatenCardIds();
            }
            return _cachedData;
        }

        /// <summary>
        /// Replays data from CollectCardData: played cards, eaten marks and shown phoms (without
        /// ShowPhom's sound or hand removal). Results go through ShowResults, which caches them
        /// again and repeats the 2.5 s wait. Data that is not PhomCardData only reactivates the
        /// object.
        /// </summary>
        public override void UpdateCardData(CardData cardData)
        {
            gameObject.SetActive(true);
            PhomCardData phomData = cardData as PhomCardData;
            if (phomData != null)
            {
                UpdatePlayedCards(phomData._listPlayedCard);
                if (_cardEaten != null)
                {
                    UpdateEatCard(phomData._listEarnedCard);
                }
                if (phomData._isShowPhom)
                {
                    _cardShow.ShowPhom(phomData._listPhom);
                    (_cardPlayer._placedPanel as PhomPlayerCardPlacedPanel).DimCards();
                    if (_cardEaten != null)
                    {
                        _cardEaten.DimCards();
                    }
                }
                if (phomData._isShowResult)
                {
                    ShowResults(phomData._cardLefts, phomData._scores);
                }
            }
        }

        /// <summary>
        /// Maps a local x to a card index. Slots are `_gaps.x` apart and centred, so the first is
        /// at -(`_gaps.x`/2)·(n−1). Any x left of the first free card returns the number of group
        /// cards, so nothing lands inside a group; otherwise the nearest slot is returned, capped
        /// at the last index. Example: n=5, gap 40, groups hold 3, so the boundary is 40; x=70
        /// gives round(150/40)=4, while x=20 gives 3.
        /// </summary>
        public override int GetCardIndexByPosition(float localPosX)
        {
            int index = 0;
            Vector3 tempGap = _gaps / 2;
            Vector3 tempPosition = new Vector3(-tempGap.x * (_listCards.Count - 1), _cardStartPosition.y, _cardStartPosition.z);

            float phomPosition = tempPosition.x;
            if (_listPhomGroup.Count > 0)
            {
                foreach (PhomGroupMgr mgr in _listPhomGroup)
                {
                    index += mgr._listPhom.Count;
                }
                phomPosition += (index) * _gaps.x;
            }

            if (localPosX < phomPosition)
            {
                return index;
            }

            int calIndex = Mathf.RoundToInt((localPosX - tempPosition.x) / _gaps.x);
            if (calIndex >= _listCards.Count)
            {
                return _listCards.Count - 1;
            }
            return calIndex;
        }

		#endregion Actions
}
