using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The board list's rows: either the game's bets (each with its players and jackpot badge) or the
/// tables of one channel (number, bet, timer, players, lock). The rows shown are those the
/// LobbyController's filters keep, ordered by money as the money sorter says.
/// </summary>
public class BoardListListViewController : MonoBehaviour, IReuseableListViewEvent
{
    public ReuseableListView _listViewBet;
    public ReuseableListView _listViewRoom;
    public GameObject _moneySorterDropdown;
    public Text _textNoRoom;

    public event Action<ItemRoomInfoV2> OnBetSelected;
    public event Action<ItemRoomInfor> OnRoomSelected;

    private IEnumerable<ItemRoomInfoV2> _bets;
    private IEnumerable<ItemRoomInfor> _rooms;
    private List<ItemRoomInfoV2> _shownBets = new List<ItemRoomInfoV2>();
    private List<ItemRoomInfor> _shownRooms = new List<ItemRoomInfor>();
    private bool _isDescending;
    private int _shownFilter = -1;

    /// <summary>
    /// Shows again when a filter was changed (the filter panel writes LobbyController's flags).
    /// </summary>
    void Update()
    {
        if (_shownFilter != -1 && _shownFilter != FilterFlags())
        {
            Refresh(true);
        }
    }

    #region Rules

    /// <summary>
    /// The tables kept by the filters (locked, full: every seat taken, empty: no player), cheapest
    /// first or dearest first, and by number among equal bets.
    /// </summary>
    public static List<ItemRoomInfor> Arrange(IEnumerable<ItemRoomInfor> rooms, bool hideLock, bool hideFull, bool hideEmpty, bool descending)
    {
        return rooms.Where(r => !(hideLock && r.IsLock) && !(hideFull && r.PlayingPlayer >= r.MaxPlayer) && !(hideEmpty && r.PlayingPlayer == 0))
            .OrderBy(r => descending ? -(long)r.RoomMoney : r.RoomMoney).ThenBy(r => r.RoomId).ToList();
    }

    /// <summary>
    /// The bets, without those nobody plays when empty ones are hidden, ordered by money.
    /// </summary>
    public static List<ItemRoomInfoV2> Arrange(IEnumerable<ItemRoomInfoV2> bets, bool hideEmpty, bool descending)
    {
        return bets.Where(b => !(hideEmpty && b.CCU == 0))
            .OrderBy(b => descending ? -(long)b.BetMoney : b.BetMoney).ToList();
    }

    #endregion

    public void ShowBets(IEnumerable<ItemRoomInfoV2> bets)
    {
        _bets = bets;
        _rooms = null;
        Refresh(false);
    }

    public void ShowRooms(IEnumerable<ItemRoomInfor> rooms)
    {
        _rooms = rooms;
        _bets = null;
        Refresh(false);
    }

    /// <summary>
    /// The row shown at index, or null.
    /// </summary>
    public Transform GetItem(int index)
    {
        var item = (_rooms != null ? _listViewRoom : _listViewBet).GetItem(index);
        return item != null ? item.transform : null;
    }

    #region Money sorter

    public void OnMoneySorterClick()
    {
        if (_moneySorterDropdown.activeSelf)
        {
            HideMoneySorterDropdownDialog();
        }
        else
        {
            ShowMoneySorterDropdownDialog();
        }
    }

    public void ShowMoneySorterDropdownDialog()
    {
        _moneySorterDropdown.SetActive(true);
    }

    public void HideMoneySorterDropdownDialog()
    {
        _moneySorterDropdown.SetActive(false);
    }

    public void OnSortAscendingClick()
    {
        Sort(false);
    }

    public void OnSortDescendingClick()
    {
        Sort(true);
    }

    private void Sort(bool descending)
    {
        _isDescending = descending;
        HideMoneySorterDropdownDialog();
        Refresh(false);
    }

    #endregion

    #region IReuseableListViewEvent

    public void OnValidateData(int index, GameObject item)
    {
        var row = item.GetComponent<RoomViewItem>();
        row.UpdateTarget(gameObject);
        if (_rooms != null)
        {
            var room = _shownRooms[index];
            row._roomNumber.text = "Bàn " + room.RoomId;
            row.UpdateRoomInfo(index, room.RoomMoney, room.QuickPlayType, room.IsMaubinhWinChiAceType, room.IsAllowWatchGame, room.NumSpectator,
                room.PlayingPlayer, room.MaxPlayer, room.IsLock, room.IsPlaying);
        }
        else
        {
            var bet = _shownBets[index];
            row.UpdateRoomInfoV2(index, bet.BetMoney, bet.CCU, bet.IsJackpot);
        }
    }

    public void OnItemTouched(int index, GameObject item)
    {
        if (_rooms != null)
        {
            if (index < _shownRooms.Count && OnRoomSelected != null) OnRoomSelected(_shownRooms[index]);
        }
        else if (index < _shownBets.Count && OnBetSelected != null)
        {
            OnBetSelected(_shownBets[index]);
        }
    }

    #endregion

    private int FilterFlags()
    {
        var lobby = LobbyController.Default;
        return (lobby.IsHideRoomLock ? 1 : 0) | (lobby.IsHideRoomFull ? 2 : 0) | (lobby.IsHideRoomEmpty ? 4 : 0);
    }

    private void Refresh(bool keepPosition)
    {
        var lobby = LobbyController.Default;
        _shownFilter = FilterFlags();
        _shownRooms = _rooms != null ? Arrange(_rooms, lobby.IsHideRoomLock, lobby.IsHideRoomFull, lobby.IsHideRoomEmpty, _isDescending) : new List<ItemRoomInfor>();
        _shownBets = _bets != null ? Arrange(_bets, lobby.IsHideRoomEmpty, _isDescending) : new List<ItemRoomInfoV2>();

        _listViewRoom.gameObject.SetActive(_rooms != null);
        _listViewBet.gameObject.SetActive(_rooms == null);
        if (_rooms != null)
        {
            _listViewRoom.Reload(_shownRooms.Count, keepPosition);
        }
        else
        {
            _listViewBet.Reload(_shownBets.Count, keepPosition);
        }
        _textNoRoom.gameObject.SetActive(_shownRooms.Count + _shownBets.Count == 0);
    }
}
