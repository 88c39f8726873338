using System;
using System.Collections.Generic;
using UnityEngine;

public class BaseSeatData
{
    public int UserId { get; set; }
}

public class SeatManager : MonoBehaviour
{
    #region Members

    private const string CLASS_NAME = "SeatManager";
    
    public Action<bool> OnUserReadyCallback;

    [SerializeField] private bool _isDealerTable = false;
    [SerializeField] private int _dealerSeatIndex = 0;

    [Tooltip("This will tell the mananger how many seat in our view")]
    public SeatType _seatType = SeatType.Four;
    
    [Tooltip("Setting this will auto arrange seat with nice view , if not it's just fill up people into empty seat")]
    public bool _isCinematicView = true;
    
    public List<Seat> _seats = new List<Seat>();
    private List<Seat> _playingSeats = new List<Seat>();

    public List<Seat> PlayingSeat {
        get {
            return _playingSeats;
        }
    }
    
    #endregion

    #region MonoBehaviour

    private void Awake()
    {
        _playingSeats = _seats;
    
        if(_playingSeats.Count < (int)_seatType)
            return;

    }
    private void OnDestroy()
    {
        OnUserReadyCallback = null;
    }

    #endregion

    #region User Interacting

    public void UpdateSeats(List<UserInRoomInfor> users, int myId, int maxUser)
    {
        var isPlaying = false;
        // Check if seat is playing => disable ready => enter game
        var bSeatDatas = new List<BaseSeatData>();
        foreach (var seat in PlayingSeat)
        {
            if (!seat.IsEmpty)
            {
                var collect = seat as ISeatDataCollection;
                
                if (collect != null && seat.SeatUserId != myId)
                {
                    var bSeatData = collect.CollectData();
                    
                    bSeatData.UserId = seat.SeatUserId;

                    bSeatDatas.Add(bSeatData);
                }
            }

            // Reset user seat
            if (seat.SeatUserId != myId)
            {
                seat.UpdateSeatInfo(null);
            }
        }

        // Check is playing table?
        if (bSeatDatas.Count == 0)
        {
            foreach (var user in users)
            {
                if (user.IsPlaying)
                {
                    isPlaying = true;
                    break;
                }
            }
        }
        else
        {
            foreach (var bSeatData in bSeatDatas)
            {
                var seatData = bSeatData as SeatData;
                if (seatData.IsPlaying)
                {
                    isPlaying = true;
                    break;
                }
            }
        }
        
        if (_isDealerTable)
        {
            var cloneUsers = new List<UserInRoomInfor>(users);
            _playingSeats = new List<Seat>(_seats);
            var dealerSeat = _playingSeats[_dealerSeatIndex];
            _playingSeats.RemoveAt(_dealerSeatIndex);
            var dealer = cloneUsers[0];
            cloneUsers.RemoveAt(0);
            dealerSeat.UpdateSeatInfo(dealer);    
            UpdateSeatPlayerInfo(cloneUsers, myId);
            _playingSeats.Insert(_dealerSeatIndex,dealerSeat);
            UpdateMaxSeat(maxUser);
        }
        else 
        {
            UpdateSeats(_seatType, users.Count);
            UpdateSeatPlayerInfo(users, myId);
            UpdateMaxSeat(maxUser);
        }

        // Update for all seats
        foreach (var seat in PlayingSeat)
        {
            
            if (!seat.IsEmpty)
            {
                // this will help us update game play
                foreach (var bSeatData in bSeatDatas)
                {
                    if (bSeatData.UserId == seat.SeatUserId)
                    {
                        // Apply game play data && ready state
                        var collect = seat as ISeatDataCollection;
                        collect.UpdateData(bSeatData);
                    }
                }
                
                // Is playing in game,  => auto set state
                if (isPlaying)
                {
                    // User that is playing in game , will active
                    if (seat.IsPlaying)
                    {
                        seat.StartGame();
                    }
                    else // Other user will not active
                    {
                        seat.IsActive = false;
                    }
                }
                else
                {
                    seat.IsActive = true;
                }
            }
        }
    }

    private void UpdateSeats(SeatType type,int userCount)
    {
        // static 4 seat update
        if (_seatType == SeatType.Four)
        {
            if (userCount == 2)
            {
                UpdatePlayingSeats(0, 2);
            }
            else if (userCount == 3)
            {
                UpdatePlayingSeats(0, 1, 3);
            }
            else // 4 people 
            {
                UpdatePlayingSeats(null);
            }
        }
        else if (_seatType == SeatType.Five)
        {
            if (userCount == 2)
            {
                UpdatePlayingSeats(0, 1);
            }
            else if (userCount == 3)
            {
                UpdatePlayingSeats(0, 1, 2);
            }
            else if (userCount == 4)
            {
                UpdatePlayingSeats(0, 1, 2, 3);
            }
            else if(userCount == 5)
            {
                UpdatePlayingSeats(null);
            }
        }
        else if (_seatType == SeatType.Six)
        {
            if (userCount == 2)
            {
                UpdatePlayingSeats(0, 3);
            }
            else if (userCount == 3)
            {
                UpdatePlayingSeats(0, 1, 5);
            }
            else if (userCount == 4)
            {
                UpdatePlayingSeats(0, 1, 3, 5);
            }
            else if (userCount == 5)
            {
                UpdatePlayingSeats(0, 1, 2, 4, 5);
            }
            else // 6 user 
            {
                UpdatePlayingSeats(null);
            }
        }
    }
    
    private void UpdatePlayingSeats(params int[] seatIndex)
    {
        if (!_isCinematicView || seatIndex == null || seatIndex.Length == 0)
        {
            _playingSeats = new List<Seat>(_seats);
            return;
        }

        _playingSeats = new List<Seat>(_seats.Count);
        
        foreach(var index in seatIndex)
        {
            if (index < _seats.Count)
            {
                _playingSeats.Add(_seats[index]);
            }
            else
            {
#if UNITY_EDITOR
                Debug.LogWarning("[UpdatePlayingSeat()] You're trying to get a inexisted seat ! Please check your logic !");
#endif
            }
        }
    }
    

    private void UpdateSeatPlayerInfo(List<UserInRoomInfor> users, int myId)
    {
        var currentSeatNumber = -1;

        var currentUpdatedUserCount = 0;

        var seatCount = _seats.Count;
        foreach (var user in users)
        {
            seatCount = Math.Max(seatCount, user.SeatNumber + 1);
        }

        foreach (var seat in _playingSeats)
        {
            if (currentSeatNumber != -1 && _isCinematicView)
            {
                for (var step = 0; step < seatCount && !users.Exists(u => u.SeatNumber == currentSeatNumber); step++)
                {
                    currentSeatNumber = (currentSeatNumber + 1) % seatCount;
                }
            }

            foreach (var user in users)
            {
                if (currentSeatNumber == -1)
                {
                    if (user.UserId == myId)
                    {
                        if (seat.SeatUserId == -1)
                        {
                            seat.UpdateSeatInfo(user);
                        }

                        currentSeatNumber = user.SeatNumber;
                        currentUpdatedUserCount++;
                        break;
                    }
                }
                else
                {
                    
                    if (user.SeatNumber == currentSeatNumber)
                    {
                        seat.UpdateSeatInfo(user);
                        currentUpdatedUserCount++;
                        break;
                    }
                }
            }

            currentSeatNumber++;

            if (currentSeatNumber >= seatCount)
            {
                currentSeatNumber = 0;
            }

            if (currentUpdatedUserCount >= users.Count)
            {
                break;
            }
        }
    }

    public void UpdateMaxSeat(int maxUser)
    {
        // Reset seat lock info
        foreach (var seat in _seats)
        {
            seat.IsLock = false;
        }
        
        // Max user create , if not gain max user not lock seat any more
        if (maxUser >= (int) _seatType)
        {
            return;
        }
        
        if (_seatType == SeatType.Four)
        {
            if (maxUser == 3)
            {
                if (_isCinematicView)
                {
                    if (_playingSeats.Count == 2)
                    {
                        LockingSeat(true, 1);
                    }
                    else
                    {
                        LockingSeat(true, 2);
                    }
                }
                else
                {
                    LockingSeat(true, 3);
                }
            }
            else if (maxUser == 2)
            {
                if (_isCinematicView)
                {
                    LockingSeat(true, 1, 3);
                }
                else
                {
                    LockingSeat(true, 2, 3);
                }                    
            }
        }
        else if(_seatType == SeatType.Five)
        {
            if (!_isCinematicView)
            {
                if (maxUser == 5)
                {
                    return;
                }

                var count = 0;
                
                for(var i = 1;i < 5; i++)
                {
                    if (_seats[i].IsEmpty)
                    {
                        LockingSeat(true, i);
                        count++;
                    }
                    
                    if(count == (int)_seatType - maxUser)
                        break;
                }
            }else if (maxUser == 4)
            {
                LockingSeat(true, 4);
            }
            else if (maxUser == 3)
            {
                if (_isCinematicView)
                {
                    LockingSeat(true, 2, 3);
                }
                else
                {
                    LockingSeat(true, 3, 4);
                }
            }
            else if (maxUser == 2)
            {
                LockingSeat(true, 2, 3, 4);
            }
        }
        else if (_seatType == SeatType.Six)
        {
            if (maxUser == 5)
            {
                if (_isCinematicView)
                {
                    if (_playingSeats.Count == 2)
                    {
                        LockingSeat(true, 1);
                    }
                    else
                    {
                        LockingSeat(true, 3);
                    }
                }
                else
                {
                    LockingSeat(true, 5);
                }
            }
            else if (maxUser == 4)
            {
                if (_isCinematicView)
                {
                    LockingSeat(true, 2, 4);
                }
                else
                {
                    LockingSeat(true, 4, 5);
                }
            }
            else if (maxUser == 3)
            {
                if (_isCinematicView)
                {
                    if (_playingSeats.Count == 2)
                    {
                        LockingSeat(true, 2, 4, 5);
                    }
                    else
                    {
                        LockingSeat(true, 2, 3, 4);
                    }
                }
                else
                {
                    LockingSeat(true, 3, 4, 5);
                }
            }
            else if (maxUser == 2)
            {
                if (_isCinematicView)
                {
                    LockingSeat(true, 1, 2, 4, 5);
                }
                else
                {
                    LockingSeat(true,2, 3, 4, 5);
                }
            }
        }
    }

    private void LockingSeat(bool isLock, params int[] seatIndex)
    {
        foreach (var index in seatIndex)
        {
            if (index < 0 || index >= _seats.Count) continue;
            
            _seats[index].IsLock = isLock;
        }
    }

    public Seat GetSeat(int userId)
    {
        foreach (var seat in _playingSeats)
        {
            if (seat.SeatUserId == userId)
            {
                return seat;
            }
        }
        return null;
    }

    // Update User Ready State
    public virtual void UpdateUserReady(int userId, bool isReady)
    {
        var seat = GetSeat(userId);

        if (seat != null)
        {
            seat.IsReady = isReady;
            if (UserSeat.SeatUserId == userId && OnUserReadyCallback != null)
            {
                OnUserReadyCallback(isReady);
            }
        }
    }

    // Update Seat Owner
    public virtual void UpdateSeatOwner(int userId)
    {
        // The chair for the owner
        foreach (var seat in _playingSeats)
        {
            seat.IsOwner = seat.SeatUserId == userId;
        }
    }

    public virtual void HideUserSeat()
    {
        var userSeat = UserSeat;
        if(userSeat != null)
           userSeat.SetHidden(true);
    }

    public virtual void ShowUserSeat()
    {
        var userSeat = UserSeat;
        if (userSeat != null)
            userSeat.SetHidden(false);
    }

    // Get user seat
    public Seat UserSeat
    {
        get {
            if (_playingSeats.Count > 0)
            {
                return _playingSeats[0];
            }
            return _seats.Count > 0 ? _seats[0] : null;
        }
    }

    #endregion

    #region CleanUp

    public void CleanUp()
    {
        foreach (var seat in _seats)
        {
            seat.CleanUp();
        }
    }

    #endregion
}
