/*
 * Runs one round of a card game for the local player. It deals the player's three rows of cards,
 * tracks each player's finish state, shows results and resets the table for the next round. Server
 * callbacks from IMaubinhGameUpdate pass hand data to each seat's hand manager: the user's own
 * seat uses a MaubinhHandMgr and other seats a MaubinhSubHandMgr. The first rank event starts the
 * OnEnd coroutine, which waits four seconds, requests a money check, clears the seats and calls
 * EndOneGamePhase. StartListenMessage in Start is paired with EndListenMessage in OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MessageUI.Maubinh;
using DG.Tweening;
using UnityEngine.UI;

public class MaubinhGameController : GameSceneBaseController, IMaubinhGameUpdate
{
    /// <summary>
    /// OnStartGame and OnRecconect show this button, and OnShowGameResult and OnEnd hide it.
    /// OnFinish disables it until the server answers through OnUserFinishTurn.
    /// </summary>
    public Button _btnFinishMove;
    public GameObject _endGameText;
    /// <summary>
    /// Set to true as soon as OnEnd starts and cleared after its wait, so only one end sequence
    /// runs per round.
    /// </summary>
    private bool _isEnding = false;

    void Start()
    {
        StartListenMessage();
        Messenger.AddListener("EVShowEndGame", () => ShowEndGameText());
        Messenger.AddListener<int, RankType>("EVShowRank", (userId, type) =>
        {
            Seat seat = _seatMgr.GetSeat(userId);

            // Undoes the SetHidden(true) applied to the user's seat in OnStartGame and
            // OnUpdateGameData once that seat's rank arrives.
            if (_seatMgr.UserSeat.SeatUserId == userId)
            {
                _seatMgr.UserSeat.SetHidden(false);
            }
            if (seat != null)
            {
                seat.UpdateRankWin(type);
            }

            // StartCoroutine runs OnEnd up to its first yield at once, so _isEnding is already
            // true before this handler returns. Any further rank events during the four-second
            // wait therefore start no second coroutine.
            if (!_isEnding)
            {
                StartCoroutine(OnEnd());
            }
        });

        Messenger.AddListener<int, long>("EVUpdateUserMoney", (userId, rewardMoney) =>
        {
            UserInRoomInfor user = RoomController.Default.GetUserWithId(userId);
            Seat seat = _seatMgr.GetSeat(userId);
            if (seat != null)
            {
                // Shows the stored room balance plus the reward and passes the reward as the
                // change. For example, money 1000 and reward -200 displays 800 with a change of
                // -200.
                seat.UpdateUserMoney(user.Money + rewardMoney, rewardMoney);
            }
        });

        InitScene();
    }

    void OnDestroy()
    {
        EndListenMessage();
    }

    #region IMaubinhGameUpdate implement
    public void OnStartGame(MaubinhHandInfo handInfo, int duration)
    {
        _viewMgr._uiViewMgr.ShowAllBtn(false);
        Seat seat = _seatMgr.UserSeat;

        // Rows are joined in bottom, middle, top order into one list for AddCards. The same total
        // is passed to StartDistribute, so rows of 5, 5 and 3 give 13.
        List<int> listHandCards = new List<int>(handInfo.ListCardBot);
        listHandCards.AddRange(handInfo.ListCardMid);
        listHandCards.AddRange(handInfo.ListCardTop);

        seat._handMgr.gameObject.SetActive(true);
        seat._handMgr.AddCards(listHandCards);

        seat.RunTimer(duration, duration);

        seat.SetHidden(true);

        // The snapshot is cleared before refilling so seats from an earlier round are not kept.
        // The deal-complete callback iterates this snapshot rather than the live seat list.
        _playingSeat.Clear();
        _playingSeat.AddRange(_seatMgr.PlayingSeat);
        _distributor.UpdateSeatDistribute(_playingSeat);
        // The callback runs after the deal animation. It starts every non-empty seat, applies the
        // server's hand types and only then enables the finish button.
        _distributor.StartDistribute((handInfo.ListCardBot.Count + handInfo.ListCardMid.Count + handInfo.ListCardTop.Count), () =>
        {
            foreach (var item in _playingSeat)
            {
                if (!item.IsEmpty)
                {
                    item.StartGame();
                    MaubinhSubHandMgr handMgr = item._handMgr as MaubinhSubHandMgr;
                    if (handMgr != null)
                    {
                        handMgr.StartGame();
                    }
                }
            }

            // The dealt rows show the hand types the server sent with them.
            OnUpdateHandType(handInfo);
            _btnFinishMove.gameObject.SetActive(true);
            _btnFinishMove.interactable = true;
            UpdateFinishButtonText("Xếp xong");
        }, 0, false);

        SoundManager.PlayOneShot("Sounds/General_ChiaBai");
        ProfileController.Default.StartGame();
    }

    /// <summary>
    /// Casts the seat's hand manager to MaubinhHandMgr and converts the server's integer codes to
    /// the hand and group enums.
    /// </summary>
    public void OnUpdateHandType(MaubinhHandInfo handInfo)
    {
        Seat seat = _seatMgr.UserSeat;
        (seat._handMgr as MaubinhHandMgr).UpdateHandType(handInfo.IsLung, (MaubinhHandType)handInfo.OverallHandType, (MaubinhGroupType)handInfo.TypeHandBot, (MaubinhGroupType)handInfo.TypeHandMid, (MaubinhGroupType)handInfo.TypeHandTop);
    }

    public void OnUserFinishTurn(int userId, bool isFinish)
    {
        foreach (var item in _seatMgr.PlayingSeat)
        {
            if (userId == item.SeatUserId)
            {
                MaubinhHandMgr handMgr = item._handMgr.GetComponent<MaubinhHandMgr>();
                if (handMgr != null)
                {
                    handMgr.OnFinish(isFinish);
                }
            }
        }

        // Re-enables the button disabled by OnFinish. The label then switches between the two
        // texts according to the new finish state.
        if (ProfileController.Default.IsUser(userId))
        {
            _btnFinishMove.interactable = true;
            UpdateFinishButtonText( isFinish ? "Xếp lại" : "Xếp xong");
        }
    }

    /// <summary>
    /// Hides the finish button and stops every playing seat's timer before revealing each seat's
    /// result.
    /// </summary>
    public void OnShowGameResult(List<MaubinhUserResult> userResults, List<MaubinhJackpotResult> jackpotResults)
    {
        _btnFinishMove.gameObject.SetActive(false);
        foreach (var item in _seatMgr.PlayingSeat)
        {
            item.StopTimer();
            
            foreach (var res in userResults)
            {
                if (item.SeatUserId == res.UserId)
                {
                    MaubinhHandMgr handMgr = item._handMgr.GetComponent<MaubinhHandMgr>();
                    if (handMgr != null)
                    {
                        MaubinhJackpotResult jackpotRes = null;
                        if (jackpotResults != null)
                        {
                            // No break here, so if a user appears more than once, the last
                            // matching jackpot entry is used.
                            foreach (var j in jackpotResults)
                            {
                                if (item.SeatUserId == j.UserId)
                                {
                                    jackpotRes = j;
                                }
                            }
                        }
                        handMgr.gameObject.SetActive(true);
                        // The last argument is true whenever the round has any jackpot entry, even
                        // if this seat has none.
                        handMgr.ShowResult(res, jackpotRes, jackpotResults != null && jackpotResults.Count > 0);
                    }

                    // Stops at the first result for this seat, so duplicate results for one user
                    // are ignored.
                    break;
                }
            }
        }

    }

    /// <summary>
    /// Restores a round in progress. It restarts the user's timer from the remaining time against
    /// the full duration, and seats listed as not playing are set inactive.
    /// </summary>
    public void OnUpdateGameData(int remainDuration, int gameDuration, List<UserInMaubinhRoomCurrentData> datas)
    {
        Seat userSeat = _seatMgr.UserSeat;
        userSeat.StopTimer();
        userSeat.RunTimer(remainDuration, gameDuration);

        foreach (var item in datas)
        {
            Seat seat = _seatMgr.GetSeat(item.UserId);
            if (seat != null)
            {
                if (item.IsPlaying)
                {
                    seat.StartGame();

                    // The user's seat keeps its full hand and only syncs its finish state and
                    // button label. Other seats get a sub-hand that is started and then marked
                    // finished or not.
                    if (seat.SeatUserId == userSeat.SeatUserId)
                    {
                        seat.SetHidden(true);
                        MaubinhHandMgr handMgr = seat._handMgr as MaubinhHandMgr;
                        if (handMgr != null)
                        {
                            handMgr.gameObject.SetActive(true);
                            handMgr.OnFinish(item.IsFinish);
                        }
                        UpdateFinishButtonText(item.IsFinish ? "Xếp lại" : "Xếp xong");
                    }
                    else
                    {
                        MaubinhSubHandMgr handMgr = seat._handMgr as MaubinhSubHandMgr;
                        if (handMgr != null)
                        {
                            handMgr.gameObject.SetActive(true);
                            handMgr.StartGame();
                            handMgr.OnFinish(item.IsFinish);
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

    public void OnCheckMoney(int userId, long money)
    {
        Seat seat = _seatMgr.GetSeat(userId);
        if (seat != null)
        {
            seat.UpdateMoney(false);
        }

        if (ProfileController.Default.IsUser(userId))
        {
            _viewMgr.OnUpdateCurrentUserMoney(money);
        }
    }

    public void OnRefreshHand(MaubinhHandInfo handInfo)
    {
        // If the hand or its bottom row is missing, the method asks the server to resend and
        // returns without touching the seat.
        if (handInfo == null || handInfo.ListCardBot == null)
        {
            NetworkService.IngameService.ResendData();
            return;
        }

        Seat seat = _seatMgr.UserSeat;
        List<int> listHandCards = new List<int>(handInfo.ListCardBot);
        listHandCards.AddRange(handInfo.ListCardMid);
        listHandCards.AddRange(handInfo.ListCardTop);
        seat._handMgr.UpdateCards(listHandCards, true);
        (seat._handMgr as MaubinhHandMgr).UpdateHandType(handInfo.IsLung, (MaubinhHandType)handInfo.OverallHandType, (MaubinhGroupType)handInfo.TypeHandBot, (MaubinhGroupType)handInfo.TypeHandMid, (MaubinhGroupType)handInfo.TypeHandTop);
        seat._handMgr.gameObject.SetActive(true);
    }

    public override void OnRecconect(InGameDataModel data)
    {
        MaubinhInGameDataModel maubinhData = data as MaubinhInGameDataModel;

        if (maubinhData != null)
        {
            // On reconnect the shared buttons are hidden and the finish button shown before the
            // hand is rebuilt from the server data.
            _viewMgr._uiViewMgr.ShowAllBtn(false);
            _btnFinishMove.gameObject.SetActive(true);
            OnRefreshHand(maubinhData.UserHandInfo);
        }
    }

    public override void OnUpdateGamePlaying(InGameDataModel data)
    {
        MaubinhInGameDataModel maubinhData = data as MaubinhInGameDataModel;

        if (maubinhData != null)
        {
            OnUpdateGameData(maubinhData.CurrentDuration, maubinhData.GameDuration, maubinhData.ListDatas);
            // When the data is not a reconnect, the buttons and buzz button are disabled and
            // waiting text is shown after the seats are restored.
            if (!maubinhData.IsReconnect)
            {
                _viewMgr._uiViewMgr.ShowAllBtn(false);
                _viewMgr._uiViewMgr.EnableBuzzButton(false);
                ActiveTextWaiting();
            }
        }
    }

    private void UpdateFinishButtonText(string text)
    {
        // Writes to the first Text component found on the button or its children.
        var buttonText = _btnFinishMove.GetComponentInChildren<Text>();
        buttonText.text = text;
    }
    #endregion

    public void OnFinish()
    {
        Seat seat = _seatMgr.UserSeat;

        MaubinhHandMgr handMgr = seat._handMgr as MaubinhHandMgr;

        // The confirmation appears only when an unfinished hand is marked lung. The supplied
        // callback disables the button and calls SetFinish, and the other choice passes null, so
        // nothing changes. An already finished hand goes straight to SetFinish.
        if (!handMgr._isFinish && handMgr._isLung)
        {
            Dialog.ShowDialogYesNo("THÔNG BÁO", "Bài của bạn là Binh Lủng, bạn có chắc muốn tiếp tục không?",
            null, () =>
            {
                _btnFinishMove.interactable = false;
                handMgr.SetFinish();
            }, "Hủy", "Đồng ý");
        }
        else
        {
            _btnFinishMove.interactable = false;
            handMgr.SetFinish();
        }
    }

    protected void ShowEndGameText()
    {
        _endGameText.gameObject.SetActive(true);
        // Scales the end-game text from zero to full size over 0.7 seconds with an elastic ease.
        _endGameText.transform.DOScale(Vector3.one, 0.7f).SetEase(Ease.OutElastic).ChangeStartValue(Vector3.zero, -1);
    }

    private IEnumerator OnEnd()
    {
        DisableTextWaiting();
        _isEnding = true;
        // The four-second pause leaves results on screen before the money check and seat cleanup.
        yield return new WaitForSeconds(4);
        NetworkService.GameService.MaubinhService.CheckMoney();
        _isEnding = false;
        _btnFinishMove.gameObject.SetActive(false);
        // The button is left hidden but interactable, ready for the next round's OnStartGame.
        _btnFinishMove.interactable = true;
        _endGameText.SetActive(false);
        _viewMgr.UpdateRoomInfo();
        _seatMgr.UserSeat.SetHidden(false);
        _seatMgr.CleanUp();
        EndOneGamePhase();

    }

    public override void OnLeaveGame()
    {
        // Leaving is ignored while another scene overlaps this one or back-button handling is
        // disabled.
        if (_isSceneOverlapByOthers || _isDisableBackButtonHandle) return;

        base.OnLeaveGame();
    }

}
