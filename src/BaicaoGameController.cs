/*
 * Drives the client side of a Baicao table. It reacts to server updates through the
 * IBaicaoGameUpdate callbacks and sends card reveal requests through BaicaoService. Start
 * registers listeners and calls InitScene, which may replay a running round through
 * OnUpdateGamePlaying before the bet button is decided. A round runs OnStartGame, then OnShowCard
 * and OnShowPlayerResult as cards open, then OnShowGameResult, which starts OnEnd to reset the
 * seats two seconds later. The _isRoomPlaying flag links these steps and decides whether the bet
 * button and bet amounts are visible.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CoreFramework.MessageEvent;
using MessageUI.Baicao;

public class BaicaoGameController : GameSceneBaseController, IBaicaoGameUpdate, IMessageEventListener
{
    /// <summary>
    /// Shown only to a seated user who is not the owner while no round runs; Start, the ready
    /// callback and OnEnd apply that rule, and OnStartGame and OnUpdateGameData hide it.
    /// </summary>
    public Button _btnBetMoney;
    public Button _btnShowAll;
    public BaicaoBetLayer _betLayer;

    /// <summary>
    /// True from OnStartGame or OnUpdateGamePlaying until OnEnd begins; while true, bet amounts end
    /// up hidden and the bet button stays off.
    /// </summary>
    bool _isRoomPlaying = false;

	IEnumerator Start ()
	{
        StartListenMessage();
        InitScene();
        // Reveal requests arrive as a message carrying a card index and are forwarded to the
        // server by OnRevealCard; OnDestroy removes this listener again.
        Messenger.AddListener<int>("EVBCRevealCard", OnRevealCard);
        // The bet button is decided only after this frame ends, so the check below sees
        // _isRoomPlaying as InitScene left it, including a true value set through
        // OnUpdateGamePlaying.
        yield return new WaitForEndOfFrame();
        if (!_isRoomPlaying)
        {
            Seat mySeat = _seatMgr.UserSeat;
            if (mySeat != null && !mySeat.IsOwner)
            {
                _btnBetMoney.gameObject.SetActive(true);
            }
            else
            {
                _btnBetMoney.gameObject.SetActive(false);
            }
        }
        else
        {
            _btnBetMoney.gameObject.SetActive(false);
        }
        UpdateSeatBetMoney();
        // Each later ready change hides the bet button for a ready non-owner and shows it again
        // when ready is cleared; the owner never gets it.
        _seatMgr.OnUserReadyCallback += (ready) =>
        {
            Seat mySeat = _seatMgr.UserSeat;
            if (mySeat != null && !mySeat.IsOwner)
            {
                _btnBetMoney.gameObject.SetActive(!ready);
            }
            else
            {
                _btnBetMoney.gameObject.SetActive(false);
            }
        };
    }
    void OnDestroy()
    {
        Messenger.RemoveListener<int>("EVBCRevealCard", OnRevealCard);
        EndListenMessage();
    }
    void OnRevealCard(int index)
    {
        NetworkService.GameService.BaicaoService.RevealCard(index);
    }
    #region IBaicaoGameUpdate implementation

    /// <summary>
    /// Starts a round from the server's hand list. The user's timer runs for the full duration,
    /// _playingSeat is rebuilt from seats marked playing, and only those get cards and take part in
    /// the deal animation, while the rest are set inactive. Bet descriptions are hidden on every
    /// listed seat, and the user's own playing seat is hidden with SetHidden and gets an active
    /// show-all button.
    /// </summary>
    public void OnStartGame(List<UserInBaicaoRoomCurrentData> datas, int duration, int numCardToDistributed)
    {
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        _btnBetMoney.gameObject.SetActive(false);
        Seat mySeat = _seatMgr.UserSeat;
        mySeat.RunTimer(duration, duration, 0);
        _playingSeat.Clear();
        foreach (UserInBaicaoRoomCurrentData data in datas)
        {
            Seat seat = _seatMgr.GetSeat(data.UserId);
            if (seat != null)
            {
                seat.IsPlaying = data.IsPlaying;
                BaicaoHandMgr handMgr = seat._handMgr.GetComponent<BaicaoHandMgr>();
                if (handMgr != null)
                {
                    handMgr.HideBetMoneyDescription();
                }
                if (data.IsPlaying)
                {
                    seat.StartGame();
                    seat._handMgr.gameObject.SetActive(true);
                    seat._handMgr.AddCards(data.CardIds, false);
                    if (seat.SeatUserId == mySeat.SeatUserId)
                    {
                        _btnShowAll.interactable = true;
                        _btnShowAll.gameObject.SetActive(true);
                        seat.SetHidden(true);
                        if (_betLayer != null && _betLayer.gameObject.activeInHierarchy)
                        {
                            _betLayer.Dismiss();
                        }
                    }
                    _playingSeat.Add(seat);
                }
                else
                {
                    seat.IsActive = false;
                }
            }
        }
        _distributor.UpdateSeatDistribute(_playingSeat);
        _distributor.StartDistribute(3);

        //PLAY SOUND CHAI BAI
        SoundManager.PlayOneShot("Sounds/XiTo/ChiaBai");

		// From here on, bet amounts pushed by OnUpdateUsersBetMoney are hidden again right after
		// being shown.
		_isRoomPlaying = true;
		ProfileController.Default.StartGame ();
	}

    public void OnUpdateBetMoney(int userId, long betMoney)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            BaicaoHandMgr handMgr = seat._handMgr.GetComponent<BaicaoHandMgr>();
            if (handMgr != null)
            {
                handMgr.ShowBetMoneyDescription(betMoney);
            }
        }
    }

    /// <summary>
    /// Entries of -1 are not counted as open cards; for example ids 12, -1, 40 give a count of 2,
    /// while 12, 7, 40 give 3.
    /// </summary>
    public void OnShowCard(int userId, List<int> cardIds)
    {
        int cardActiveCount = 0;
        foreach (int cardId in cardIds)
        {
            if (cardId != -1)
            {
                cardActiveCount++;
            }
        }
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            BaicaoHandMgr handMgr = seat._handMgr.GetComponent<BaicaoHandMgr>();
            if (handMgr != null)
            {
                handMgr.RevealCard(cardIds);
            }
            // Only the user's own hand affects the button: with three or more open cards it is
            // hidden and its interactable flag reset, undoing the disable from OnShowAll.
            if (seat.SeatUserId == _seatMgr.UserSeat.SeatUserId && cardActiveCount >= 3)
            {
                _btnShowAll.interactable = true;
                _btnShowAll.gameObject.SetActive(false);
            }
        }
    }

    public void OnShowPlayerResult(int userId, string result)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            BaicaoHandMgr handMgr = seat._handMgr.GetComponent<BaicaoHandMgr>();
            if (handMgr != null)
            {
                handMgr.ShowDescription(result);
            }
        }
    }

    /// <summary>
    /// Shows each player's result text and rank, then starts OnEnd, which resets the table two
    /// seconds later.
    /// </summary>
    public void OnShowGameResult(List<BaicaoUserResult> results)
    {
        foreach (BaicaoUserResult result in results)
        {
            Seat seat = _seatMgr.GetSeat(result.UserId);
            if (seat != null)
            {
                BaicaoHandMgr handMgr = seat._handMgr.GetComponent<BaicaoHandMgr>();
                if (handMgr != null)
                {
                    handMgr.ShowDescription(result.ResultMessage);
                }
                seat.UpdateRankWin(result.Rank);
            }
        }
        StartCoroutine(OnEnd());
    }

    /// <summary>
    /// Applies a server snapshot of a running round. The user's timer resumes at remainDuration out
    /// of gameDuration, each playing seat gets its cards through UpdateCards, and the user's
    /// show-all button stays visible only while one of their cards is still -1. Unlike OnStartGame,
    /// _playingSeat is not touched and no deal animation runs.
    /// </summary>
    public void OnUpdateGameData(int remainDuration, int gameDuration, List<UserInBaicaoRoomCurrentData> users)
    {
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        _btnBetMoney.gameObject.SetActive(false);
        if (_betLayer != null && _betLayer.gameObject.activeInHierarchy)
        {
            _betLayer.Dismiss();
        }
        Seat mySeat = _seatMgr.UserSeat;
        mySeat.RunTimer(remainDuration, gameDuration, 0);
        foreach (UserInBaicaoRoomCurrentData data in users)
        {
            Seat seat = _seatMgr.GetSeat(data.UserId);
            if (seat != null)
            {
                if (data.IsPlaying)
                {
                    seat.StartGame();
                    seat._handMgr.gameObject.SetActive(true);
                    seat._handMgr.UpdateCards(data.CardIds, true);
                    if (seat.SeatUserId == mySeat.SeatUserId)
                    {
                        seat.SetHidden(true);
                        if (data.CardIds.Contains(-1))
                        {
                            _btnShowAll.interactable = true;
                            _btnShowAll.gameObject.SetActive(true);
                        }
                        else
                        {
                            _btnShowAll.gameObject.SetActive(false);
                        }
                    }
                }
                else
                {
                    seat.IsActive = false;
                }
            }
        }

        LoadingIndicator.Dismiss();
    }

    /// <summary>
    /// A positive bet of a non-owner is shown and then hidden again if a round is running, so
    /// during a round every listed bet ends hidden; between rounds only non-owner bets above zero
    /// stay visible.
    /// </summary>
    public void OnUpdateUsersBetMoney(List<UserInBaicaoRoomCurrentData> users)
    {
        int ownerId = RoomController.Default.InRoomInforData.OwnerId;
        foreach (UserInBaicaoRoomCurrentData data in users)
        {
            Seat seat = _seatMgr.GetSeat(data.UserId);
            if (seat != null)
            {
                BaicaoHandMgr handMgr = seat._handMgr.GetComponent<BaicaoHandMgr>();
                if (handMgr != null)
                {
                    if (data.BetMoney > 0 && data.UserId != ownerId)
                    {
                        handMgr.ShowBetMoneyDescription(data.BetMoney);
                        if (_isRoomPlaying)
                        {
                            handMgr.HideBetMoneyDescription();
                        }
                    }
                    else
                    {
                        handMgr.HideBetMoneyDescription();
                    }

                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Left empty: on reconnect the Baicao table is restored only by OnUpdateGamePlaying, which
    /// InitScene calls when the room is playing.
    /// </summary>
    public override void OnRecconect(InGameDataModel data)
    {
    }

    /// <summary>
    /// For a user who is not reconnecting, the waiting text is shown and the buzz button disabled
    /// after the snapshot. _isRoomPlaying is set even when the data is not Baicao data.
    /// </summary>
    public override void OnUpdateGamePlaying(InGameDataModel data)
    {
        BaicaoInGameDataModel gameData = data as BaicaoInGameDataModel;
        if (gameData != null)
        {
            OnUpdateGameData(gameData.CurrentDuration, gameData.GameDuration, gameData.ListDatas);
            if (!gameData.IsReconnect)
            {
                _viewMgr._uiViewMgr.ShowAllBtn(false);
                _viewMgr._uiViewMgr.EnableBuzzButton(false);
                ActiveTextWaiting();
            }
            UpdateSeatBetMoney();
        }
        _isRoomPlaying = true;
    }
	/// <summary>
	/// Clearing _isRoomPlaying first lets the UpdateSeatBetMoney call at the end show bets again;
	/// after timeEndGame (2 s) the seats are reset, the bet button follows the same rule as in
	/// Start, and EndOneGamePhase reports the round end.
	/// </summary>
	IEnumerator OnEnd()
    {
        _isRoomPlaying = false;
        DisableTextWaiting();
        float timeEndGame = 2;
        _btnShowAll.interactable = true;
        _btnShowAll.gameObject.SetActive(false);
        _seatMgr.UserSeat.StopTimer();
        yield return new WaitForSeconds(timeEndGame);
        _viewMgr.UpdateRoomInfo();
        _seatMgr.UserSeat.SetHidden(false);
        _seatMgr.CleanUp();
        Seat mySeat = _seatMgr.UserSeat;
        if (mySeat != null && !mySeat.IsOwner)
        {
            _btnBetMoney.gameObject.SetActive(true);
        }
        else
        {
            _btnBetMoney.gameObject.SetActive(false);
        }
        UpdateSeatBetMoney();
		EndOneGamePhase ();
    }

    /// <summary>
    /// The layer opened here is dismissed by OnStartGame or OnUpdateGameData if it is still active.
    /// </summary>
    public void OnBet()
    {
        if (_betLayer != null)
        {
            _betLayer.Show();
        }
    }

    /// <summary>
    /// Disabling the button before sending -1 as the index keeps it inert until OnShowCard or the
    /// next round sets it interactable again.
    /// </summary>
    public void OnShowAll()
    {
        _btnShowAll.interactable = false;
        NetworkService.GameService.BaicaoService.RevealCard(-1);
    }

    /// <summary>
    /// Reads bets from the stored in-game data rather than a server message: every listed hand is
    /// activated, a non-zero bet of a non-owner is shown, and it is hidden again while
    /// _isRoomPlaying is true. Nothing happens when the stored data is not Baicao data.
    /// </summary>
    private void UpdateSeatBetMoney()
    {
        RoomController roomCtrl = RoomController.Default;
        BaicaoInGameDataModel data = roomCtrl.InGameData as BaicaoInGameDataModel;
        if (data != null)
        {
            int ownerId = roomCtrl.InRoomInforData.OwnerId;
            foreach (UserInBaicaoRoomCurrentData userData in data.ListDatas)
            {
                Seat seat = _seatMgr.GetSeat(userData.UserId);
                if (seat != null)
                {
                    BaicaoHandMgr handMgr = seat._handMgr.GetComponent<BaicaoHandMgr>();
                    if (handMgr != null)
                    {
                        handMgr.gameObject.SetActive(true);
                        if (userData.BetMoney != 0 && userData.UserId != ownerId)
                        {
                            handMgr.ShowBetMoneyDescription(userData.BetMoney);
                            if (_isRoomPlaying)
                            {
                                handMgr.HideBetMoneyDescription();
                            }
                        }
                        else
                        {
                            handMgr.HideBetMoneyDescription();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Back presses are ignored while another scene is loaded over this one or back handling is
    /// off; both flags come from the Messenger listeners registered in InitScene.
    /// </summary>
    public override void OnLeaveGame()
    {
        if (_isSceneOverlapByOthers || _isDisableBackButtonHandle)
        {
            return;
        }
        base.OnLeaveGame();
    }
}
