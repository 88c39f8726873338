/*
 * Lays out a 13-card hand in three rows (bottom, middle, top), scales the hand between three
 * sizes, sends arrangements to the game service and plays the end-of-round result sequence.
 * AddCards takes the base class's card list and hands it to the three MaubinhSlotMgr rows in the
 * order bottom, middle, top. CheckHandType and SetFinish read card ids back from those rows and
 * send them to the service, while UpdateHandType and OnFinish apply the service's answers.
 * ShowResult runs a single coroutine that reveals top, middle and bottom in turn through
 * _currentShowResultStep, may play a jackpot coin flight and money update, then shows totals,
 * calls CleanUp and broadcasts rank and money events.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using System;

public class MaubinhHandMgr : BaseHandMgr
{
    /// <summary>
    /// The three rows of the hand. AddCards fills the bottom row first, and GetSlotByIndex maps row
    /// 0, 1 and 2 to bottom, mid and top.
    /// </summary>
    public MaubinhSlotMgr _topLayer;
    public MaubinhSlotMgr _midLayer;
    public MaubinhSlotMgr _botLayer;

    /// <summary>
    /// Uniform scales applied to both this transform and _resultInfo. Small is the default, medium
    /// is used when _enableViewSize is set, and big is used while zoomed in.
    /// </summary>
    [SerializeField]
    public float _smallSize = 0.5f;
    [SerializeField]
    public float _mediumSize = 0.75f;
    [SerializeField]
    public float _bigSize = 1f;

    public Transform _jackpotIcon;
    public Transform _jackpotGoldTargetPosition;
    public Transform[] _jackpotGoldIcons;

    public Image _handType;
    public GameObject _loseAllChi;
    public MaubinhInfoPanel _infoPanel;
    public Transform _resultInfo;
    public Seat _seat;
    public MoneyText _myMoney;

    /// <summary>
    /// _isZoomIn guards ZoomInHand and ZoomOutHand, so repeating either call does nothing. CleanUp
    /// resets _isFinish and _isLung.
    /// </summary>
    public bool _isZoomIn;
    public bool _enableViewSize;
    public bool _isFinish;
    public bool _isLung;

    /// <summary>
    /// Anchored positions for the info panel: the normal one while each row is revealed, the final
    /// one after the rows and during the totals.
    /// </summary>
    public UnityEngine.Vector3 _resultNormalPos =
        new UnityEngine.Vector3(0f, 280f, 0f);

    public UnityEngine.Vector3 _resultFinalPos = new UnityEngine.Vector3(0f, 0f, 0f);

    /// <summary>
    /// Jackpot flight tuning. The scatter radius is the screen diagonal divided by the range
    /// constant. Flight time is the distance divided by the diagonal, times the flying constant,
    /// clamped between the min and max durations.
    /// </summary>
    protected float _jackpotApperanceRandomRangeConstant = 20f;
    protected float _jackpotApperanceDuration = 0.6f;
    protected float _jackpotDelayDuration = 0.3f;
    protected float _jackpotFlyingConstant = 1.2f;
    protected float _jackpotFlyingMinDuration = 0.2f;
    protected float _jackpotFlyingMaxDuration = 0.7f;
    protected float _jackpotShowingDuration = 1.5f;
    /// <summary>
    /// Seconds each revealed row stays up. The same value is reused for the ace-chi pause and for
    /// how long the totals are shown.
    /// </summary>
    protected float _resultShowDurationPerStep = 4.2f;

    public GameObject _currentDraggingObject;
    /// <summary>
    /// Drives ShowResultAsync: 0, 1 and 2 reveal top, mid and bottom; 3 means all rows are done; 4
    /// marks that the jackpot flight has started. CleanUp sets it back to 0.
    /// </summary>
    protected int _currentShowResultStep;
    protected bool _hasPlaySpecialSound;
    /// <summary>
    /// Holds the running result coroutine so that a new ShowResult call can stop it before starting
    /// another.
    /// </summary>
    private System.Collections.IEnumerator _coroutine;

    private void Awake()
    {
        // Picks the starting scale from the inspector flags. Zoom-in takes priority over the view
        // size.
        if (_isZoomIn)
        {
            this.transform.localScale = Vector3.one * _bigSize;
            _resultInfo.localScale = Vector3.one * _bigSize;
        }
        else if (_enableViewSize)
        {
            this.transform.localScale = Vector3.one * _mediumSize;
            _resultInfo.localScale = Vector3.one * _mediumSize;
        }
        else
        {
            this.transform.localScale = Vector3.one * _smallSize;
            _resultInfo.localScale = Vector3.one * _smallSize;
        }
    }

    /// <summary>
    /// 13 cards order: bot group -> mid group -> top group
    /// </summary>
    public override void AddCards(List<int> ids, bool isForcedFlipCard = false)
    {
        // Reads _listCards after the base call, so it must hold at least as many cards as the
        // three rows' _maxSlot values add up to, or the indexer throws. With 5, 5 and 3 slots,
        // cards 0–4 go to bottom, 5–9 to mid and 10–12 to top.
        base.AddCards(ids, isForcedFlipCard);

        int iIndex = 0;

        for (int i = 0; i < _botLayer._maxSlot; i++)
        {
            var item = _listCards[iIndex++];
            // Cards stay inactive unless the flip is forced.
            item.gameObject.SetActive(isForcedFlipCard);
            _botLayer.AddItem(i, item);
        }

        for (int i = 0; i < _midLayer._maxSlot; i++)
        {
            var item = _listCards[iIndex++];
            item.gameObject.SetActive(isForcedFlipCard);
            _midLayer.AddItem(i, item);
        }

        for (int i = 0; i < _topLayer._maxSlot; i++)
        {
            var item = _listCards[iIndex++];
            item.gameObject.SetActive(isForcedFlipCard);
            _topLayer.AddItem(i, item);
        }
    }

    /// <summary>
    /// Zoom When result
    /// </summary>
    /// <param name="delay"></param>
    /// <param name="isZoomIn"></param>
    public void AutoZoomWithDelay(float delay = 0.4f, bool isZoomIn = true)
    {
        // The object is activated first because a coroutine cannot be started on an inactive
        // GameObject.
        this.gameObject.SetActive(true);
        StartCoroutine(ZoomAsync(isZoomIn, delay));
    }

    private System.Collections.IEnumerator ZoomAsync(bool isZoomIn, float delay)
    {
        yield return new WaitForSeconds(delay);
        if (isZoomIn)
        {
            ZoomInHand();
        }
        else
        {
            ZoomOutHand();
        }
    }

    [ContextMenu("ZoomIn")]
    public void ZoomInHand()
    {
        if (_isZoomIn)
        {
            return;
        }
        _isZoomIn = true;
        // The hand-type check is sent only after the zoom-in tween completes, through OnEndZoomIn.
        this.transform.DOScale(Vector3.one * _bigSize, 0.75f).OnComplete(OnEndZoomIn);
        _resultInfo.DOScale(Vector3.one * _bigSize, 0.75f);
    }

    [ContextMenu("ZoomOut")]
    public void ZoomOutHand()
    {
        if (!_isZoomIn)
        {
            return;
        }
        _isZoomIn = false;
        // The zoom-out target is the medium size when view size is enabled and the small size
        // otherwise.
        if (_enableViewSize)
        {
            this.transform.DOScale(Vector3.one * _mediumSize, 0.75f).OnComplete(OnEndZoomOut);
            _resultInfo.DOScale(Vector3.one * _mediumSize, 0.75f);
        }
        else
        {
            this.transform.DOScale(Vector3.one * _smallSize, 0.75f).OnComplete(OnEndZoomOut);
            _resultInfo.DOScale(Vector3.one * _smallSize, 0.75f);
        }
    }

    private void OnEndZoomIn()
    {
        CheckHandType();
    }

    private void OnEndZoomOut()
    {
    }

    /// <summary>
    /// Row 0 is bottom, 1 is mid and 2 is top; any other row returns null. The column goes to the
    /// row's GetSlot, which shifts it for three-slot rows.
    /// </summary>
    public CardSlot GetSlotByIndex(int row, int col)
    {
        MaubinhSlotMgr layer = null;
        if (row == 0)
        {
            // bot
            layer = _botLayer;
        }
        else if (row == 1)
        {
            // mid
            layer = _midLayer;
        }
        else if (row == 2)
        {
            // top
            layer = _topLayer;
        }

        if (layer == null)
        {
            return null;
        }

        return layer.GetSlot(col);
    }

    protected override Card CreateCardWithId(int cardId, bool isForcedFlipCard = false)
    {
        return MaubinhGameFactory.CreateMaubinhCard(
            this.transform, cardId, isForcedFlipCard);
    }

    /// <summary>
    /// For NotMaubinh, hides the hand badge and shows each row's group badge; a lung hand first
    /// replaces all three group types with -1. For any other type, shows the hand badge and updates
    /// the row sprites with their images kept hidden.
    /// </summary>
    public void UpdateHandType(bool isLung, MaubinhHandType type, MaubinhGroupType botType,
        MaubinhGroupType midType, MaubinhGroupType topType)
    {
        _isLung = isLung;
        if (type == MaubinhHandType.NotMaubinh)
        {
            ShowHandType(false, type);

            _isLung = isLung;
            if (isLung)
            {
                // -1 is cast to MaubinhGroupType and sent to the factory's image lookup for all
                // three rows.
                topType = midType = botType = (MaubinhGroupType)(-1);
            }

            _botLayer.UpdateGroupType(botType);
            _midLayer.UpdateGroupType(midType);
            _topLayer.UpdateGroupType(topType);
        }
        else
        {
            ShowHandType(true, type);

            _botLayer.UpdateGroupType(botType, false);
            _midLayer.UpdateGroupType(midType, false);
            _topLayer.UpdateGroupType(topType, false);
        }
    }

    public void CheckHandType()
    {
        // Sends the current card ids in the order bottom, mid, top. This method does not handle
        // the reply.
        NetworkService.GameService.MaubinhService.CheckCard(
            _botLayer.GetSlotCardIds(), _midLayer.GetSlotCardIds(), _topLayer.GetSlotCardIds()
            );
    }

    public void SetFinish()
    {
        // Flips the local finish state, turns dragging off while finished, and sends the new state
        // along with the current card ids.
        _isFinish = !_isFinish;
        SetActiveCards(!_isFinish);

        NetworkService.GameService.MaubinhService.Finish(
            _botLayer.GetSlotCardIds(), _midLayer.GetSlotCardIds(),
             _topLayer.GetSlotCardIds(), _isFinish
             );
    }

    /// <summary>
    /// on event done user finish
    /// </summary>
    public virtual void OnFinish(bool isFinish)
    {
        // Applies a finish state coming from the service. A finished hand loses dragging and
        // shrinks. An unfinished one regains dragging and zooms in, which sends CheckHandType once
        // the tween ends.
        _isFinish = isFinish;
        SetActiveCards(!isFinish);
        if (isFinish)
        {
            ZoomOutHand();
        }
        else
        {
            ZoomInHand();
        }
    }

    private void SetActiveCards(bool isActive)
    {
        _botLayer.SetActiveCards(isActive);
        _midLayer.SetActiveCards(isActive);
        _topLayer.SetActiveCards(isActive);
    }
    
    private void ShowHandType(bool isShow, MaubinhHandType type)
    {
        _handType.gameObject.SetActive(isShow);
        if (isShow)
        {
            MauBinhGroupEffect.Show(_handType.transform);
            _handType.sprite = MaubinhGameFactory.GetHandTypeImageByType(type);
            _handType.SetNativeSize();
            // The good-hand sound plays at most once until CleanUp clears _hasPlaySpecialSound.
            if (!_hasPlaySpecialSound)
            {
                _hasPlaySpecialSound = true;
                SoundManager.PlayOneShot("Sounds/MauBinh/GoodHand");
            }
        }
    }

    private void HideHandType()
    {
        _handType.gameObject.SetActive(false);
    }

    public void ShowResult(MaubinhUserResult userResult,
        MaubinhJackpotResult jackpotResult = null, bool isHasJackpot = false)
    {
        // Only one result sequence runs at a time; a new call stops the previous one wherever it
        // was paused.
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
        }
        _coroutine = ShowResultAsync(userResult, jackpotResult, isHasJackpot);
        StartCoroutine(_coroutine);
    }

    protected virtual System.Collections.IEnumerator ShowResultAsync(
        MaubinhUserResult userResult, MaubinhJackpotResult jackpotResult, bool isHasJackpot)
    {
        // Requests jackpot info when the jackpot controller still has no game id (-1).
        if (isHasJackpot
            && CoreFramework.Singleton.MonoSingleton<JackpotController>.Instance.GameID == -1)
        {
            global::NetworkService.SystemSubService.JackpotService.GetJackpotInfo();
        }

        ShowHandType(false, (MaubinhHandType)userResult.OverallHandType);
        _infoPanel.gameObject.SetActive(true);
        _infoPanel.GetComponent<RectTransform>().anchoredPosition = _resultNormalPos;

        bool isMaubinh = false;
        // OverallHandType -2 clears the three row types to -1. A value of 0 or above is a special
        // hand, shown on every row with the hand-type image instead of the row group types. A
        // value of -1 keeps the row types.
        if (userResult.OverallHandType == -2)
        {
            userResult.HandInfo.TypeHandTop = userResult.HandInfo.TypeHandMid
                = userResult.HandInfo.TypeHandBot = -1;
        }
        else if (userResult.OverallHandType > -1)
        {
            isMaubinh = true;
        }

        // Waits one frame before shrinking.
        yield return null;

        // DOKill stops any zoom tween still running, so it cannot undo the shrink to the small
        // size.
        this.transform.DOKill();
        this.transform.DOScale(Vector3.one * _smallSize, 0.6f);

        _resultInfo.DOKill();
        _resultInfo.DOScale(Vector3.one * _smallSize, 0.6f);

        // Each pass reveals one row, dims the other two and hides their badges, shows that row's
        // chi and money, then waits one step duration. The counter is a field, so a restart
        // without CleanUp resumes from the stored step, and a value of 3 or more skips the loop.
        while (_currentShowResultStep < 3)
        {
            _jackpotIcon.gameObject.SetActive(false);

            // execute result step TOP
            if (_currentShowResultStep == 0)
            {
                _topLayer.DimAllCards(false);
                if (isMaubinh)
                {
                    _topLayer.UpdateGroupWithHandType(
                        ((MaubinhHandType)userResult.OverallHandType));
                }
                else
                {
                    _topLayer.UpdateGroupType((MaubinhGroupType)
                        userResult.HandInfo.TypeHandTop);
                }

                _topLayer.ScaleUp();

                _botLayer.DimAllCards(true);
                _botLayer.HideGroupType();

                _midLayer.DimAllCards(true);
                _midLayer.HideGroupType();

                ShowResultInfo(userResult.NumWinChi_1, userResult.WinMoneyChi_1);
                SoundManager.PlayOneShot("Sounds/MauBinh/SoChi");
            }

            //MID
            else if (_currentShowResultStep == 1)
            {
                _midLayer.DimAllCards(false);
                if (isMaubinh)
                {
                    _midLayer.UpdateGroupWithHandType(((
                        MaubinhHandType)userResult.OverallHandType));
                }
                else
                {
                    _midLayer.UpdateGroupType((MaubinhGroupType)
                        userResult.HandInfo.TypeHandMid);
                }

                _midLayer.ScaleUp();

                _botLayer.DimAllCards(true);
                _botLayer.HideGroupType();

                _topLayer.DimAllCards(true);
                _topLayer.HideGroupType();

                ShowResultInfo(userResult.NumWinChi_2, userResult.WinMoneyChi_2);
                SoundManager.PlayOneShot("Sounds/MauBinh/SoChi");
            }

            // BOT
            else if (_currentShowResultStep == 2)
            {
                _botLayer.DimAllCards(false);
                if (isMaubinh)
                {
                    _botLayer.UpdateGroupWithHandType((
                        MaubinhHandType)userResult.OverallHandType);
                }
                else
                {
                    _botLayer.UpdateGroupType((MaubinhGroupType)
                       userResult.HandInfo.TypeHandBot);
                }

                _botLayer.ScaleUp();

                _midLayer.DimAllCards(true);
                _midLayer.HideGroupType();

                _topLayer.DimAllCards(true);
                _topLayer.HideGroupType();

                ShowResultInfo(userResult.NumWinChi_3, userResult.WinMoneyChi_3);
                SoundManager.PlayOneShot("Sounds/MauBinh/SoChi");
            }

            _currentShowResultStep++;
            // delay
            yield return new WaitForSeconds(_resultShowDurationPerStep);
        }

        // final
        _infoPanel.GetComponent<RectTransform>().anchoredPosition = _resultFinalPos;
        // The coin flight plays only after all three rows, when a jackpot result exists and
        // belongs to this user.
        if (isHasJackpot && _currentShowResultStep == 3
            && jackpotResult != null && userResult.UserId ==  jackpotResult.UserId)
        {
            _infoPanel.gameObject.SetActive(false);
            _jackpotIcon.gameObject.SetActive(true);

            // delay on default
            yield return new WaitForSeconds(0.2f);

            // jackpot icon transform
            float standardDistance = Mathf.Sqrt(
                Screen.width * Screen.width + Screen.height * Screen.height);
            // Example: a 1920×1080 screen has a diagonal of about 2202.9, giving a scatter range
            // of about 110.1. A distance of 1000 gives 1000 / 2202.9 × 1.2 ≈ 0.545 s, which lies
            // inside the 0.2–0.7 clamp.
            float randomRange = standardDistance / _jackpotApperanceRandomRangeConstant;
            float distance =
                Vector3.Distance(
                    CoreFramework.Singleton.MonoSingleton<JackpotController>.Instance.IconPosition,
                    _jackpotGoldTargetPosition.position
                    );
            float flyingDuration = Mathf.Clamp(
                distance / standardDistance * _jackpotFlyingConstant,
                _jackpotFlyingMinDuration,
                _jackpotFlyingMaxDuration);

            int numIcon = _jackpotGoldIcons.Length;
            for (int i = 0; i < _jackpotGoldIcons.Length; i++)
            {
                if (i >= numIcon)
                {
                    _jackpotGoldIcons[i].gameObject.SetActive(false);
                    continue;
                }

                // show
                Transform icon = _jackpotGoldIcons[i];
                icon.gameObject.SetActive(true);
                // Each coin starts at the jackpot controller's icon with a random tilt and full
                // scale.
                icon.position = CoreFramework.Singleton.MonoSingleton<JackpotController>.Instance.IconPosition;
                icon.localEulerAngles = new Vector3(
                    UnityEngine.Random.Range(-15, 15), 0f,
                    UnityEngine.Random.Range(-45, 45));
                icon.localScale = Vector3.one;

                // tween
                var sequence = DOTween.Sequence();
                // Each coin first drifts to a random point within randomRange of its start.
                sequence.Append(icon.DOPath(new Vector3[] {
                    icon.position  - new Vector3(
                        UnityEngine.Random.Range(-randomRange, randomRange),
                        UnityEngine.Random.Range(-randomRange, randomRange), 0f)
                }, _jackpotApperanceDuration, PathType.CatmullRom, PathMode.Full3D));
                sequence.Join(icon.DOScale(Vector3.one, _jackpotApperanceDuration));

                // Scaling to the same size works as a pause of _jackpotDelayDuration.
                sequence.Append(icon.DOScale(Vector3.one, _jackpotDelayDuration));
                // The coin then flies to the target while shrinking to half size and turning, and
                // finally disappears by scaling to zero.
                sequence.Append(icon.DOPath(
                    new Vector3[] { _jackpotGoldTargetPosition.position },
                    flyingDuration,
                    PathType.CatmullRom, PathMode.Full3D));
                sequence.Join(icon.DOScale(Vector3.one * 0.5f, flyingDuration));
                sequence.Join(icon.DOLocalRotate(new Vector3(0f, 0f,
                    UnityEngine.Random.Range(-45, 45)), flyingDuration));
                sequence.Append(icon.DOScale(Vector3.zero, 0.01f));
            }

            // Step 4 records that the flight has started.
            _currentShowResultStep = 4;
            // delay show
            yield return new WaitForSeconds(_jackpotApperanceDuration + _jackpotDelayDuration);

            // sound
            SoundManager.PlayOneShot("Sounds/General_JackpotCoin");

            // update user money
            long curGold = CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.Money;
            // Adds the jackpot win to the local profile money and passes the new total to the room
            // controller, the seat and the money text.
            long newGold = curGold + jackpotResult.TotalWinMoney;
            CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.Money = newGold;
            CoreFramework.Singleton.DefaultInstance<RoomController>.Default.UpdateUserMoney(
                CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.UserId,
                newGold);

            _seat.UpdateUserMoney(
                newGold,
                jackpotResult.TotalWinMoney);

            _myMoney.UpdateMoney(CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.Profile.Money);
            // The next wait pads the jackpot branch to _jackpotShowingDuration. With the defaults
            // that is 1.5 − 0.2 − 0.6 − 0.3 = 0.4 s.
            _myMoney.UpdateMoneyWithAnim(newGold);

            // wait more
            yield return new WaitForSeconds(_jackpotShowingDuration - 0.2f
                - _jackpotApperanceDuration - _jackpotDelayDuration);
        }

        // final
        _botLayer.DimAllCards(false);
        // Puts every row back undimmed with its badge hidden before the totals are shown.
        _botLayer.HideGroupType();

        _midLayer.DimAllCards(false);
        _midLayer.HideGroupType();

        _topLayer.DimAllCards(false);
        _topLayer.HideGroupType();
        _infoPanel.GetComponent<RectTransform>().anchoredPosition = _resultFinalPos;

        Messenger.Broadcast("EVShowEndGame");

        var profile = CoreFramework.Singleton.DefaultInstance<RoomController>.Default;
        // In rooms that use ace chi, the ace summary stays up for one step before the totals;
        // elsewhere the wait is zero and the totals replace it at once.
        bool isWinChiAce = profile.InRoomInforData.IsMaubinhWinChiAceType;
        if (userResult.IsLoseAllChi)
        {
            ShowLoseAllChi();
        }
        ShowWinChiAceAInfo(isWinChiAce, userResult);

        yield return new WaitForSeconds(isWinChiAce
            ? _resultShowDurationPerStep : 0f);

        ShowResultInfo(userResult.TotalWinChi, userResult.TotalWinMoney);
        SoundManager.PlayOneShot("Sounds/MauBinh/KetThuc");

        yield return new WaitForSeconds(_resultShowDurationPerStep);

        // init
        CleanUp();

        // CleanUp has just called StopAllCoroutines, but the lines below still run because no
        // further yield follows. The rank comes from the sign of TotalWinChi: positive is Win,
        // zero is Draw, negative is Lose.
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
        Messenger.Broadcast("EVUpdateUserMoney", userResult.UserId,
            (long)userResult.TotalWinMoney);
    }

    /// <summary>
    /// Splits the total chi into ordinary and ace parts. TotalWinChi 5 with NumWinChi_Ace 2 shows
    /// "Thắng 3 chi" and "Thắng 2 Chi Át". A negative part is shown with the loss wording and its
    /// sign dropped.
    /// </summary>
    protected void ShowWinChiAceAInfo(bool isWinChiAce, MaubinhUserResult result)
    {
        if (isWinChiAce)
        {
            int winChi = result.TotalWinChi - result.NumWinChi_Ace;
            int winChiAce = result.NumWinChi_Ace;
            var topInfo = winChi >= 0 ? string.Format("Thắng {0} chi", winChi) : string.Format("Thua {0} chi", -winChi);
            var botInfo = winChiAce >= 0 ? string.Format("Thắng {0} Chi Át", winChiAce) : string.Format("Thua {0} Chi Át", -winChiAce);
            _infoPanel.UpdateInfo(topInfo, botInfo);
            _infoPanel.UpdateBotInfoTextColor(Color.white);
            _infoPanel.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Example: winChi -2 and winMoney -5000 show "Thua 2 chi" and the formatted negative amount in
    /// the lose colour. Money of zero or more gets a "+" prefix and the gold colour.
    /// </summary>
    protected void ShowResultInfo(int winChi, long winMoney)
    {
        var topInfo = winChi >= 0 ? string.Format("Thắng {0} chi", winChi) : string.Format("Thua {0} chi", -winChi);
        var botInfo = winMoney >= 0 ? string.Format("+{0}", Converter.ConverMoneyToString(winMoney)) : string.Format("{0}", Converter.ConverMoneyToString(winMoney));
        _infoPanel.UpdateInfo(topInfo, botInfo);
        _infoPanel.gameObject.SetActive(true);
        if (winMoney >= 0)
        {
            _infoPanel.UpdateBotInfoTextColor(_infoPanel._goldColor);
        }
        else
        {
            _infoPanel.UpdateBotInfoTextColor(_infoPanel._loseColor);
        }
    }

    /// <summary>
    /// Resets all three rows, hides the overlays, clears the flags and the card list, and returns
    /// the step counter to 0. It also ends any zoom or result coroutine running on this component.
    /// </summary>
    public override void CleanUp()
    {
        _botLayer.CleanUp();
        _midLayer.CleanUp();
        _topLayer.CleanUp();

        _infoPanel.gameObject.SetActive(false);
        _jackpotIcon.gameObject.SetActive(false);
        _handType.gameObject.SetActive(false);
        _loseAllChi.SetActive(false);

        _currentShowResultStep = 0;
        _isFinish = false;
        _isLung = false;

        _hasPlaySpecialSound = false;

        _listCards.Clear();

        // stop all coroutines
        StopAllCoroutines();
    }

    public void ShowLoseAllChi()
    {
        _loseAllChi.SetActive(true);
    }
}
