/*
 * Drives another player's hand panel in Maubinh: a state badge while that player arranges cards,
 * then an animated, step-by-step reveal of their result. StartGame and OnFinish switch the badge
 * sprite. ShowResultAsync advances the inherited _currentShowResultStep counter from 0 to 6: it
 * shows the top, middle and bottom rows one at a time in _midLayer, then all three rows, an
 * optional jackpot coin flight, the overall hand badges, and finally the totals and rank
 * broadcasts. CollectCardData snapshots the flags, step and result, and UpdateCardData sets them
 * back and hands the saved result to ShowResult. CleanUp stops any running sequence before
 * resetting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoreFramework;
using DG.Tweening;
using NetworkService;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
///     MaubinhSubHandMgr
///     manage UI and data of sub regin of the other player
/// </summary>
public class MaubinhSubHandMgr : MaubinhHandMgr
{
    //------------------------------------------------------------------------------
    // INSPECTOR FIELDS
    //------------------------------------------------------------------------------
    public Image _stateImage;

    //------------------------------------------------------------------------------
    // FIELDS
    //------------------------------------------------------------------------------
    private bool _isShowResult;
    /// <summary>
    /// Holds the result being revealed so CollectCardData can save it. It is set when the reveal
    /// starts and cleared to null by CleanUp.
    /// </summary>
    private MaubinhUserResult _userResult;
    /// <summary>
    /// Set to true by StartGame and back to false by CleanUp. When this flag is restored,
    /// UpdateCardData calls StartGame again.
    /// </summary>
    private bool _isPlaying;

    //------------------------------------------------------------------------------
    // PUBLIC METHODS
    //------------------------------------------------------------------------------

    /// <summary>
    ///     Starts game and update "playing" UI
    /// </summary>
    public void StartGame()
    {
        _isPlaying = true;
        _stateImage.gameObject.SetActive(true);
        _stateImage.sprite = CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("maubinh_dangxep");
    }

    /// <summary>
    ///     Called when finsih, if finsh, update finish state image UI
    /// </summary>
    /// <param name="isFinish">if set to <c>true</c> the user is finsih.</param>
    public override void OnFinish(bool isFinish)
    {
        _isFinish = isFinish;
        // Only the sprite changes here, never the badge's visibility, so the badge shows only
        // after StartGame has activated it.
        _stateImage.sprite = isFinish ? CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("maubinh_xepxong") : CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("maubinh_dangxep");
    }

    /// <summary>
    ///     Async show result step by step
    /// </summary>
    /// <returns>The result async.</returns>
    /// <param name="userResult">User result.</param>
    protected override IEnumerator ShowResultAsync(MaubinhUserResult userResult, MaubinhJackpotResult jackpotResult, bool isHasJackpot)
    {
        // A jackpot result is being shown, but the controller's GameID is still -1, so jackpot
        // info is requested from the service first.
        if (isHasJackpot && JackpotController.Instance.GameID == -1)
        {
            NetworkService.SystemSubService.JackpotService.GetJackpotInfo();
        }

        _userResult = userResult;
        _isShowResult = true;

        _stateImage.gameObject.SetActive(false);
        _infoPanel.gameObject.SetActive(true);
        _infoPanel.GetComponent<RectTransform>().anchoredPosition = _resultNormalPos;

        // Lets one frame pass after the info panel is activated and positioned, before the first
        // row is drawn.
        yield return null;

        // Steps 0, 1 and 2 show the top, middle and bottom rows in turn, each held for
        // _resultShowDurationPerStep. A reveal restored at step 3 or later skips this loop
        // entirely.
        while (_currentShowResultStep < 3)
        {
            _jackpotIcon.gameObject.SetActive(false);

            _midLayer.CleanUp();

            List<int> listCards = null;

            MaubinhGroupType groupType = MaubinhGroupType.NotEnoughCard;
            string topInfo = string.Empty;
            string botInfo = string.Empty;
            if (_currentShowResultStep == 0)
            {
                listCards = userResult.HandInfo.ListCardTop;
                groupType = (MaubinhGroupType)userResult.HandInfo.TypeHandTop;
                ShowResultInfo(userResult.NumWinChi_1, userResult.WinMoneyChi_1);
            }
            else if (_currentShowResultStep == 1)
            {
                listCards = userResult.HandInfo.ListCardMid;
                groupType = (MaubinhGroupType)userResult.HandInfo.TypeHandMid;
                ShowResultInfo(userResult.NumWinChi_2, userResult.WinMoneyChi_2);
            }
            else if (_currentShowResultStep == 2)
            {
                listCards = userResult.HandInfo.ListCardBot;
                groupType = (MaubinhGroupType)userResult.HandInfo.TypeHandBot;
                ShowResultInfo(userResult.NumWinChi_3, userResult.WinMoneyChi_3);
            }

            // Every row is drawn into _midLayer, which is cleared at the top of each pass, so only
            // one row is visible per step.
            AddCardsForSlot(listCards, ref _midLayer, true);

            // Picks the label. An OverallHandType of -2 marks every row NotEnoughCard. A value of
            // 0 or more puts that whole-hand type on each row. Any other value, such as -1, uses
            // the row's own group type, e.g. TypeHandMid on step 1.
            if (userResult.OverallHandType == -2)
            {
                _midLayer.UpdateGroupType(MaubinhGroupType.NotEnoughCard, true);
            }
            else if (userResult.OverallHandType > -1)
            {
                _midLayer.UpdateGroupWithHandType((MaubinhHandType)userResult.OverallHandType, true);
            }
            else
            {
                _midLayer.UpdateGroupType(groupType, true);
            }

            _currentShowResultStep++;

            yield return new WaitForSeconds(_resultShowDurationPerStep);
        }

        #region Show jackpot
        // After the per-row steps, the panel moves to its final position and all three rows are
        // laid out together.
        _infoPanel.GetComponent<RectTransform>().anchoredPosition = _resultFinalPos;

        _midLayer.CleanUp();

        AddCardsForSlot(userResult.HandInfo.ListCardTop, ref _topLayer, true);
        AddCardsForSlot(userResult.HandInfo.ListCardMid, ref _midLayer, true);
        AddCardsForSlot(userResult.HandInfo.ListCardBot, ref _botLayer, true);

        // The coin flight runs only when the counter is exactly 3 and this player's UserId matches
        // the jackpot winner's. A restore at step 4 or later, or any call with isHasJackpot false,
        // skips it.
        if (isHasJackpot && _currentShowResultStep == 3 && jackpotResult != null && userResult.UserId == jackpotResult.UserId)
        {
            _infoPanel.gameObject.SetActive(false);

            _jackpotGoldIcons[0].localPosition = JackpotController.Instance.IconPosition;
            _jackpotIcon.gameObject.SetActive(true);

            yield return new WaitForSeconds(0.2f);

            // The screen diagonal is the reference length. For example, 1920x1080 gives about
            // 2202.9.
            float standardDistance = Mathf.Sqrt(Screen.width * Screen.width + Screen.height * Screen.height);
            float randomRange = standardDistance / _jackpotApperanceRandomRangeConstant;
            float distance = Vector3.Distance(JackpotController.Instance.IconPosition, _jackpotGoldTargetPosition.position);
            // The flight time scales with how far the target is relative to the diagonal, then is
            // clamped. For example, a distance of half the diagonal with _jackpotFlyingConstant 2
            // gives 1, which is then kept within the min and max durations.
            float flyingDuration = Mathf.Clamp(distance / standardDistance * _jackpotFlyingConstant, _jackpotFlyingMinDuration, _jackpotFlyingMaxDuration);

            int numIcon = _jackpotGoldIcons.Length;

            for (int i = 0; i < _jackpotGoldIcons.Length; i++)
            {
                if (i >= numIcon)
                {
                    _jackpotGoldIcons[i].gameObject.SetActive(false);
                    continue;
                }

                Transform goldIcon = _jackpotGoldIcons[i];
                goldIcon.gameObject.SetActive(true);
                goldIcon.position = JackpotController.Instance.IconPosition;
                goldIcon.localEulerAngles = new Vector3(Random.Range(-30, 30), 0, Random.Range(-45, 45));
                goldIcon.localScale = Vector3.one;

                Sequence goldFlyingSequence = DOTween.Sequence();
                // Each coin first drifts to a random point within randomRange of the icon. It then
                // holds for _jackpotDelayDuration, because the scale tween to an unchanged value
                // only passes time. Next it flies to the target while halving in size and turning,
                // and last it shrinks to zero to hide.
                goldFlyingSequence.Append(goldIcon.DOPath(new Vector3[] { goldIcon.position - new Vector3(Random.Range(-randomRange, randomRange), Random.Range(-randomRange, randomRange), 0) }, _jackpotApperanceDuration, PathType.CatmullRom, PathMode.Full3D, 10));
                goldFlyingSequence.Join(goldIcon.DOScale(Vector3.one, _jackpotApperanceDuration));
                goldFlyingSequence.Append(goldIcon.DOScale(Vector3.one, _jackpotDelayDuration));
                goldFlyingSequence.Append(goldIcon.DOPath(new Vector3[] { _jackpotGoldTargetPosition.position }, flyingDuration, PathType.CatmullRom, PathMode.Full3D, 10));
                goldFlyingSequence.Join(goldIcon.DOScale(Vector3.one * 0.5f, flyingDuration));
                goldFlyingSequence.Join(goldIcon.DOLocalRotate(new Vector3(0, 0, Random.Range(-45, 45)), flyingDuration));
                goldFlyingSequence.Append(goldIcon.DOScale(Vector3.zero, 0.01f));
            }

            _currentShowResultStep = 4;
            
            // Waits until the coins start their flight, then plays the coin sound and credits the
            // seat with the jackpot amount.
            yield return new WaitForSeconds(_jackpotApperanceDuration + _jackpotDelayDuration);

            SoundManager.PlayOneShot("Sounds/General_JackpotCoin");

            _seat.UpdateUserMoney(_seat._currentMoney + jackpotResult.TotalWinMoney, jackpotResult.TotalWinMoney);

            // With the earlier 0.2 s wait and the previous wait, the branch lasts exactly
            // _jackpotShowingDuration: 0.2 + (appearance + delay) + (showing − 0.2 − appearance −
            // delay) = showing.
            yield return new WaitForSeconds(_jackpotShowingDuration - 0.2f - _jackpotApperanceDuration - _jackpotDelayDuration);
        }
        #endregion

        Messenger.Broadcast("EVShowEndGame");

        // Runs after the jackpot branch, or on a reveal restored at step 3 or 4. It shows the
        // lose-all marker, the overall hand-type image and the win-chi-ace info, then sets the
        // counter to 5.
        if (_currentShowResultStep <= 4)
        {
            bool isWinChiAce = CoreFramework.Singleton.DefaultInstance<RoomController>.Default.InRoomInforData.IsMaubinhWinChiAceType;
            if (userResult.IsLoseAllChi)
            {
                ShowLoseAllChi();
            }

            if (userResult.OverallHandType > -1)
            {
                _handType.gameObject.SetActive(true);
                MauBinhGroupEffect.Show(_handType.transform);
                _handType.sprite = MaubinhGameFactory.GetHandTypeImageByType((MaubinhHandType)userResult.OverallHandType);
                _handType.SetNativeSize();
            }

            ShowWinChiAceAInfo(isWinChiAce, userResult);

            _currentShowResultStep = 5;

            // The extra pause happens only when the room uses the win-chi-ace type. Otherwise the
            // totals follow after zero seconds.
            yield return new WaitForSeconds(isWinChiAce ? _resultShowDurationPerStep : 0f);
        }

        if (_currentShowResultStep == 5)
        {
            ShowResultInfo(userResult.TotalWinChi, userResult.TotalWinMoney);

            yield return new WaitForSeconds(_resultShowDurationPerStep);

            _jackpotIcon.gameObject.SetActive(false);

            // The sign of TotalWinChi decides the rank: 3 gives Win, 0 gives Draw and -2 gives
            // Lose. The three branches cover every integer, so None is never broadcast.
            RankType type = RankType.None;
            if (userResult.TotalWinChi > 0)
            {
                type = RankType.Win;
            }
            else if (userResult.TotalWinChi == 0)
            {
                type = RankType.Draw;
            }
            else if (userResult.TotalWinChi < 0)
            {
                type = RankType.Lose;
            }

            Messenger.Broadcast("EVShowRank", userResult.UserId, type);
            Messenger.Broadcast("EVUpdateUserMoney", userResult.UserId, userResult.TotalWinMoney);
            _currentShowResultStep++;

            yield return new WaitForSeconds(_resultShowDurationPerStep);

            // The counter is now 6, so a snapshot taken from here on makes UpdateCardData skip the
            // replay. CleanUp then resets the panel.
            CleanUp();
        }

        _isShowResult = false;
    }

    /// <summary>
    ///     Add card for each slot with card id
    /// </summary>
    /// <param name="ids">Identifiers.</param>
    /// <param name="slot">Slot.</param>
    private void AddCardsForSlot(List<int> ids, ref MaubinhSlotMgr slot, bool isForcedFlipCard = false)
    {
        int slotIndex = 0;
        // Card slots are filled from index 0 in list order, with each card created under this
        // transform. Dragging is turned off because this panel only displays another player's
        // cards.
        foreach (int id in ids)
        {
            Card card = MaubinhGameFactory.CreateMaubinhCard(transform, id, isForcedFlipCard);
            slot.AddItem(slotIndex++, card);

            MauBinhDragHandler dragHandler = card.GetComponent<MauBinhDragHandler>();
            if (dragHandler != null)
            {
                dragHandler.enabled = false;
            }
        }
    }

    /// <summary>
    ///     Cleans up UI and data, reset to initial state.
    /// </summary>
    public override void CleanUp()
    {
        // Coroutines are stopped first so a reveal in progress cannot keep changing the UI after
        // the reset below.
        StopAllCoroutines();
        _isPlaying = false;
        _isShowResult = false;
        _stateImage.gameObject.SetActive(false);
        _userResult = null;
        base.CleanUp();
    }

    /// <summary>
    ///     Collects the card data for saving.
    /// </summary>
    /// <returns>The card data.</returns>
    public override CardData CollectCardData()
    {
        // The step saved here lets UpdateCardData resume the reveal where it left off.
        var cardData = new MaubinhCardData
        {
            _isShowResult = _isShowResult,
            _isFinish = _isFinish,
            _resultStep = _currentShowResultStep,
            _result = _userResult,
            _isPlaying = _isPlaying,
        };

        return cardData;
    }

    /// <summary>
    ///     Updates the card data for compability update UI.
    /// </summary>
    /// <param name="cardData">Card data.</param>
    public override void UpdateCardData(CardData cardData)
    {
        var data = cardData as MaubinhCardData;

        if (data != null)
        {
            // StartGame must run first because it activates the badge. OnFinish then sets the
            // sprite that matches the saved finish flag.
            if (data._isPlaying)
            {
                StartGame();
                OnFinish(data._isFinish);
            }

            if (data._isShowResult)
            {
                _stateImage.gameObject.SetActive(false);
                gameObject.SetActive(true);
                _currentShowResultStep = data._resultStep;

                // A saved step of 6 means the reveal had already completed, so nothing is
                // replayed. Earlier steps are replayed with no jackpot data.
                if (_currentShowResultStep < 6)
                {
                    ShowResult(data._result, null, false);
                }
            }
        }
    }
}
