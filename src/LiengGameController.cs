/*
 * Drives a Lieng table on the client. ILiengGameUpdate callbacks from the server move timers,
 * hands, pot and action buttons, and the button handlers send call, give-turn and fold or open the
 * raise layer. A round starts in OnStartGame, advances through OnTurn and the action callbacks,
 * and ends in OnShowResult, which starts per-player ShowRankResult coroutines and the CleanUp
 * coroutine. _lastUserGotTurn links consecutive OnTurn calls, and _playingSeat holds seats still
 * in the round for the distributor. Joining or reconnecting into a running round goes through
 * OnUpdateGameData via the InitScene hooks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using CoreFramework.MessageEvent;
using MessageUI.Lieng;

public class LiengGameController : GameSceneBaseController, ILiengGameUpdate, IMessageEventListener
{
    [SerializeField]
    LiengPotManager _liengPotManager;

    [SerializeField]
    LiengRaiseLayer _raiseLayer;

    [SerializeField]
    Image _textEndGame;

    LiengGameButtonController _liengGameBtnController;

    /// <summary>
    /// User id whose turn timer is running, or -1 between rounds; OnTurn uses it to stop the
    /// previous timer and reset the user's buttons.
    /// </summary>
    int _lastUserGotTurn = -1;

    #region UNITY CALLBACK
    void Start()
    {
        StartListenMessage();
        _liengGameBtnController = GetComponent<LiengGameButtonController>();
        // The pot is hidden before InitScene so a restored game can show it again, and the button
        // controller is looked up first because the reconnect path calls OnReconnected, which uses
        // it.
        _liengPotManager.gameObject.SetActive(false);
        InitScene();
    }

    void OnDestroy()
    {
        EndListenMessage();
    }
    #endregion

    #region IMPLEMENT INTERFACE
    /// <summary>
    /// Only a positive amount animates chips from the seat to the pot and updates the pot; a zero
    /// or negative amount leaves the pot display untouched. When the seat is unknown the pot still
    /// updates.
    /// </summary>
    void OnUpdateTableMoneyFlow(int id, long money, long total)
    {
        if (money > 0)
        {
            Seat seat = _seatMgr.GetSeat(id);
            if (seat != null)
            {
                XitoPlayerBet.Show(money, seat.transform, _liengPotManager.gameObject.transform);
            }
            _liengPotManager.UpdatePot(total, money);
        }
    }

    /// <summary>
    /// Started in the same frame as the ShowRankResult coroutines: the end text shows for 7.5 s, so
    /// the rank results appear at 4.5 s and the seats are cleared 3 s later, before
    /// EndOneGamePhase.
    /// </summary>
    IEnumerator CleanUp()
    {
        DisableTextWaiting();
        foreach (Seat seat in _seatMgr.PlayingSeat)
        {
            seat.StopTimer();
        }
        _liengPotManager.gameObject.SetActive(false);
        _raiseLayer.gameObject.SetActive(false);
        _liengGameBtnController.ResetButton();
        _lastUserGotTurn = -1;
        _textEndGame.gameObject.SetActive(true);
        yield return new WaitForSeconds(7.5f);
        _textEndGame.gameObject.SetActive(false);
        _viewMgr.UpdateRoomInfo();
        _seatMgr.CleanUp();
        _playingSeat.Clear();

        EndOneGamePhase();
    }

    /// <summary>
    /// Clears and unhides the hand, then shows rank and money on the seat; the user's own total
    /// also goes to the money panel.
    /// </summary>
    IEnumerator ShowRankResult(int id, RankType rank, long total, long reward)
    {
        yield return new WaitForSeconds(4.5f);
        Seat seat = _seatMgr.GetSeat(id);
        if (seat != null)
        {
            seat._handMgr.CleanUp();
            seat.SetHidden(false);
            seat.UpdateRankWin(rank);
            seat.UpdateUserMoney(total, reward);
            if (id == _seatMgr.UserSeat.SeatUserId)
            {
                _viewMgr._uiViewMgr.OnUpdateMyMoney(total);
            }
        }
    }

    #endregion

    #region ILiengGameUpdate implementation

    /// <summary>
    /// Buttons are disabled before the request; they get new actions only when a later OnTurn hands
    /// the user the turn or a reconnect restores them.
    /// </summary>
    public void OnCallButtonClick()
    {
        _liengGameBtnController.EnableButton(false);
        NetworkService.GameService.LiengService.Call();
    }

    public void OnGiveTurnButtonClick()
    {
        _liengGameBtnController.EnableButton(false);
        NetworkService.GameService.LiengService.GiveTurn();
    }

    public void OnFoldButtonClick()
    {
        _liengGameBtnController.EnableButton(false);
        NetworkService.GameService.LiengService.Fold();
    }

    public void OnRaiseButtonClick()
    {
        if (_raiseLayer != null)
        {
            _raiseLayer.Show();
        }
    }

    /// <summary>
    /// The deal count comes from the last playing entry's hand size; for example three playing
    /// users holding 3 cards each give 3. Seats not playing are set inactive and left out of
    /// _playingSeat.
    /// </summary>
    public void OnStartGame(List<LiengUserHandInfo> userDatas, int duration)
    {
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        _liengPotManager.gameObject.SetActive(true);
        int numCardToDistributed = 0;
        bool isIPlaying = false;
        _playingSeat.Clear();
        foreach (LiengUserHandInfo data in userDatas)
        {
            Seat seat = _seatMgr.GetSeat(data.UserId);
            if (seat != null)
            {
                seat.IsPlaying = data.IsPlaying;
                if (data.IsPlaying)
                {
                    seat.StartGame();
                    seat.IsActive = true;
                    seat._handMgr.gameObject.SetActive(true);
                    seat._handMgr.AddCards(data.CardIds, false);
                    numCardToDistributed = data.CardIds.Count;
                    if (seat.SeatUserId == _seatMgr.UserSeat.SeatUserId)
                    {
                        seat.SetHidden(true);
                        isIPlaying = true;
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
        _distributor.StartDistribute(numCardToDistributed);

        //PLAY SOUND CHAI BAI
        SoundManager.PlayOneShot("Sounds/XiTo/ChiaBai");
		// The profile is put into game mode only when the user's own seat was dealt cards.
		if (isIPlaying) {
			ProfileController.Default.StartGame ();
		}
    }

    /// <summary>
    /// Stops the previous turn holder's timer and starts the new one's; for example if the user (id
    /// 5) just acted and id 8 gets the turn, the user's buttons reset and seat 8's timer runs.
    /// </summary>
    public void OnTurn(int userPlayedId, int userGotTurnId, int gameTimeRemained, int gameDuration, List<LiengGameAction> actions)
    {
        Seat seat = _seatMgr.GetSeat(_lastUserGotTurn);
        if (seat != null)
        {
            seat.StopTimer();
        }
        Seat currentSeat = _seatMgr.GetSeat(userGotTurnId);
        if (currentSeat != null)
        {
            currentSeat.RunTimer(gameTimeRemained, gameDuration, 0f);
        }
        if (_lastUserGotTurn == _seatMgr.UserSeat.SeatUserId)
        {
            _liengGameBtnController.ResetButton();
        }
        // Reset runs before this update, so when the user gets the turn twice in a row the buttons
        // end with the new actions.
        if (userGotTurnId == _seatMgr.UserSeat.SeatUserId)
        {
            _liengGameBtnController.UpdateButton(actions);
        }
        _lastUserGotTurn = userGotTurnId;
    }

    /// <summary>
    /// Folds the hand, marks it with the fold type and updates the pot. The seat then leaves
    /// _playingSeat so later distributor updates skip it.
    /// </summary>
    public void OnFold(int userId, string description, long totalMoney, long playedMoney)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            LiengHandMgr handMgr = seat._handMgr.GetComponent<LiengHandMgr>();
            handMgr.FoldCard();
            handMgr.ValidateHand(EnumLiengTypeEx.TYPE_FOLD);
            handMgr.UpdateActionDescription(description, true);
            _liengPotManager.UpdatePot(totalMoney, playedMoney);
            _playingSeat.Remove(seat);
            _distributor.UpdateSeatDistribute(_playingSeat);

            //PLAY SOUND FOLD
            SoundManager.PlayOneShot("Sounds/XiTo/UpBai");
        }
    }

    public void OnUpdatePotInfo(long totalMoney, long lastRaiseMoney)
    {
        _liengPotManager.UpdatePot(totalMoney, lastRaiseMoney);
    }

    /// <summary>
    /// Marks a player's hand with the given hand type and description.
    /// </summary>
    public void OnHandValidate(int userId, EnumLiengTypeEx type, string description)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            LiengHandMgr handMgr = seat._handMgr.GetComponent<LiengHandMgr>();
            handMgr.ValidateHand(type);
            handMgr.UpdateActionDescription(description, true);
        }
    }

    public void OnResetCallMoney(long totalMoney, long playedMoney)
    {
        _liengPotManager.UpdatePot(totalMoney, playedMoney);
    }

    public void OnAction(int userId, string description, long totalMoney, long playedMoney)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            //PLAY SOUND TO
            SoundManager.PlayOneShot("Sounds/XiTo/To");
            seat._handMgr.GetComponent<LiengHandMgr>().UpdateActionDescription(description, true);
            OnUpdateTableMoneyFlow(userId, playedMoney, totalMoney);
        }
    }

    public void OnActionAllIn(int userId, string description, long totalMoney, long playedMoney)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            //PLAY SOUND TO TAT CA
            SoundManager.PlayOneShot("Sounds/XiTo/ToTatCa");
            seat._handMgr.GetComponent<LiengHandMgr>().UpdateActionDescription(description, true);
            OnUpdateTableMoneyFlow(userId, playedMoney, totalMoney);
        }
    }

    /// <summary>
    /// A skip also stops the acting seat's timer right away, without waiting for the next OnTurn.
    /// </summary>
    public void OnSkipTurn(int userId, string description, long totalMoney, long playedMoney)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat._handMgr.GetComponent<LiengHandMgr>().UpdateActionDescription(description, true);
            seat.StopTimer();
            OnUpdateTableMoneyFlow(userId, playedMoney, totalMoney);
        }
    }

    public void OnShowUpdateMoney(int userId, long totalMoney, long money)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.UpdateUserMoney(totalMoney, money);
            if (userId == _seatMgr.UserSeat.SeatUserId)
            {
                _viewMgr._uiViewMgr.OnUpdateMyMoney(totalMoney);
            }
        }
    }

    /// <summary>
    /// Each known seat shows its result at once and schedules ShowRankResult; CleanUp is started
    /// once for the whole table, which fixes the 4.5 s and 7.5 s offsets between them.
    /// </summary>
    public void OnShowResult(List<LiengResultInfo> results)
    {
        foreach (LiengResultInfo result in results)
        {
            Seat seat = _seatMgr.GetSeat(result.UserId);
            if (seat != null)
            {
                seat._handMgr.GetComponent<LiengHandMgr>().ShowResult(result);
                StartCoroutine(ShowRankResult(result.UserId, result.Rank, result.TotalMoney, result.Money));
            }
        }
        StartCoroutine(CleanUp());
    }

    /// <summary>
    /// Applies a server snapshot. Timers on the seat manager's playing seats follow userGotTurnId,
    /// and hands are redrawn from the listed cards with folded hands shown folded.
    /// </summary>
    public void OnUpdateGameData(int remainDuration, int gameDuration, int userGotTurnId, List<LiengUserInRoomInfo> userInfos)
    {
        foreach (Seat seat in _seatMgr.PlayingSeat)
        {
            if (seat.SeatUserId == userGotTurnId)
            {
                seat.RunTimer(remainDuration, gameDuration, 0);
            }
            else
            {
                seat.StopTimer();
            }
        }
		// Every listed seat is added, folded ones included, unlike OnStartGame, which adds only
		// playing seats.
		_playingSeat.Clear();
        foreach (LiengUserInRoomInfo data in userInfos)
        {
            Seat seat = _seatMgr.GetSeat(data.UserId);
            if (seat != null)
            {
                LiengHandMgr handMgr = seat._handMgr.GetComponent<LiengHandMgr>();
                if (handMgr != null)
                {
                    handMgr.gameObject.SetActive(true);
                    handMgr.UpdateCards(data.ListCards, true);
                    if (data.Action == LiengGameAction.Fold)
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
        LoadingIndicator.Dismiss();
    }

    /// <summary>
    /// Restores the user's available actions and their hand type after a reconnect.
    /// </summary>
    public void OnReconnected(List<LiengGameAction> actions, EnumLiengTypeEx type)
    {
        _liengGameBtnController.UpdateButton(actions);
        _seatMgr.UserSeat._handMgr.GetComponent<LiengHandMgr>().ValidateHand(type);
    }

    /// <summary>
    /// Shows cards for users already in the room, without touching timers, pot or _playingSeat.
    /// </summary>
    public void OnJoinRoomUpdate(List<LiengUserInRoomInfo> userInfos)
    {
        foreach (LiengUserInRoomInfo data in userInfos)
        {
            Seat seat = _seatMgr.GetSeat(data.UserId);
            if (seat != null)
            {
                LiengHandMgr handMgr = seat._handMgr.GetComponent<LiengHandMgr>();
                if (handMgr != null)
                {
                    handMgr.gameObject.SetActive(true);
                    handMgr.UpdateCards(data.ListCards, true);
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Hides the user's seat, applies the snapshot, then restores the pot and the user's buttons
    /// and hand type. InitScene may follow this with OnUpdateGamePlaying, which applies the same
    /// snapshot and pot again.
    /// </summary>
    public override void OnRecconect(InGameDataModel data)
    {
        LiengInGameDataModel gameData = data as LiengInGameDataModel;
        if (gameData != null)
        {
            _viewMgr._uiViewMgr.ShowAllBtn(false);
            _seatMgr.HideUserSeat();
            OnUpdateGameData(gameData.CurrentDuration, gameData.GameDuration, gameData.UserGotTurnId, gameData.Users);
            if (_liengPotManager != null)
            {
                _liengPotManager.gameObject.SetActive(true);
                _liengPotManager.UpdatePot(gameData.PotTotalMoney, gameData.PotLastRaiseMoney);
            }
            OnReconnected(gameData.Actions, gameData.HandType);
        }
    }

    public override void OnUpdateGamePlaying(InGameDataModel data)
    {
        LiengInGameDataModel gameData = data as LiengInGameDataModel;
        if (gameData != null)
        {
            OnUpdateGameData(gameData.CurrentDuration, gameData.GameDuration, gameData.UserGotTurnId, gameData.Users);
            if (_liengPotManager != null)
            {
                _liengPotManager.gameObject.SetActive(true);
                _liengPotManager.UpdatePot(gameData.PotTotalMoney, gameData.PotLastRaiseMoney);
            }
            // A user who is not reconnecting entered a running round, so the waiting text is shown
            // and the buzz button disabled.
            if (!gameData.IsReconnect)
            {
                ActiveTextWaiting();
                _viewMgr._uiViewMgr.EnableBuzzButton(false);
                _viewMgr._uiViewMgr.ShowAllBtn(false);
            }
        }
    }

    /// <summary>
    /// Back presses are ignored while the scene is overlapped or back handling is off.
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
