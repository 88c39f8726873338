/*
 * Binds one on-screen seat slot to a room user by id and keeps its widgets (name, money, avatar,
 * crown, ready marker, rank, timer, hand, chat) in step with that user. The user record is never
 * cached: each access looks the id up in RoomController again, so the seat goes empty as soon as
 * the room drops that user. UpdateSeatInfo binds or clears a user, ResetSeat and CleanUp undo
 * per-user and per-round display state, and CollectData/UpdateData take and replay a snapshot of
 * gameplay state so a seat can be rebuilt after the seats are rearranged.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Seat : MonoBehaviour, ISeatDataCollection
{
    #region members

    private const string CLASS_NAME = "Seat";

    /// <summary>
    /// Holds a spawned result animation; CleanUp calls its ResultAnimationController.CleanUp and
    /// drops the reference.
    /// </summary>
    protected GameObject _animatedRank;

    /// <summary>
    /// Last rank shown by UpdateRankWin, None after CleanUp; CollectSeatData snapshots it so
    /// UpdateSeatData can replay the win display.
    /// </summary>
    protected RankType _rankType;
    
    public GameObject _mainPanel;
    public GameObject _subPanel;
    public Toggle _iconLock;
    public Toggle _iconSitdown;
    public Toggle _iconEmpty;
    public AvatarView _avatar;
    public Text _name;
    public MoneyText _money;
    public GameObject _ready;
    public Image _rank;
    public GameObject _fade;
    public GameObject _iconCrown;
    public SeatTimer _timer;
    public BaseHandMgr _handMgr;
    public SeatDistributeDestination _distributionDestination;

    // Chat
    public ChatPanel _chatPanel;
    public SeatMoneyUpdater _winMoneyUpdater;
    public bool _forcedDownloadAvatar = false;

    public long _currentMoney {
        get {
            return _userInfo != null ? _userInfo.Money : 0;
        }
    }

    /// <summary>
    /// Every read asks RoomController for the user with _seatUserId, giving null once the room no
    /// longer lists that id. The setter ignores the assigned value and only resets the id to -1,
    /// which empties the seat.
    /// </summary>
    private UserInRoomInfor _userInfo {
        get {
            return CoreFramework.Singleton.DefaultInstance<RoomController>.Default.GetUserWithId(_seatUserId);
        }

        set {
            _seatUserId = -1;
        }
    }

    #region User Custom Vars

    public bool IsReady {
        get {
            return _userInfo != null ? _userInfo.IsReady : false;
        }
        // Only toggles the ready marker; the getter keeps reading the room's record, so this
        // setter does not change what IsReady returns. Ignored while the seat is locked.
        set {
            if(_isLock)
                return;
            
            if (_ready != null)
            {
                _ready.SetActive(value);
            }
        }
    }

    public bool IsOwner
    {
        get
        {
            return _userInfo != null ? _userInfo.IsOwner : false;
        }

        set
        {
            if(_isLock)
                return;
            // Writes the owner flag back to the room's user record as well as showing the crown;
            // an empty seat is left unchanged.
            if (_userInfo != null)
            {
                _userInfo.IsOwner = value;
                if (_iconCrown != null)
                {
                    _iconCrown.SetActive(value);
                }

                // Owner not allow to be ready
                if (value)
                {
                    IsReady = false;
                }
            }
        }
    }

    private bool _isLock;

    public bool IsLock
    {
        get {
            return _isLock;
        }
        // An occupied seat can't be locked: whatever value is passed, it is forced unlocked and
        // both the lock and empty toggles are switched off. For an empty seat, true turns the lock
        // toggle on and false turns the empty toggle on.
        set
        {
            if (_userInfo != null)
            {
                _isLock = false;
                _iconLock.isOn = false;
                _iconEmpty.isOn = false;
            }
            else
            {
                _isLock = value;
                if (value)
                {
                    _iconLock.isOn = true;
                }
                else
                {
                    _iconEmpty.isOn = true;
                }
            }
        }
    }

    public bool IsEmpty
    {
        get {
            return _userInfo == null;
        }
    }

    private bool _isActive = false;
    
    public bool IsActive
    {
        get {
            return _isActive;
        }
        // Active seats hide the fade overlay and inactive ones show it; locked and empty seats
        // ignore the change.
        set {
            if(_isLock)
                return;
            if(_userInfo == null)
                return;
            _isActive = value;
            _fade.SetActive(!value);
        }
    }

    public bool IsPlaying {
        get {
            return _userInfo != null ? _userInfo.IsPlaying : false;
        }

        set {
            if (_userInfo != null)
            {
                _userInfo.IsPlaying = value;
            }
        }
    }

    public int SeatUserId {
        get {
            return _seatUserId;
        }
    }
    
    /// <summary>
    /// -1 means no user is bound.
    /// </summary>
    private int _seatUserId = -1;
    #endregion

    #endregion

    #region custom behaviours

    /// <summary>
    /// A previously bound user is reset first. The new id is stored before UpdateName and
    /// UpdateMoney because both read through _userInfo, and the flags are applied afterwards so
    /// their setters see an occupied seat. IsLock = false comes last and switches the lock and
    /// empty toggles off. Passing null only empties the seat.
    /// </summary>
    public void UpdateSeatInfo(UserInRoomInfor userInfo)
    {
        if (_userInfo != null)
        {
            ResetSeat();
        }

        if (userInfo != null)
        {
            _seatUserId = userInfo.UserId;
            UpdateName();
            UpdateMoney(false);
            if (_avatar != null)
            {
                _avatar.UpdateDefault();
                _avatar.UpdateAvatar(userInfo.AvatarPath, _forcedDownloadAvatar);
                var toggle = _avatar.GetComponent<Toggle>();
                if (toggle != null)
                {
                    toggle.isOn = true;
                }
            }
            IsOwner = userInfo.IsOwner;
            IsReady = userInfo.IsReady;
            IsPlaying = userInfo.IsPlaying;
            IsLock = false;
        }
        else
        {
            ResetSeat();
        }
    }

    /// <summary>
    /// Re-activates the label that ResetSeat hides; an empty seat shows an empty name.
    /// </summary>
    public void UpdateName()
    {
        if (!_name.gameObject.activeInHierarchy)
        {
            _name.gameObject.SetActive(true);
        }

        _name.text = _userInfo != null ? _userInfo.Username : string.Empty;
    }

    /// <summary>
    /// CleanUp runs while the old id is still set, so the ready marker is briefly refreshed from
    /// the old user before the lines below hide it; the id is cleared last.
    /// </summary>
    private void ResetSeat()
    {
        CleanUp();
        _iconCrown.SetActive(false);
        _ready.SetActive(false);
        _iconEmpty.isOn = true;
        _name.gameObject.SetActive(false);
        _name.text = string.Empty;
        _money.gameObject.SetActive(false);
        _money.text = string.Empty;
        _userInfo = null;
    }

    /// <summary>
    /// Only the main panel is toggled; CollectSeatData reads its activeInHierarchy back as
    /// IsHidden.
    /// </summary>
    public void SetHidden(bool isHide)
    {
        _mainPanel.SetActive(!isHide);
    }

    /// <summary>
    /// The timer is stopped before restarting so an earlier countdown does not keep running. The
    /// turn sound plays only when this seat holds the local profile, even when there is no timer.
    /// </summary>
    public void RunTimer(float current, float max, float delay = 0)
    {
        if (_timer != null)
        {
            _timer.Stop();
            _timer.Run(current, max, delay);
        }
        
        if (CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsUser(_seatUserId))
        {
            SoundManager.PlayOneShot("Sounds/General_MyTurn");
        }
    }

    public void StopTimer()
    {
        if (_timer != null)
        {
            _timer.Stop();
        }
    }

    /// <summary>
    /// The ready marker is hidden in every case; the rank sprite, scale-in, win effect and end
    /// sound all need _rank.
    /// </summary>
    public void UpdateRankWin(RankType type)
    {
        if (_ready != null)
        {
            _ready.SetActive(false);
        }
            
        if (_rank != null)
        {
            _rankType = type;
            _rank.gameObject.SetActive(true);
            _rank.sprite = GeneralFactory.GetRankByType(type);
            _rank.SetNativeSize();
            // Scales from zero to full size over one second with an elastic ease.
            _rank.transform
                .DOScale(Vector3.one, 1)
                .SetEase(Ease.OutElastic)
                .ChangeStartValue(Vector3.zero);

            StartCoroutine(ShowRankEfxAsync(type));

            if (CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.IsUser(_seatUserId))
            {
                CoreFramework.Singleton.DefaultInstance<ProfileController>.Default.PlaySoundWhenEnd(type);
            }
        }
        

    }

    /// <summary>
    /// Waits 0.1 s, then spawns the win effect under the avatar's grandparent transform;
    /// StopAllCoroutines in CleanUp cancels it if the seat is cleared first.
    /// </summary>
    IEnumerator ShowRankEfxAsync(RankType type)
    {
        yield return new WaitForSeconds(0.1f);
        AnimationEffectFactory.CreateWinAnimationEfx(_avatar.transform.parent.parent, type);
    }

    /// <summary>
    /// Returns the seat to its between-rounds state but keeps the bound user. The ready marker
    /// follows the room's flag, rank and hand are cleared, the seat becomes active and unlocked,
    /// and the timer and pending coroutines stop.
    /// </summary>
    public void CleanUp()
    {
        _ready.SetActive(_userInfo != null ? _userInfo.IsReady : false);
        _rank.gameObject.SetActive(false);
        _rankType = RankType.None;
        if (_animatedRank != null)
        {
            _animatedRank.GetComponent<ResultAnimationController>().CleanUp();
            _animatedRank = null;
        }

        _isActive = true;
        _fade.SetActive(false);
        IsPlaying = false;
        _isLock = false;
        if (_handMgr != null)
        {
            _handMgr.CleanUp();
            _handMgr.gameObject.SetActive(false);
        }
            
        StopTimer();
        StopAllCoroutines();
    }

    /// <summary>
    /// The label is re-activated because ResetSeat hides it; an empty seat shows 0.
    /// </summary>
    public void UpdateMoney(bool isAnimated = false)
    {
        if(!_money.gameObject.activeInHierarchy)
            _money.gameObject.SetActive(true);
        if (isAnimated)
        {
            _money.UpdateMoneyWithAnim(_userInfo != null ? _userInfo.Money : 0);
        }
        else
        {
            _money.UpdateMoney(_userInfo != null ? _userInfo.Money : 0);
        }
    }

    /// <summary>
    /// Needs a bound user. The new balance goes into the room's record first so the animated label
    /// picks it up, and the reward alone goes to the floating win display.
    /// </summary>
    public void UpdateUserMoney(long userMoney, long reward)
    {
        _userInfo.Money = userMoney;
        UpdateMoney(true);
        
        // Update Money Base On Reward
        if (_winMoneyUpdater != null)
        {
            _winMoneyUpdater.UpdateMoney(reward);
        }
    }

    /// <summary>
    /// Playing is set first because IsActive only applies to occupied, unlocked seats.
    /// </summary>
    public void StartGame()
    {
        IsPlaying = true;
        IsActive = true;
        IsReady = false;
    }

    public void UpdatePlaying()
    {
        IsActive = _userInfo.IsPlaying;
    }

    /// <summary>
    /// An empty or null message hides the bubble. Otherwise the message shows for timeOut seconds,
    /// with the sender name unless isHideName is set.
    /// </summary>
    public void Say(string content, bool isHideName = false, float timeOut = 2.5f)
    {
        if(_userInfo == null)
            return;
        if (_chatPanel != null)
        {
            if (string.IsNullOrEmpty(content))
            {
                _chatPanel.gameObject.SetActive(false);
            }
            else
            {
                _chatPanel.gameObject.SetActive(true);
                _chatPanel.OnChat(isHideName ? string.Empty : _userInfo.Username, content, timeOut);
            }
        }
    }

    /// <summary>
    /// Shown at the avatar's world position; ignored on empty seats.
    /// </summary>
    public void SayEmo(int id)
    {
        if(_userInfo == null)
            return;
        Emoticon.Show(id, _avatar.transform.position);
    }
    #endregion
    
    #region Data Collect & Update

    #region Interface
    /// <summary>
    /// Both interface methods forward to virtual methods so subclasses can extend the snapshot.
    /// </summary>
    public BaseSeatData CollectData()
    {
        return CollectSeatData();
    }

    public void UpdateData(BaseSeatData data)
    {
        UpdateSeatData(data);
    }

    #endregion
    
    /// <summary>
    /// A missing timer, hand or destination gives 0 or null in the snapshot.
    /// </summary>
    protected virtual BaseSeatData CollectSeatData()
    {
        SeatData data = new SeatData()
                        {
                            IsActive = IsActive,
                            IsHidden = !_mainPanel.activeInHierarchy,
                            IsOwner = IsOwner,
                            IsPlaying = IsPlaying,
                            IsReady = IsReady,
                            IsTimelineRunning = _timer != null && _timer.IsRunning,
                            CurrentTime = _timer != null ? _timer.CurrentTime : 0,
                            MaxTime = _timer != null ? _timer.MaxTime : 0,
                            HandCardData = _handMgr != null ? _handMgr.CollectCardData() : null,
                            Rank = _rankType,
                            DestinationData = _distributionDestination != null ? _distributionDestination.CollectData() : null
                        };

        return data;
    }

    /// <summary>
    /// Data of any other type is ignored. Ready is forced false when the snapshot says playing.
    /// Timer times are truncated, e.g. 7.8 of 20.0 restarts as 7 of 20. A rank other than None
    /// replays the full win display.
    /// </summary>
    protected virtual void UpdateSeatData(BaseSeatData data)
    {
        var mData = data as SeatData;

        if (mData != null)
        {
            IsActive = mData.IsActive;
            SetHidden(mData.IsHidden);
            IsOwner = mData.IsOwner;
            IsPlaying = mData.IsPlaying;
            IsReady = mData.IsPlaying ? false : mData.IsReady;
            if (mData.IsTimelineRunning)
            {
                RunTimer((int) mData.CurrentTime, (int) mData.MaxTime);
            }

            if (mData.HandCardData != null)
            {
                _handMgr.UpdateCardData(mData.HandCardData);
            }

            if (mData.Rank != RankType.None)
            {
                UpdateRankWin(mData.Rank);
            }

            if (mData.DestinationData != null)
            {
                _distributionDestination.UpdateData(mData.DestinationData);
            }
        }
    }
    #endregion
}
