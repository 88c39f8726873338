/// <summary>
/// Thông tin cơ bản của bạn. Mục đích của File này là thực hiện 3 nhiệm vụ:
/// SDK user cần dựng Inforheader ở 3 vị trí: Profile + Invite + FriendList.
/// </summary>
public class FriendProfile
{
    /// <summary>
    /// One data shape shared by the profile header, invite list and friend list.
    /// </summary>
    public FriendProfile()
    {
    }

    public int UserId { get; set; }
    public string DisplayName { get; set; }
    public string AvatarPath { get; set; }
    public long Money { get; set; }
    public int Level { get; set; }
    public int Rank { get; set; }
    public bool IsFriend { get; set; }
    public bool IsDelete { get; set; }
    public int VerifyStatus { get; set; }
    public int VIPStatus { get; set; }
    public int FriendType { get; set; }
    public bool IsOnline { get; set; }
    public bool IsPlaying { get; set; }
    public int GameId { get; set; }
    public int GameChannelId { get; set; }
    public int GameChannelLevel { get; set; }
    public int RoomPlayingId { get; set; }
    public int RoomPlayingPlayer { get; set; }
    public int RoomMaxPlayer { get; set; }
    /// <summary>
    /// Int here while Money is long.
    /// </summary>
    public int RoomMoney { get; set; }

    /// <summary>
    /// Nếu Password tồn tại thì user này đang inroom  :/
    /// </summary>
    public string RoomPassword { get; set; }
    public string LastLogin { get; set; }
}
