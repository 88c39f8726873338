/*
 * Room and channel data models. ChannelList and RoomList are List subclasses: ChannelList
 * remembers a current channel by id and position, selected either by id alone or by id and level.
 * The room entries, in-room state and seat entries are plain holders, and UserInRoomCurrentData is
 * the base for per-game player entries. ReportContentInfo pairs a reported-user list with report
 * texts and gives names and ids by the same index.
 */
using System.Collections.Generic;

public class ChannelInfor
{

    public ChannelInfor(){}

    public int ChannelId { get; set; }
    public int ChannelLevel { get; set; }
    public int TotalRoom { get; set; }
    public int PlayingRoom { get; set; }
    public bool IsActive { get; set; }
}

public class ChannelList : List<ChannelInfor>
{
    /// <summary>
    /// Position of the current channel in the list, which is -1 until a match is found.
    /// </summary>
    private int _currentIndexer = -1;
    private int _currentChannelId = -1;

    public ChannelList()
    {

    }

    /// <summary>
    /// The setter stores the id, then scans for the first channel with that id and records its
    /// position. For example, ids [3, 7, 7] with value 7 give position 1.
    /// </summary>
    public int CurrentChannelId
    {
        get { return _currentChannelId; }
        set 
        {
            _currentChannelId = value;

            int i = 0;
            foreach (var data in this)
            {
                if (data.ChannelId == _currentChannelId)
                {
                    _currentIndexer = i;
                    break;
                }
                i++;
            }
            
        }
    }

    /// <summary>
    /// Reads through the stored position, so it returns null when that position is out of range,
    /// including before any selection.
    /// </summary>
    public ChannelInfor CurrentChannel
    {
        get
        {
            return (_currentIndexer >= 0 && _currentIndexer < Count) ? this[_currentIndexer] : null;
        }
    }

    /// <summary>
    /// Unlike CurrentChannelId, this needs both the id and the level to match. If no entry matches,
    /// the current id and position stay as they were.
    /// </summary>
    public void SetChannelLevel(int channelId, int level)
    {
        int i = 0;
        foreach (var data in this) 
        {
            if (data.ChannelId == channelId && data.ChannelLevel == level)
            {
                _currentChannelId = data.ChannelId;
                _currentIndexer = i;
                break;
            }
            i++;
        }
    }
}

public class ItemRoomInfor
{
    public ItemRoomInfor() { }

    public int RoomId { get; set; }
    public int RoomMoney { get; set; }
    public int MaxPlayer { get; set; }
    public int PlayingPlayer { get; set; }
    public bool IsLock { get; set; }
    public bool IsPlaying { get; set; }
    public int QuickPlayType { get; set; }
    public bool IsMaubinhWinChiAceType { get; set; }

    public bool IsAllowWatchGame { get; set; }
    public int NumSpectator { get; set; }

    /// <summary>
    /// Copies all ten properties from obj into this instance, not the other way round, and a null
    /// obj throws.
    /// </summary>
    public void Clone(ItemRoomInfor obj)
    {
        RoomId = obj.RoomId;
        RoomMoney = obj.RoomMoney;
        MaxPlayer = obj.MaxPlayer;
        PlayingPlayer = obj.PlayingPlayer;
        IsLock = obj.IsLock;
        IsPlaying = obj.IsPlaying;

        QuickPlayType = obj.QuickPlayType;
        IsMaubinhWinChiAceType = obj.IsMaubinhWinChiAceType;

        IsAllowWatchGame = obj.IsAllowWatchGame;
        NumSpectator = obj.NumSpectator;
    }
}

public class RoomList : List<ItemRoomInfor>
{
    public RoomList() : base() { }

    /// <summary>
    /// Plain public fields rather than properties, holding a channel id and level next to the room
    /// entries.
    /// </summary>
    public int ChannelId;
    public int ChannelLevel;
}

public class ItemRoomInfoV2
{
    public ItemRoomInfoV2() { }

    public int BetMoney { get; set; }
    public int CCU { get; set; }
    public bool IsJackpot { get; set; }
}
public class RoomListV2 : List<ItemRoomInfoV2>
{
    public RoomListV2() : base() { }

    public long RequiredMoney { get; set; }
    public bool IsSolo { get; set; }
}

public class UserInRoomInfor
{
    public UserInRoomInfor() { }

    public int SeatNumber { get; set; }
    public int UserId { get; set; }
    public string Username { get; set; }
    public long Money { get; set; }
    public bool IsReady { get; set; }
    public int Level { get; set; }
    public string AvatarPath { get; set; }
    public bool IsFriend { get; set; }
    public int FriendType { get; set; }
    public int VerifyStatus { get; set; }
    public bool IsOwner { get; set; }
    public bool IsPlaying { get; set; }
}

public class InRoomInfor
{
    public InRoomInfor() { }

    public int ChannelId { get; set; }
    public int ChannelLevel { get; set; }
    public int RoomId { get; set; }
    public int MaxPlayer { get; set; }
    public int LastJoinedUserId { get; set; }
    public int OwnerId { get; set; }
    public int RoomMoney { get; set; }
    public string RoomPassword { get; set; }
    public string ContentNotification { get; set; }
    public int QuickPlayType { get; set; }
    public bool IsMaubinhWinChiAceType { get; set; }

    /// <summary>
    /// Null until assigned, because the constructor creates no list.
    /// </summary>
    public List<UserInRoomInfor> ListUser { get; set; }

    public bool IsRoomPlaying { get; set; }
    public bool IsRejoinRoom { get; set; }
    public bool IsDealer { get; set; }
    public bool IsFriendTable { get; set; }
    public List<int> ListRoomMoney { get; set; }
    public com.velretor.nplay.proto.PlayMode Mode { get; set; }
}

/// <summary>
/// Base class for UserInBaicaoRoomCurrentData and LiengUserHandInfo, which each add card data.
/// </summary>
public class UserInRoomCurrentData
{
    public UserInRoomCurrentData() { }

    public int UserId { get; set; }
    public bool IsPlaying { get; set; }
}     

public class UserCardInfo
{
    public UserCardInfo() { }

    public int UserId { get; set; }
    public List<int> Cards { get; set; }
    public int RankWin { get; set; }
    public int NumCard { get; set; }
    public string Description { get; set; }
}
public class ReportContentInfo
{
    public ReportContentInfo() { }

    public class UserReportInfo
    {
        public UserReportInfo() { }
        public int UserId { get; set; }
        public string DisplayName { get; set; }
    }

    public List<UserReportInfo> ListUserReported { get; set; }
    public List<string> ListReportContent { get; set; }

    /// <summary>
    /// Returns null when ListUserReported is null. Otherwise it returns a new list of display names
    /// in the same order, so the name at index i belongs to GetUserIdAt(i).
    /// </summary>
    public List<string> GetListUserName()
    {
        if (ListUserReported == null)
            return null;

        List<string> listDisplayName = new List<string>();

        for (int i = 0; i < ListUserReported.Count; i++)
        {
            listDisplayName.Add(ListUserReported[i].DisplayName);
        }

        return listDisplayName;
    }

    /// <summary>
    /// Returns -1 when the list is null, and an index outside the list throws
    /// ArgumentOutOfRangeException from the List indexer.
    /// </summary>
    public int GetUserIdAt(int index)
    {
        if (ListUserReported == null)
            return -1;
        return ListUserReported[index].UserId;
    }
}
