/*
 * Runs the client side of a Phom round. Server callbacks such as OnStartGame, OnPlayerTurn and
 * OnCheckPhom update seats, hands and the action buttons. Button handlers such as CreatePhom,
 * ResetPhom and PlayCard disable their button, often lock hand touch, and send a request through
 * PhomSerivce; the matching reply or the EVPlayError message unlocks input again. Requests and
 * replies share _listCreatePhom, _listResetPhom, _lastPlayedCardId and _currentUserMoveId.
 * OnEndGame starts the timed CleanUp coroutine, which ends in EndOneGamePhase.
 */
using CoreFramework;
using CoreFramework.MessageEvent;
using CoreFramework.Singleton;
using DG.Tweening;
using MessageUI.Phom;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PhomGameController : GameSceneBaseController, IPhomGameUpdate, IMessageEventListener
{
    /// <summary>
    /// UpdateButton reads this list at the action's integer value minus one, so the buttons must be
    /// ordered by PhomListActionEx value, starting from value 1.
    /// </summary>
    public List<Button> _listButton;
    public GameObject _endGameText;
    public GameObject _extraTurnText;

    /// <summary>
    /// The turn length in the units RunTimer expects. OnStartGame and OnUpdateGameData set it, and
    /// OnPlayerTurn passes it as both the remaining and the total time.
    /// </summary>
    private int _gameDuration;
    /// <summary>
    /// The user who most recently got the turn. OnAddCard uses it to find the hand the sent card is
    /// taken from.
    /// </summary>
    private int _currentUserMoveId;
    /// <summary>
    /// The ids of the picked group, saved by ResetPhom before its request, so OnResetPhom can apply
    /// the server's answer to the same group.
    /// </summary>
    private List<int> _listResetPhom = new List<int>();
    /// <summary>
    /// Stays -1 until OnPlayerMove records a discard. EatCard sends this value.
    /// </summary>
    private int _lastPlayedCardId = -1;
    /// <summary>
    /// The meld suggested when the local player can eat a discard; EatCard sends it.
    /// OnPlayerEatCard clears it for the local player. After a successful reset, a non-empty list
    /// is checked with the server and then cleared.
    /// </summary>
    private List<int> _listCreatePhom = new List<int>();
    /// <summary>
    /// Set by OnPlayerTurn and passed to ShowPhom. Only CleanUp resets it to false.
    /// </summary>
    private bool _isExtraTurn;

    private void Start()
    {
        StartListenMessage();

        // This is the recovery path after a rejected request. It re-enables every button and the
        // local hand, undoing the locks set by the button handlers.
        Messenger.AddListener("EVPlayError", () => {
            EnableButton(true);
            PhomHandMgr myHand = _seatMgr.UserSeat._handMgr as PhomHandMgr;
            if (myHand != null)
            {
                myHand.EnableTouch(true);
            }
        });

        // Picking a meld group swaps the create button for the reset button; unpicking swaps them
        // back.
        Messenger.AddListener<PhomGroupMgr>("EVPickPhomGroup", OnPhomGroupPicked);
        Messenger.AddListener<PhomGroupMgr>("EVUnPickPhomGroup", OnPhomGroupUnPicked);
        // Called after all listeners are registered, so messages raised during scene setup are
        // already handled.
        InitScene();
    }

    private void OnDestroy()
    {
        EndListenMessage();
    }

    /// <summary>
    /// Deals the local hand and hides the local seat. It rebuilds _playingSeat with the first-turn
    /// seat at the front, followed by all other playing seats, then hands that order to the
    /// distributor.
    /// </summary>
    public void OnStartGame(int duration, List<int> listCards, int userFirstTurnId)
    {
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        _gameDuration = duration;

        Seat mySeat = _seatMgr.UserSeat;
        mySeat._handMgr.gameObject.SetActive(true);
        mySeat._handMgr.AddCards(listCards, false);
        mySeat.SetHidden(true);

        _playingSeat.Clear();
        _playingSeat.Add(_seatMgr.PlayingSeat.Find((obj) => { return obj.SeatUserId == userFirstTurnId; }));
        _playingSeat.AddRange(_seatMgr.PlayingSeat.FindAll((obj) => { return !(obj.SeatUserId == userFirstTurnId); }));

        _distributor.UpdateSeatDistribute(_playingSeat);
        // The callback starts every non-empty seat and shows its hand. Only seats other than the
        // local one refresh their distribution destination.
        _distributor.StartDistribute(9, () =>
        {
            foreach (Seat seat in _playingSeat)
            {
                if (!seat.IsEmpty)
                {
                    seat.StartGame();
                    seat._handMgr.gameObject.SetActive(true);
                    if (seat.SeatUserId != _seatMgr.UserSeat.SeatUserId)
                    {
                        seat._distributionDestination.UpdateDestination();
                    }
                }
            }
        }, 1, false);
        SoundManager.PlayOneShot("Sounds/General_ChiaBai");

        // The create-meld button is shown and interactable from the deal onward.
        UpdateButton(PhomListActionEx.ACTION_CREATE_PHOM, true);
        DefaultInstance<ProfileController>.Default.StartGame();
    }

    /// <summary>
    /// For the local player, the drawn card is added and the first suggested meld, if any, is
    /// shown. For every player, _playingSeat is then cut down to the drawing seat alone, so the
    /// distributor animates one card to that seat.
    /// </summary>
    public void OnGetCard(int userGotCardId, int cardId, ListCreateCardPhom listPhom)
    {
        if (userGotCardId == _seatMgr.UserSeat.SeatUserId)
        {
            PhomHandMgr myHandMgr = _seatMgr.UserSeat._handMgr.GetComponent<PhomHandMgr>();
            myHandMgr.AddMoreCards(new List<int>(1) { cardId });
            if (listPhom.Count > 0)
            {
                myHandMgr.SuggestPhom(listPhom[0]);
            }
        }

        Seat seat = _seatMgr.GetSeat(userGotCardId);
        _playingSeat.Clear();
        _playingSeat.Add(seat);

        _distributor.UpdateSeatDistribute(_playingSeat);
        _distributor.StartDistribute(1, null, 0, true);
    }

    public void OnUpdateCardRemain(int numCardRemain)
    {

    }

    /// <summary>
    /// Starts the mover's timer at full length. An extra turn also shows the pop-in text.
    /// </summary>
    public void OnPlayerTurn(int userGotTurnId, bool isExtraTurn)
    {
        _currentUserMoveId = userGotTurnId;
        Seat seat = _seatMgr.GetSeat(userGotTurnId);

        if (seat != null)
        {
            seat.RunTimer(_gameDuration, _gameDuration);
        }

        if (isExtraTurn)
        {
            _isExtraTurn = true;
            ShowExtraTurnText();
        }
    }

    /// <summary>
    /// Stores the discarded card id for a later EatCard request and moves the card out of the
    /// mover's hand.
    /// </summary>
    public void OnPlayerMove(int userPlayCardId, int cardPlayId)
    {
        _lastPlayedCardId = cardPlayId;
        Seat seat = _seatMgr.GetSeat(userPlayCardId);
        if (seat != null)
        {
            seat.StopTimer();
            seat._handMgr.PlayCard(new List<int> { cardPlayId });
            if(userPlayCardId == _seatMgr.UserSeat.SeatUserId)
            {
                (seat._distributionDestination as TLMNDistributionDestination).PlayCard();
            }
        }
    }

    /// <summary>
    /// Applies only when someone other than the local player discarded. A copy of listPhom is kept,
    /// so changes the caller makes later to its list do not alter what EatCard sends.
    /// </summary>
    public void OnPlayerCanEatCard(int userPlayCardId, int cardPlayId, List<int> listPhom)
    {
        if (userPlayCardId != _seatMgr.UserSeat.SeatUserId)
        {
            Seat seat = _seatMgr.GetSeat(userPlayCardId);
            PhomHandMgr hand = seat._handMgr.GetComponent<PhomHandMgr>();
            Card playedCard = hand.GetCardPlayedById(cardPlayId);
            PhomHandMgr myHand = _seatMgr.UserSeat._handMgr as PhomHandMgr;
            myHand.SuggestPhom(listPhom);
            _listCreatePhom = new List<int>(listPhom);
        }
    }

    /// <summary>
    /// Moves the eaten card from the loser's played pile into the eater's hand. Both seats must
    /// resolve, otherwise nothing happens.
    /// </summary>
    public void OnPlayerEatCard(int userEatCardId, int cardId, int userLostCardId, List<int> listPhom)
    {
        Seat eatSeat = _seatMgr.GetSeat(userEatCardId);
        Seat lostSeat = _seatMgr.GetSeat(userLostCardId);

        if (eatSeat != null && lostSeat != null)
        {
            PhomHandMgr eatHand = eatSeat._handMgr.GetComponent<PhomHandMgr>();
            PhomHandMgr lostHand = lostSeat._handMgr.GetComponent<PhomHandMgr>();
            Card eatCard = lostHand.RemoveCardPlayed(cardId);
            eatHand.EatCard(eatCard);
            if (userEatCardId == _seatMgr.UserSeat.SeatUserId)
            {
                _listCreatePhom.Clear();
                StartCoroutine(EatAndCreatePhom(listPhom));
                (eatSeat._distributionDestination as TLMNDistributionDestination).AddCardWithoutDistribute();
            }
                
        }
    }

    /// <summary>
    /// Waits 0.51 s before changing the local hand. If CheckContainInPhomGoup returns a group for
    /// these cards, that group is reset first and the check is sent from the reset callback. Touch
    /// stays locked until OnCheckPhom answers.
    /// </summary>
    private IEnumerator EatAndCreatePhom(List<int> listCreatePhom)
    {
        yield return new WaitForSeconds(0.51f);

        PhomHandMgr hand = _seatMgr.UserSeat._handMgr as PhomHandMgr;
        PhomGroupMgr phomGroup = hand.CheckContainInPhomGoup(listCreatePhom);
        if (phomGroup != null)
        {
            hand.ResetPhom(phomGroup.GetListPhomId(), () =>
            {
                hand.EnableTouch(false);
                NetworkService.GameService.PhomSerivce.CheckPhom(listCreatePhom);
            });
        }
        else
        {
            hand.EnableTouch(false);
            NetworkService.GameService.PhomSerivce.CheckPhom(listCreatePhom);
        }
    }

    /// <summary>
    /// Moves a played card between the played piles of two seats. Nothing happens if either seat is
    /// missing.
    /// </summary>
    public void OnCardPlayedTransfer(int fromUserId, int toUserId, int cardTransferId)
    {
        Seat transferSeat = _seatMgr.GetSeat(toUserId);
        Seat lostSeat = _seatMgr.GetSeat(fromUserId);

        if (transferSeat != null && lostSeat != null)
        {
            PhomHandMgr transferHand = transferSeat._handMgr.GetComponent<PhomHandMgr>();
            PhomHandMgr lostHand = lostSeat._handMgr.GetComponent<PhomHandMgr>();
            Card eatCard = lostHand.RemoveCardPlayed(cardTransferId);
            transferHand.TransferCard(eatCard);
        }
    }

    /// <summary>
    /// The server's reply to CheckPhom. On success it uses the same reset-then-create order as
    /// EatAndCreatePhom. On failure it restores touch and clears the selection. The create button
    /// is re-enabled in both cases.
    /// </summary>
    public void OnCheckPhom(bool isPhom, List<int> listPhomCreated)
    {
        Seat seat = _seatMgr.UserSeat;
        PhomHandMgr hand = seat._handMgr.GetComponent<PhomHandMgr>();
        if (isPhom)
        {
            PhomGroupMgr phomGroup = hand.CheckContainInPhomGoup(listPhomCreated);
            if (phomGroup != null)
            {
                hand.ResetPhom(phomGroup.GetListPhomId(), () =>
                {
                    hand.CreatePhom(listPhomCreated, false);
                });
            }
            else
            {
                hand.CreatePhom(listPhomCreated, false);
            }
        }
        else
        {
            hand.EnableTouch(true);
            hand.ResetSelectedCard();
        }

        UpdateButton(PhomListActionEx.ACTION_CREATE_PHOM, true);
    }

    public void OnResetPhom(bool isSuccess)
    {
        Seat seat = _seatMgr.UserSeat;
        PhomHandMgr hand = seat._handMgr.GetComponent<PhomHandMgr>();
        if (isSuccess)
        {
            // A copy is passed because _listResetPhom is cleared on the next statement, possibly
            // before the callback uses the ids.
            hand.ResetPhom(new List<int>(_listResetPhom), () => {
                // A meld waiting from an eat, such as one left by OnPlayerCanEatCard, is checked
                // with the server once the reset finishes.
                if (_listCreatePhom.Count > 0)
                {
                    hand.EnableTouch(false);
                    NetworkService.GameService.PhomSerivce.CheckPhom(new List<int>(_listCreatePhom));
                    _listCreatePhom.Clear();
                }
            });
            _listResetPhom.Clear();
        }
        else
        {
            hand.EnableTouch(true);
            hand.ResetSelectedCard();
        }

        // Hides the reset button and shows the create button, whether or not the reset succeeded.
        UpdateButton(PhomListActionEx.ACTION_RESET, false, false);
        UpdateButton(PhomListActionEx.ACTION_CREATE_PHOM, true);
    }

    /// <summary>
    /// Hides every button, then shows the listed actions as interactable. Actions not in the list
    /// stay hidden.
    /// </summary>
    public void OnUpdateListAction(List<PhomListActionEx> listActions)
    {
        ResetAllButton();
        foreach (PhomListActionEx action in listActions)
        {
            UpdateButton(action, true);
        }
    }

    /// <summary>
    /// Takes the card from the current mover's hand, found through _currentUserMoveId, and adds it
    /// to the target's shown melds. If the id is not found in that hand, nothing is shown.
    /// </summary>
    public void OnAddCard(int userToAdd, int cardAddedId, List<int> listCardToAddIds)
    {
        Seat seatPlayCard = _seatMgr.GetSeat(_currentUserMoveId);
        Seat seatAdd = _seatMgr.GetSeat(userToAdd);

        if (seatPlayCard != null && seatAdd != null)
        {
            PhomHandMgr handAdd = seatAdd._handMgr.GetComponent<PhomHandMgr>();
            PhomHandMgr handPlayCard = seatPlayCard._handMgr.GetComponent<PhomHandMgr>();
            List<Card> cards = handPlayCard.GetHandCardById(new List<int>() { cardAddedId });
            if (cards.Count > 0)
            {
                handAdd._cardShow.AddSendCard(cards[0], listCardToAddIds);
            }
        }
    }

    /// <summary>
    /// For the local player, the distribution destination is given the number of cards left in the
    /// hand after the melds are shown.
    /// </summary>
    public void OnShowPhom(int userId, ListCreateCardPhom listPhom)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            PhomHandMgr myHand = seat._handMgr.GetComponent<PhomHandMgr>();
            myHand.ShowPhom(listPhom, _isExtraTurn);

            if (userId == _seatMgr.UserSeat.SeatUserId)
            {
                (_seatMgr.UserSeat._distributionDestination as TLMNDistributionDestination).UpdateGetIndex(myHand._listCards.Count);
            }
        }
    }

    /// <summary>
    /// Shows the remaining cards and score. A rank badge is added only when rankWin is not
    /// RankType.None.
    /// </summary>
    public void OnShowResult(int userId, int score, int rankWin, List<int> cardLefts)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat._handMgr.GetComponent<PhomHandMgr>().ShowResults(cardLefts, score);
            if (rankWin != (int)RankType.None)
            {
                seat.UpdateRankWin((RankType)rankWin);
            }
        }
    }

    public void OnEndGame()
    {
        StartCoroutine(CleanUp());
    }

    /// <summary>
    /// A result of RankType.None means nobody won this way, so the method returns without changing
    /// any seat.
    /// </summary>
    public void OnPlayerGotU(int userGotUId, int userPlayedId, int phomResult)
    {
        if (phomResult == (int)RankType.None)
        {
            return;
        }

        Seat seat = _seatMgr.GetSeat(userGotUId);
        if (seat != null)
        {
            seat.UpdateRankWin((RankType)phomResult);
        }

        // On Ù đền, the player whose discard completed the win also gets the Phom_DenBai badge.
        if (phomResult == (int)RankType.Phom_UDen)
        {
            Seat seatPlayedLastCards = _seatMgr.GetSeat(userPlayedId);
            if (seatPlayedLastCards != null)
            {
                seatPlayedLastCards.UpdateRankWin(RankType.Phom_DenBai);
            }
        }
    }

    /// <summary>
    /// Resynchronises a running game. It stops every timer and shows hands only for seats that are
    /// playing. It runs the current mover's timer from remainDuration out of gameDuration, restores
    /// each playing seat's played, eaten and shown cards, and dismisses the loading indicator.
    /// </summary>
    public void OnUpdateGameData(int remainDuration, int gameDuration, int remainCard, int firstHaId, int currentUserGotTurnId, List<PhomUserInfo> listUserInfo)
    {
        _gameDuration = gameDuration;
        foreach (Seat seat in _seatMgr.PlayingSeat)
        {
            seat.StopTimer();
            seat._handMgr.gameObject.SetActive(seat.IsPlaying);
        }
        Seat userSeat = _seatMgr.GetSeat(currentUserGotTurnId);
        if (userSeat != null)
        {
            userSeat.RunTimer(remainDuration, gameDuration);
        }

        foreach (PhomUserInfo info in listUserInfo)
        {
            if (info.IsPlaying)
            {
                Seat seat = _seatMgr.GetSeat(info.UserId);
                if (seat != null)
                {
                    seat.StartGame();
                    seat._handMgr.gameObject.SetActive(true);
                    PhomHandMgr phomHand = seat._handMgr.GetComponent<PhomHandMgr>();
                    phomHand.UpdatePlayedCards(info.PlayedCards);
                    phomHand.UpdateEatCard(info.EarnedCards);
                    if(info.PhomShowedCards != null)
                    {
                        phomHand.ShowPhom(info.PhomShowedCards, false);
                    }
                }
            }
        }

        LoadingIndicator.Dismiss();
    }

    /// <summary>
    /// Replaces the local hand with the server's cards. The distribution destination index is set
    /// to the new card count, and existing melds are restored when present.
    /// </summary>
    public void OnRefreshHand(List<int> listCards, ListCreateCardPhom listPhom)
    {
        Seat seat = _seatMgr.UserSeat;
        seat._handMgr.UpdateCards(listCards, true);
        seat._handMgr.gameObject.SetActive(true);
        (seat._distributionDestination as TLMNDistributionDestination).UpdateGetIndex(listCards.Count);

        if (listPhom.Count > 0)
        {
            PhomHandMgr myHand = seat._handMgr.GetComponent<PhomHandMgr>();
            myHand.UpdatePhom(listPhom);
        }
    }

    /// <summary>
    /// Timeline: at once, timers stop, the end text pops in and the extra-turn state is cleared.
    /// After 2.5 s the hand is cleared, the seat unhidden, the buttons hidden and the end text
    /// hidden. After another 4.5 s the room info and seats are reset. After 1 s more, 8 s in total,
    /// the phase ends.
    /// </summary>
    private IEnumerator CleanUp()
    {
        DisableTextWaiting();
        foreach (Seat seat in _seatMgr.PlayingSeat)
        {
            seat.StopTimer();
        }
        ShowEndGameText();
        _extraTurnText.SetActive(false);
        _isExtraTurn = false;

        yield return new WaitForSeconds(2.5f);
        Seat mySeat = _seatMgr.UserSeat;
        PhomHandMgr handMgr = mySeat._handMgr as PhomHandMgr;
        if (handMgr != null)
        {
            handMgr.CleanUpHandCard();
        }
        mySeat.SetHidden(false);
        ResetAllButton();

        _endGameText.SetActive(false);

        yield return new WaitForSeconds(4.5f);

        _viewMgr.UpdateRoomInfo();
        _seatMgr.CleanUp();
        ResetAllButton();

        yield return new WaitForSeconds(1f);
        FinishGamePhase();
    }

    /// <summary>
    /// Changes only interactability. Hidden buttons stay hidden.
    /// </summary>
    private void EnableButton(bool isEnable)
    {
        foreach(Button btn in _listButton)
        {
            btn.interactable = isEnable;
        }
    }

    /// <summary>
    /// Hides every button but leaves its interactable flag as it was.
    /// </summary>
    private void ResetAllButton()
    {
        foreach (Button btn in _listButton)
        {
            btn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// An action of value 1 maps to _listButton[0], and value 3 maps to index 2. A value of 0 gives
    /// index -1, which makes the List indexer throw.
    /// </summary>
    private void UpdateButton(PhomListActionEx action, bool isInteractable, bool isActive = true)
    {
        int index = ((int)action - 1);
        Button button = _listButton[index];
        button.gameObject.SetActive(isActive);
        button.interactable = isInteractable;
    }

    /// <summary>
    /// Hides the meld suggestion before requesting a card from the server.
    /// </summary>
    public void GetCard()
    {
        UpdateButton(PhomListActionEx.ACTION_GET_CARD, false);
        PhomHandMgr hand = _seatMgr.UserSeat._handMgr.GetComponent<PhomHandMgr>();
        hand.HideSuggest();
        NetworkService.GameService.PhomSerivce.GetCard();
    }

    /// <summary>
    /// Sends the selected cards as a meld to check. Touch stays locked until OnCheckPhom or
    /// EVPlayError re-enables it.
    /// </summary>
    public void CreatePhom()
    {
        UpdateButton(PhomListActionEx.ACTION_CREATE_PHOM, false);
        PhomHandMgr hand = _seatMgr.UserSeat._handMgr.GetComponent<PhomHandMgr>();
        List<int> cards = hand.GetListSelectedCard();
        hand.EnableTouch(false);
        NetworkService.GameService.PhomSerivce.CheckPhom(cards);
    }

    /// <summary>
    /// The picked group's ids are stored before the lock test. The toast says an eaten meld cannot
    /// be cancelled. In that case no request is sent, and the reset button stays disabled.
    /// </summary>
    public void ResetPhom()
    {
        UpdateButton(PhomListActionEx.ACTION_RESET, false);
        PhomHandMgr hand = _seatMgr.UserSeat._handMgr.GetComponent<PhomHandMgr>();
        _listResetPhom = hand.LastPickedPhomGroup.GetListPhomId();
        if (hand.LastPickedPhomGroup._isLocked)
        {
            ToastManager.Instance.ShowToast("Không thể hủy phỏm ăn bài, vui lòng thử lại");
        }
        else
        {
            hand.EnableTouch(false);
            NetworkService.GameService.PhomSerivce.ResetPhom(_listResetPhom);
        }
    }

    /// <summary>
    /// Exactly one selected card is required. With zero or two selected, an invalid-cards toast is
    /// shown, the button is re-enabled and the selection is cleared.
    /// </summary>
    public void PlayCard()
    {
        UpdateButton(PhomListActionEx.ACTION_MOVE_CARD, false);
        PhomHandMgr hand = _seatMgr.UserSeat._handMgr.GetComponent<PhomHandMgr>();
        hand.HideSuggest();
        List<int> cards = hand.GetListSelectedCard();
        if (cards.Count == 1) {
            hand.EnableTouch(false);
            NetworkService.GameService.PhomSerivce.Move(cards[0]);
        }
        else
        {
            ToastManager.Instance.ShowToast("Bài không hợp lệ");
            UpdateButton(PhomListActionEx.ACTION_MOVE_CARD, true);
            hand.ResetSelectedCard();
        }
    }

    /// <summary>
    /// Sends the last discard together with the meld suggested by OnPlayerCanEatCard.
    /// </summary>
    public void EatCard()
    {
        UpdateButton(PhomListActionEx.ACTION_EAT_CARD, false);
        NetworkService.GameService.PhomSerivce.EatCard(_lastPlayedCardId, _listCreatePhom);
    }

    /// <summary>
    /// Sends an empty card list to ShowPhom.
    /// </summary>
    public void EndPhom()
    {
        UpdateButton(PhomListActionEx.ACTION_GUI_HAPHOM, false);
        NetworkService.GameService.PhomSerivce.ShowPhom(new List<int>());
    }

    private void OnPhomGroupPicked(PhomGroupMgr phomGroup)
    {
        UpdateButton(PhomListActionEx.ACTION_RESET, true);
        UpdateButton(PhomListActionEx.ACTION_CREATE_PHOM, false, false);
    }
    private void OnPhomGroupUnPicked(PhomGroupMgr phomGroup)
    {
        UpdateButton(PhomListActionEx.ACTION_RESET, false, false);
        UpdateButton(PhomListActionEx.ACTION_CREATE_PHOM, true);
    }

    /// <summary>
    /// Pops the text in by scaling it from zero to one over 0.7 s with an elastic ease.
    /// </summary>
    private void ShowEndGameText()
    {
        _endGameText.gameObject.SetActive(true);

        _endGameText.transform.DOScale(Vector3.one, 0.7f).SetEase(Ease.OutElastic).ChangeStartValue(Vector3.zero);
    }

    private void ShowExtraTurnText()
    {
        _extraTurnText.gameObject.SetActive(true);

        _extraTurnText.transform.DOScale(Vector3.one, 0.7f).SetEase(Ease.OutElastic).ChangeStartValue(Vector3.zero);
    }


    /// <summary>
    /// Models that are not PhomInGameDataModel are ignored. Otherwise the room buttons and user
    /// seat are hidden and the hand is rebuilt through OnRefreshHand.
    /// </summary>
    public override void OnRecconect(InGameDataModel data)
    {
        PhomInGameDataModel model = data as PhomInGameDataModel;

        if (model != null)
        {
            _viewMgr._uiViewMgr.ShowAllBtn(false);
            _seatMgr.HideUserSeat();
            OnRefreshHand(model.ListHandCards, model.ListPhom);
        }
    }

    /// <summary>
    /// Resyncs the game and its actions. When the data is not from a reconnect, the room and buzz
    /// buttons are hidden and the waiting text is shown.
    /// </summary>
    public override void OnUpdateGamePlaying(InGameDataModel data)
    {
        PhomInGameDataModel model = data as PhomInGameDataModel;
        if (model != null)
        {
            OnUpdateGameData(model.CurrentDuration, model.GameDuration, model.RemainCards, model.FirstHaId, model.UserGotTurnId, model.ListInfos);
            if (model.ListAction != null)
            {
                OnUpdateListAction(model.ListAction);
            }
            if (!model.IsReconnect)
            {
                _viewMgr._uiViewMgr.ShowAllBtn(false);
                _viewMgr._uiViewMgr.EnableBuzzButton(false);
                ActiveTextWaiting();
            }
        }
    }

    /// <summary>
    /// Leaving is ignored while another scene overlaps this one or back handling is disabled.
    /// </summary>
    public override void OnLeaveGame()
    {
        if (_isSceneOverlapByOthers || _isDisableBackButtonHandle)
        {
            return;
        }
        base.OnLeaveGame();
    }

    void FinishGamePhase()
    {
        EndOneGamePhase();
    }
}
