/*
 * Drives one Xito table in the client scene. Public On… callbacks take server events and update
 * seats, hands, the pot and the action buttons, while the parameterless button handlers send the
 * local player's choice through NetworkService. A round runs from OnStartGame (deal, then pick a
 * card) through OnRevealCard, OnFlop and repeated OnTurn and OnAction calls to OnShowResult, whose
 * CleanUp coroutine resets the table after a delay. The inherited _playingSeat list tells the
 * distributor which seats receive cards: it is rebuilt at start, flop and resync and shrinks on
 * fold. Reconnects and mid-game joins rebuild the same state from one snapshot through
 * OnUpdateGameData.
 */
using System.Collections;
using System.Collections.Generic;
using CoreFramework;
using DG.Tweening;
using MessageUI.Xito;
using UnityEngine;
using UnityEngine.UI;

public class XitoGameController : GameSceneBaseController, IXitoGameUpdate, CoreFramework.MessageEvent.IMessageEventListener
{
    public XitoPotManager _potMgr;
    public XitoRaiseLayerMgr _raiseLayer;
    public GameObject _dealer;
    public SelectCardPanelController _selectCard;

    public ChatPanel _dealerChat;

    public Button _tipButton;

    public GameObject _endGameText;

    // UI buttons
    public Button _btnFold;

    public Button _btnSkipTurn;

    public Button _btnCall;

    public Button _btnRaise;
    /// <summary>
    /// Set only by UpdateButton when the server offers AllIn; there is no all-in button here, so
    /// the flag is passed to the raise layer in OnRaise. ResetButtonState clears it.
    /// </summary>
    private bool _isAllowAllin;

    /// <summary>
    /// Set when the server offers Bet; like _isAllowAllin, it only reaches the raise layer through
    /// OnRaise.
    /// </summary>
    private bool _isAllowRaise ;

    /// <summary>
    /// Seat id of the current turn holder, or -1 before the first turn and after CleanUp. OnTurn
    /// uses it to stop the previous timer and to clear the local buttons when the turn leaves the
    /// local player.
    /// </summary>
    private int _lastUserGotTurn = -1;
    
    
    /// <summary>
    /// Both card-choice events go to RevealOneCard, so choosing a card and revealing one send the
    /// same server request. The pot stays hidden until OnStartGame or a resync shows it.
    /// </summary>
    private void Start()
    {
        StartListenMessage();
        Messenger.AddListener("EVPlayError", () =>
        {
        });

        Messenger.AddListener<int>("EVXTChooseCard", RevealOneCard);
        Messenger.AddListener<int>("EVXTRevealCard", RevealOneCard);
        _potMgr.gameObject.SetActive(false);
        InitScene();
    }

    void OnDestroy()
    {
        // Each removal is guarded by an eventTable lookup, so it is attempted only for events that
        // are still registered.
        EndListenMessage();   
        if (Messenger.eventTable.ContainsKey("EVXTChooseCard"))
            Messenger.RemoveListener<int>("EVXTChooseCard", RevealOneCard);
        if (Messenger.eventTable.ContainsKey("EVXTRevealCard"))
            Messenger.RemoveListener<int>("EVXTRevealCard", RevealOneCard);
    }

    private void RevealOneCard(int cardId)
    {
        NetworkService.GameService.XitoService.RevealOneCard(cardId);
    }

    /// <summary>
    /// Marks every listed user as playing or not and deals to the playing ones. Once dealing
    /// finishes, the local player gets the select-card panel. Seats not found by GetSeat are
    /// skipped.
    /// </summary>
    public void OnStartGame(int duration, List<XitoUserHandInfo> handInfos)
    {
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        _potMgr.gameObject.SetActive(true);
        _tipButton.interactable = true;
        var cardCount = 0;
        var isUserPlaying = false;
        _playingSeat.Clear();
        foreach (var handInfo in handInfos)
        {
            var seat = _seatMgr.GetSeat(handInfo.UserId);
            if (seat!=null)
            {
                seat.IsPlaying = handInfo.IsPlay;
                if (handInfo.IsPlay)
                {
                    seat.StartGame();
                    seat.IsActive = true;
                    seat._handMgr.gameObject.SetActive(true);
                    seat._handMgr.AddCards(handInfo.CardIds, false);
                    // Overwritten for every playing hand, so the deal uses the size of the last
                    // playing hand. For example, hands of 2, 2 and 2 cards give cardCount 2.
                    cardCount = handInfo.CardIds.Count;
                    if (seat.SeatUserId==_seatMgr.UserSeat.SeatUserId)
                    {
                        // The local seat is hidden during play; ShowRankResult unhides it after
                        // the result.
                        seat.SetHidden(true);
                        isUserPlaying = true;
                    }

                    _playingSeat.Add(seat);
                }
                else
                {
                    seat.IsActive = false;
                }
            }
        }
        
        // The distributor must receive the seat list before StartDistribute, or cards go to the
        // previous round's seats.
        _distributor.UpdateSeatDistribute(_playingSeat);
        _distributor.StartDistribute(cardCount, () =>
        {
            if (isUserPlaying)
            {
                var handMgr = _seatMgr.UserSeat._handMgr;
                // Reads the first two cards of the local hand, so this needs at least two dealt
                // cards. duration limits how long the choice stays open.
                _selectCard.Show(handMgr._listCards[0].CardId,handMgr._listCards[1].CardId,duration);
            }
        }, 0, false);
        SoundManager.PlayOneShot("Sounds/XiTo/ChiaBai");
        if (isUserPlaying)
        {
            // Runs only when the local player takes part, so spectators do not start the profile
            // game.
            CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.StartGame();
        }
    }

    /// <summary>
    /// Card ids are replaced before the reveal runs, so OnRevealCard works on the server's current
    /// list.
    /// </summary>
    public void OnRevealCard(int userId, int cardRevealId, int cardHideId, List<int> cardIds)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
            handMgr.OnUpdateCardId(cardIds);
            handMgr.OnRevealCard(cardHideId,cardRevealId);
            // When the local hand holds exactly two cards, its choice is done: the choose timer
            // stops and Say is called with no text.
            if (userId==_seatMgr.UserSeat.SeatUserId&&cardIds.Count==2)
            {
                seat.StopTimer();
                seat.Say(null,false,2.5f);
            }
        }
    }

    public void OnUpdatePotInfo(long totalMoney, long lastRaiseMoney)
    {
        _potMgr.UpdatePot(totalMoney,lastRaiseMoney);
    }

    /// <summary>
    /// Adds the next dealt cards to each playing hand and rebuilds _playingSeat, so folded users no
    /// longer receive cards.
    /// </summary>
    public void OnFlop(List<XitoUserHandInfo> handInfos)
    {
        var cardCount = 0;
        _playingSeat.Clear();
        foreach (var handInfo in handInfos)
        {
            var seat = _seatMgr.GetSeat(handInfo.UserId);
            if (seat!=null&&handInfo.IsPlay)
            {
                var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
                var destination = seat._distributionDestination.GetComponent<TLMNDistributionDestination>();
                if (destination!=null)
                {
                   // Gets the hand size from before AddMoreCards runs. A two-card hand passes 2,
                   // so the destination index continues after the cards already held.
                   destination.UpdateGetIndex(handMgr._listCards.Count);
                }
                handMgr.AddMoreCards(handInfo.CardIds);
                // Clears the text of the last betting action at the start of each new deal.
                handMgr.UpdateActionDescription(string.Empty,false);
                cardCount = handInfo.CardIds.Count;
                _playingSeat.Add(seat);
            }
        }
        _distributor.UpdateSeatDistribute(_playingSeat);
        _distributor.StartDistribute(cardCount,null,0,true);
    }

    /// <summary>
    /// Plays the chip animation only for a positive tip. The local money label updates whether or
    /// not a tip was given.
    /// </summary>
    public void OnTipDealer(int userId, long money, long tipMoney, string dealerConversation)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat!=null&&tipMoney>0)
        {
            XitoPlayerBet.Show(tipMoney,seat.transform,_dealer.transform);
            seat.UpdateMoney(false);
        }

        if (_seatMgr.UserSeat.SeatUserId==userId)
        {
            
            _viewMgr._uiViewMgr.OnUpdateMyMoney(money);
        }
        if (_dealerChat!=null)
        {
            _dealerChat.gameObject.SetActive(true);
            _dealerChat.OnChat(string.Empty,dealerConversation,2.5f);
        }
    }

    /// <summary>
    /// Order matters here. The previous holder's timer stops before the new one starts. Local
    /// buttons are cleared only if the local player held the last turn, then rebuilt only if the
    /// local player holds this one. If the local player gets two turns in a row, both branches run,
    /// and UpdateButton resets again anyway.
    /// </summary>
    public void OnTurn(int userPlayedId, int userGotTurnId, int gameTimeRemained, int gameDuration,
        List<XitoGameAction> actions)
    {
        var previousSeat = _seatMgr.GetSeat(_lastUserGotTurn);
        if (previousSeat!=null)
        {
            previousSeat.StopTimer();
        }
        var seat = _seatMgr.GetSeat(userGotTurnId);
        if (seat!=null)
        {
            seat.RunTimer(gameTimeRemained,gameDuration,0);
        }

        if (_lastUserGotTurn==_seatMgr.UserSeat.SeatUserId)
        {
            ResetButtonState();
        }
        if (userGotTurnId==_seatMgr.UserSeat.SeatUserId)
        {
            UpdateButton(actions);
        }

        // Stored last, so the next OnTurn call can find this turn's holder.
        _lastUserGotTurn = userGotTurnId;
    }

    public void OnHandValidate(int userId, XitoHandType type, List<int> resultCards)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat!=null)
        {
            var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
            handMgr.ValidateHand(type);
        }
    }

    /// <summary>
    /// Matches OnActionAllIn except for the sound it plays.
    /// </summary>
    public void OnAction(int userId, string description, long totalMoney, long playedMoney)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat!=null)
        {
            SoundManager.PlayOneShot("Sounds/XiTo/To");
            var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
            handMgr.UpdateActionDescription(description,true);
            // Arguments are passed as (userId, playedMoney, totalMoney), matching the (money,
            // totalMoney) order of OnUpdateTableMoneyFlow.
            OnUpdateTableMoneyFlow(userId,playedMoney,totalMoney);
        }
    }

    public void OnActionAllIn(int userId, string description, long totalMoney, long playedMoney)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat!=null)
        {
            SoundManager.PlayOneShot("Sounds/XiTo/ToTatCa");
            var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
            handMgr.UpdateActionDescription(description,true);
            OnUpdateTableMoneyFlow(userId,playedMoney,totalMoney);
        }
    }

    public void OnResetCallMoney(long totalMoney, long playedMoney)
    {
        _potMgr.UpdatePot(totalMoney,playedMoney);
    }

    /// <summary>
    /// Folds the hand and marks it Fold. The seat then leaves _playingSeat, and the distributor is
    /// refreshed so later deals skip it.
    /// </summary>
    public void OnFold(int userId, string description, long totalMoney, long playedMoney)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
            handMgr.FoldCard();
            handMgr.ValidateHand(XitoHandType.Fold);
            handMgr.UpdateActionDescription(description,true);
            _potMgr.UpdatePot(totalMoney,playedMoney);
            _playingSeat.Remove(seat);
            _distributor.UpdateSeatDistribute(_playingSeat);
            SoundManager.PlayOneShot("Sounds/XiTo/UpBai");
        }
    }

    /// <summary>
    /// Stops the seat's timer here, because the next OnTurn stops only the timer of the stored
    /// _lastUserGotTurn.
    /// </summary>
    public void OnSkipTurn(int userId, string description, long totalMoney, long playedMoney)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
            handMgr.UpdateActionDescription(description,true);
            seat.StopTimer();
            OnUpdateTableMoneyFlow(userId,playedMoney,totalMoney);
        }
    }

    public void OnShowUpdateMoney(int userId, long totalMoney, long money)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.UpdateUserMoney(totalMoney,money);
            if (userId==_seatMgr.UserSeat.SeatUserId)
            {
                _viewMgr._uiViewMgr.OnUpdateMyMoney(totalMoney);
            }
        }
    }

    /// <summary>
    /// Each seat's rank appears after 4.5 s, but CleanUp starts at once. Its immediate part hides
    /// the pot and buttons right away, and its seat cleanup runs after 7.5 s, when ranks are
    /// already shown.
    /// </summary>
    public void OnShowResult(List<XitoResultInfo> results)
    {
        foreach (var result in results)
        {
            var seat = _seatMgr.GetSeat(result.UserId);
            if (seat!=null)
            {
                var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
                handMgr.ShowResult(result);
                StartCoroutine(ShowRankResult(result.UserId,result.Rank,result.TotalMoney,result.Money));
            }
        }
        StartCoroutine(CleanUp());
    }

    /// <summary>
    /// Timers are set from _seatMgr.PlayingSeat before _playingSeat is rebuilt. Only the seat of
    /// userGotTurnId runs its timer.
    /// </summary>
    public void OnUpdateGameData(int remainDuration, int gameDuration, int userGotTurnId,
        List<XitoUserInRoomInfo> userInfos)
    {
        // stop tinh gio tren user truoc do
        foreach (var seat in _seatMgr.PlayingSeat)
        {
            if (seat.SeatUserId==userGotTurnId)
            {
                seat.RunTimer(remainDuration,gameDuration,0f);
            }
            else
            {
                seat.StopTimer();
            }
        }
        // Rebuilt from the snapshot. Folded users are included too; their hands are only shown as
        // folded.
        _playingSeat.Clear();
        foreach (var userInfo in userInfos)
        {
            var seat = _seatMgr.GetSeat(userInfo.UserId);
            if (seat!=null)
            {
                var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
                if (handMgr!=null)
                {
                    handMgr.gameObject.SetActive(true);
                    handMgr.UpdateCards(userInfo.ListCards, true);
                    var destination = seat._distributionDestination.GetComponent<TLMNDistributionDestination>();
                    if (destination!=null)
                    {
                        destination.UpdateGetIndex(userInfo.ListCards.Count);
                    }

                    if (userInfo.Action == XitoGameAction.Fold)
                    {
                        handMgr.FoldCard();
                    }
                }
                seat.StartGame();
                _playingSeat.Add(seat);
            }
        }

        _lastUserGotTurn = userGotTurnId;
        _distributor.UpdateSeatDistribute(_playingSeat);
        // Closes the loading indicator opened while the snapshot was awaited, on both reconnect
        // and mid-game join.
        LoadingIndicator.Dismiss();
    }

    /// <summary>
    /// Restores the local buttons and hand-type label, which a full snapshot does not rebuild
    /// through OnTurn.
    /// </summary>
    public void OnReconnected(List<XitoGameAction> actions,XitoHandType type)
    {
        UpdateButton(actions);
        _seatMgr.UserSeat._handMgr.GetComponent<XitoHandMgr>().ValidateHand(type);
    }

    /// <summary>
    /// Updates only money and cards for seats already present. No timers start and _playingSeat is
    /// not changed.
    /// </summary>
    public void OnJoinRoomUpdate(List<XitoUserInRoomInfo> userInfos)
    {
        foreach (var userInfo in userInfos)
        {
            var seat = _seatMgr.GetSeat(userInfo.UserId);
            if (seat!=null)
            {
                seat.UpdateUserMoney(userInfo.TotalMoney,userInfo.BetMoney);
                var handMgr = seat._handMgr.GetComponent<XitoHandMgr>();
                if (handMgr!=null)
                {
                    handMgr.gameObject.SetActive(true);
                    handMgr.UpdateCards(userInfo.ListCards, true);
                }
            }
        }
    }

    public override void OnRecconect(InGameDataModel data)
    {
        Debug.Log($"===========> OnRecconect");
        
        // Snapshots of another game type are ignored.
        if (!(data is XitoInGameDataModel model)) return;
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        _tipButton.interactable = true;
        // The local seat is hidden, as in OnStartGame, before the table is rebuilt.
        _seatMgr.HideUserSeat();
        OnUpdateGameData(model.CurrentDuration,model.GameDuration,model.UserGotTurnId,model.Users);
        if (_potMgr!=null)
        {
            _potMgr.gameObject.SetActive(true);
            _potMgr.UpdatePot(model.PotTotalMoney,model.PotLastRaiseMoney);
        }
        // Runs after OnUpdateGameData, so buttons and hand type are set on the rebuilt seats.
        OnReconnected(model.Actions,model.HandType);
    }

    public override void OnUpdateGamePlaying(InGameDataModel data)
    {
        if (!(data is XitoInGameDataModel model)) return;

        OnUpdateGameData(model.CurrentDuration,model.GameDuration,model.UserGotTurnId,model.Users);
        if (_potMgr!=null)
        {
            _potMgr.gameObject.SetActive(true);
            _potMgr.UpdatePot(model.PotTotalMoney,model.PotLastRaiseMoney);
        }

        // A mid-game join that is not a reconnect only watches: the waiting text shows and the
        // buttons stay hidden.
        if (!model.IsReconnect)
        {
            ActiveTextWaiting();
            _viewMgr._uiViewMgr.EnableBuzzButton(false);
            _viewMgr._uiViewMgr.ShowAllBtn(false);
        }
    }

    /// <summary>
    /// The 4.5 s wait lets the result hand stay visible before it is cleared. The seat is looked up
    /// again after the wait, in case it changed meanwhile.
    /// </summary>
    private IEnumerator ShowRankResult(int userId, RankType rank, long totalMoney, long rewardMoney)
    {
        yield return new WaitForSeconds(4.5f);
        var seat = _seatMgr.GetSeat(userId);
        if (seat!=null)
        {
            seat._handMgr.CleanUp();
            seat.SetHidden(false);
            seat.UpdateRankWin(rank);
            seat.UpdateUserMoney(totalMoney,rewardMoney);
            if (userId==_seatMgr.UserSeat.SeatUserId)
            {
                _viewMgr._uiViewMgr.OnUpdateMyMoney(totalMoney);
            }
        }
    }

    /// <summary>
    /// Runs in two stages. The first stage runs right away: it disables tipping, stops every timer,
    /// hides the pot, raise layer and buttons, shows the end text and resets the turn holder. After
    /// 7.5 s the second stage refreshes the room, clears the seats and _playingSeat, and ends the
    /// game phase through EndOneGamePhase.
    /// </summary>
    IEnumerator CleanUp()
    {
        DisableTextWaiting();
        //disable button
        _tipButton.interactable = false;
        //stop all timer
        foreach (var seat in _seatMgr.PlayingSeat)
        {
            seat.StopTimer();
        }
        _potMgr.gameObject.SetActive(false);
        _raiseLayer.gameObject.SetActive(false);
        ResetButtonState();
        ShowEndGameText();
        _lastUserGotTurn = -1;
        yield return new WaitForSeconds(7.5f);
        _endGameText.SetActive(false);
        _viewMgr.UpdateRoomInfo();
        _seatMgr.CleanUp();
        _playingSeat.Clear();
        EndOneGamePhase();
    }

    private void ShowEndGameText()
    {
        _endGameText.gameObject.SetActive(true);
        // ChangeStartValue makes the tween begin at zero scale, so the text pops from nothing to
        // full size over 0.7 s.
        _endGameText.transform.DOScale(Vector3.one,  0.7f).SetEase(Ease.OutElastic).ChangeStartValue(Vector3.zero);
    }

    /// <summary>
    /// Starts from a full reset, so a null list or an empty one leaves every button hidden. AllIn
    /// and Bet only set flags, and NewRound shows the skip button. Actions not listed are ignored.
    /// </summary>
    private void UpdateButton(List<XitoGameAction> actions)
    {
        ResetButtonState();
        if (actions==null) return;
        foreach (var action in actions)
        {
            switch (action)
            {
                case XitoGameAction.AllIn:
                    _isAllowAllin = true;
                    break;
                case XitoGameAction.Call:
                    _btnCall.gameObject.SetActive(true);
                    _btnCall.interactable = true;
                    break;
                case XitoGameAction.Raise:
                    _btnRaise.gameObject.SetActive(true);
                    _btnRaise.interactable = true;
                    break;
                case XitoGameAction.NewRound:
                    _btnSkipTurn.gameObject.SetActive(true);
                    _btnSkipTurn.interactable = true;
                    break;
                case XitoGameAction.Fold:
                    _btnFold.gameObject.SetActive(true);
                    _btnFold.interactable = true;
                    break;
                case XitoGameAction.Bet:
                    _isAllowRaise = true;
                    break;
            }
        }
    }

    private void ResetButtonState()
    {
        _btnCall.gameObject.SetActive(false);
        _btnFold.gameObject.SetActive(false);
        _btnSkipTurn.gameObject.SetActive(false);
        _btnRaise.gameObject.SetActive(false);
        _isAllowRaise = false;
        _isAllowAllin = false;
    }
    
    /// <summary>
    /// Changes only clickability, not visibility. UpdateButton sets the offered buttons clickable
    /// again on the next local turn.
    /// </summary>
    private void EnableButton(bool isEnable = true)
    {
        _btnCall.interactable = isEnable;
        _btnFold.interactable = isEnable;
        _btnSkipTurn.interactable = isEnable;
        _btnRaise.interactable = isEnable;
    }

    /// <summary>
    /// The chip animation needs a found seat and a positive amount, but the pot updates in every
    /// case.
    /// </summary>
    public void OnUpdateTableMoneyFlow(int userId,long money, long totalMoney)
    {
        var seat = _seatMgr.GetSeat(userId);
        if (seat!=null&&money>0)
        {
            XitoPlayerBet.Show(money,seat.transform,_dealer.transform);
        }
        _potMgr.UpdatePot(totalMoney,money);
    }

    /// <summary>
    /// This handler and the three after it disable all buttons before sending, so a second tap
    /// cannot send a second request before the server answers.
    /// </summary>
    public void OnFold()
    {
        EnableButton(false);
        NetworkService.GameService.XitoService.Fold();
    }

    public void OnCall()
    {
        EnableButton(false);
        NetworkService.GameService.XitoService.Call();
    }

    public void OnSkipTurn()
    {
        EnableButton(false);
        NetworkService.GameService.XitoService.Skipturn();
    }

    public void OnAllIn()
    {
        EnableButton(false);
        NetworkService.GameService.XitoService.Allin();
    }

    /// <summary>
    /// Sends nothing itself. The raise layer opens with the Bet and AllIn flags from the last
    /// UpdateButton.
    /// </summary>
    public void OnRaise()
    {
        if (_raiseLayer!=null)
        {
            _raiseLayer.Show(_isAllowRaise,_isAllowAllin);
        }
    }

    public void OnTipDealer()
    {
        NetworkService.GameService.XitoService.TipDealer();
    }

    /// <summary>
    /// Leaving is blocked while another scene covers this one or while back handling is disabled.
    /// </summary>
    public override void OnLeaveGame()
    {
        if (_isSceneOverlapByOthers || _isDisableBackButtonHandle) return;
        base.OnLeaveGame();
    }
}
