/*
 * Applies server game events to the table: dealing at start, turn timers and buttons, played and
 * skipped cards, per-player results and revealed hands, penalty effects, and end-of-game cleanup.
 * Turn ownership goes through OnGetTurn, which sets button visibility, interactability and
 * _isEndOneRound. Once OnForceFinish sets _isForceFinish, results and hands appear after 1.5
 * seconds, and OnStopGame waits 5 seconds before CleanUp, so the delayed items show before the
 * table is cleared.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class TLMNGameController
{
    #region private functions

    #region coroutine

    /// <summary>
    /// Any positive delay also makes the result stop the seat's timer.
    /// </summary>
    private IEnumerator _ShowPlayerResultWithDelay(int userId, int rank, float delay = 0)
    {
        yield return new WaitForSeconds(delay);
        _ShowPlayerResult(userId, rank, delay > 0);
    }

    private void _ShowPlayerResult(int userId, int rank, bool isStopTimer = false)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.SetHidden(false);
            seat.UpdateRankWin((RankType) rank);
            if (isStopTimer)
            {
                seat.StopTimer();
            }

            // A rank value of 7 plays an extra sound clip.
            if (rank == 7)
            {
                SoundManager.PlayOneShot("Sounds/TLMN/ToiTrang");
            }

            // Only the local user's own seat is marked as no longer playing here.
            if (userId == _seatMgr.UserSeat.SeatUserId)
            {
                seat.IsPlaying = false;
            }
        }
    }

    private IEnumerator _OnShowPlayerCardsWithDelay(int userId, List<int> cards, float delay)
    {
        yield return new WaitForSeconds(delay);
        _OnShowPlayerCards(userId, cards);
    }

    private void _OnShowPlayerCards(int userId, List<int> cards)
    {
        // A reveal cancels any pending first-turn timer adjustment.
        _cheatTurnTimeUserId = -1;
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.SetHidden(false);
            seat._handMgr.gameObject.SetActive(true);
            TLMNHandMgr handler = seat._handMgr.GetComponent<TLMNHandMgr>();
            if (handler != null)
            {
                // The hand is cleared first, so only the revealed cards remain shown.
                handler.CleanUpHandCard();
                handler.ShowResultCard(cards);
            }
        }
    }

    /// <summary>
    /// Runs after the optional delay and then takes about three more seconds. The end-game text
    /// shows for 1 second, followed by another second before the buttons, room info, seats and
    /// placed cards are reset. A final second passes before EndOneGamePhase. Timers and hands of
    /// playing seats are ended before _seatMgr.CleanUp runs.
    /// </summary>
    private IEnumerator CleanUp(float delay = 0)
    {
        if (delay > 0)
        {
            yield return new WaitForSeconds(delay);
        }

        DisableTextWaiting();
        Seat userSeat = _seatMgr.UserSeat;
        TLMNHandMgr handMgr = userSeat._handMgr as TLMNHandMgr;

        if (handMgr != null)
        {
            handMgr.CleanUpHandCard();
        }

        userSeat.SetHidden(false);
        foreach (Seat seat in _seatMgr.PlayingSeat)
        {
            seat.StopTimer();
            seat._handMgr.GetComponent<TLMNHandMgr>().EndGame();
        }

        _punishText.gameObject.SetActive(false);
        ShowEndGameText();
        yield return new WaitForSeconds(1);
        _endGameText.SetActive(false);
        yield return new WaitForSeconds(1);
        OnGetTurn(false);
        _viewMgr.UpdateRoomInfo();
        _seatMgr.CleanUp();
        _cardPlacedPanel.CleanUp();
        _isEndOneRound = false;
        yield return new WaitForSeconds(1);
        EndOneGamePhase();
    }


    /// <summary>
    /// When isTurn is true, both turn buttons are shown and enabled and hand touch is turned on.
    /// When false, the buttons are hidden but touch is left unchanged. The stored isEndOneRound
    /// lets the play-error handler keep skip disabled.
    /// </summary>
    private void OnGetTurn(bool isTurn, bool isEndOneRound = false)
    {
        EnableButton(isTurn);
        _btnPlayCard.gameObject.SetActive(isTurn);
        _btnSkipTurn.gameObject.SetActive(isTurn);

        if (isEndOneRound)
        {
            _btnSkipTurn.interactable = false;
        }

        if (isTurn)
        {
            _seatMgr.UserSeat._handMgr.GetComponent<TLMNHandMgr>().EnableTouch(true);
        }

        _isEndOneRound = isEndOneRound;
    }

    #endregion

    #endregion

    #region public

    public void OnShowNumPlayerCards(int userId, string desc, int numCard)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            // The second argument is true when numCard is zero or more.
            seat._handMgr.GetComponent<TLMNHandMgr>().ShowInfo(desc, numCard >= 0);
        }
    }


    public void OnUpdateGameData(int userGotTurnId, int remainDuration, int gameDuration, int lastUserPlayedCardId,
        List<int> lastPlayedCardIds)
    {
        // Stored for the timers started later by OnPlayerTurn.
        _gameDuration = gameDuration;
        foreach (Seat seat in _seatMgr.PlayingSeat)
        {
            seat.StopTimer();
            // Hands of seats that are not playing are hidden.
            seat._handMgr.gameObject.SetActive(seat.IsPlaying);
        }

        // True when the turn comes back to the last player; for example, last player 5 and turn
        // player 5 gives true, which disables skip.
        bool isEndOneRound = lastUserPlayedCardId == userGotTurnId;
        Seat gotTurnSeat = _seatMgr.GetSeat(userGotTurnId);
        if (gotTurnSeat != null)
        {
            // Passing both remaining and full duration lets a resumed timer start partway through.
            gotTurnSeat.RunTimer((int) remainDuration, gameDuration);
            OnGetTurn(userGotTurnId == _seatMgr.UserSeat.SeatUserId, isEndOneRound);
        }

        Seat playedSeat = _seatMgr.GetSeat(lastUserPlayedCardId);
        if (playedSeat != null)
        {
            playedSeat._handMgr.PlayCard(lastPlayedCardIds);
        }

        LoadingIndicator.Dismiss();
    }

    public void OnStartGame(int userGotTurnId, int gameDuration, List<int> userCardIds)
    {
        // Remembers the opening player so OnPlayerTurn can shorten that first timer.
        _cheatTurnTimeUserId = userGotTurnId;
        _isForceFinish = false;
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        _gameDuration = gameDuration;
        Seat seat = _seatMgr.UserSeat;
        seat._handMgr.gameObject.SetActive(true);
        seat._handMgr.AddCards(userCardIds);
        seat.SetHidden(true);

        // The seat list is copied for the distributor. The callback starts each non-empty seat
        // once dealing finishes.
        _playingSeat.Clear();
        _playingSeat.AddRange(_seatMgr.PlayingSeat);
        _distributor.UpdateSeatDistribute(_playingSeat);

        _distributor.StartDistribute(userCardIds.Count, delegate()
        {
            foreach (Seat userSeat in _playingSeat)
            {
                if (!userSeat.IsEmpty)
                {
                    userSeat.StartGame();
                    userSeat._handMgr.gameObject.SetActive(true);
                }
            }
        });
        SoundManager.PlayOneShot("Sounds/General_ChiaBai");
        // The opening turn counts as an end of round, so the first player cannot skip.
        OnPlayerTurn(userGotTurnId, true);
        ProfileController.Default.StartGame();
    }

    public void OnPlayerPlayCards(int userId, List<int> cardIds)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.StopTimer();
            seat._handMgr.PlayCard(cardIds);
        }
    }

    public void OnPlayerTurn(int userId, bool isEndOneRound = false)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            const float delta = 1.2f;
            // If the pending first-turn user is the local user, the timer loses 1.2 seconds. For
            // example, _gameDuration 20 gives RunTimer(18.8, 18.8, 1.2); otherwise it is
            // RunTimer(20, 20, 0).
            float remainTime = ProfileController.Default.IsUser(_cheatTurnTimeUserId) ? delta : 0;
            float duration = _gameDuration - remainTime;
            // Cleared so that only the first turn is adjusted.
            _cheatTurnTimeUserId = -1;

            seat.RunTimer(duration, duration, remainTime);
        }

        Seat userSeat = _seatMgr.UserSeat;
        OnGetTurn(userSeat.SeatUserId == userId, isEndOneRound);
    }

    public void OnPlayerSkipTurn(int userId, bool isEndOneRound)
    {
        // At the end of a round, every timer stops, every hand resets, and the placed cards and
        // penalty text are cleared. Otherwise only the skipping seat gives up its turn.
        if (isEndOneRound)
        {
            foreach (Seat seat in _seatMgr.PlayingSeat)
            {
                seat.StopTimer();
                seat._handMgr.GetComponent<TLMNHandMgr>().ResetTurn();
            }

            _cardPlacedPanel.CleanUp();
            _punishText.gameObject.SetActive(false);
        }
        else
        {
            Seat seat = _seatMgr.GetSeat(userId);
            if (seat != null)
            {
                seat.StopTimer();
                seat._handMgr.GetComponent<TLMNHandMgr>().GiveTurn();
            }
        }
    }

    public void OnShowPlayerResult(int userId, int rank)
    {
        if (_isForceFinish)
        {
            StartCoroutine(_ShowPlayerResultWithDelay(userId, rank, 1.5f));
        }
        else
        {
            _ShowPlayerResult(userId, rank);
        }
    }

    public void OnShowPlayerCards(int userId, List<int> cards)
    {
        if (_isForceFinish)
        {
            StartCoroutine(_OnShowPlayerCardsWithDelay(userId, cards, 1.5f));
        }
        else
        {
            _OnShowPlayerCards(userId, cards);
        }
    }

    public void OnShowPunish(int type)
    {
        SoundManager.PlayOneShot("Sounds/TLMN/ChatHeo_TuQuy_3DoiThong_4DoiThong");

        _punishText.gameObject.SetActive(true);
        // The sprite comes from the factory by penalty type and is resized to its native size.
        _punishText.sprite = TLMNGameFactory.GetPunishByType((TLMNPunishType) type);
        _punishText.SetNativeSize();
        // Pops the penalty image from 1.5 to 1 scale in 0.1 seconds while fading it from 0.4 to
        // full alpha.
        _punishText.transform.DOScale(Vector3.one, 0.1f).ChangeStartValue(Vector3.one * 1.5f);
        _punishText.DOFade(1, 0.085f).ChangeStartValue(0.4f);
        TLMNSpecialEffect.Show(_punishText.transform.parent);
        // Moved to last sibling so it draws over the effect added to the same parent.
        _punishText.transform.SetAsLastSibling();
        Camera.main.DOShakePosition(0.5f, 3f, 10, 90);
    }

    /// <summary>
    /// After a force finish, CleanUp waits 5 seconds so the delayed results and hands stay visible.
    /// The seats are cleaned up by CleanUp after that wait.
    /// </summary>
    public void OnStopGame()
    {
        if (_isForceFinish)
        {
            StartCoroutine(CleanUp(5f));
        }
        else
        {
            StartCoroutine(CleanUp());
        }

        // These flags reset at once, while the started CleanUp coroutine continues on its own
        // schedule.
        _cheatTurnTimeUserId = -1;
        _isForceFinish = false;
    }

    public void OnUpdateHandCards(List<int> cardIds)
    {
        Seat userSeat = _seatMgr.UserSeat;
        userSeat._handMgr.UpdateCards(cardIds, true);
        userSeat._handMgr.gameObject.SetActive(true);
    }

    public void OnForceFinish()
    {
        _isForceFinish = true;
    }

    #endregion
}
