/// <summary>
/// Profile fields; AchievementInfos stays null unless assigned.
/// </summary>
public class UserProfile
{

    public UserProfile() { }

    /// <summary>
    /// ID người chơi.
    /// </summary>
    public int UserId { set; get; }
    /// <summary>
    /// Tên người chơi.
    /// </summary>
    public string Username { set; get; }
    /// <summary>
    /// Tên đầy đủ. Phục vụ userprofile.
    /// </summary>
    public string FullDisplayName { set; get; }
    /// <summary>
    /// Tên hiển thị.
    /// </summary>
    public string DisplayName { set; get; }
    /// <summary>
    /// Avatar.
    /// </summary>
    public string Avatar { set; get; }
    /// <summary>
    /// Năm sinh.
    /// </summary>
    public int YearOfBirth { set; get; }
    /// <summary>
    /// Tiền.
    /// </summary>
    public long Money { set; get; }
    /// <summary>
    /// Giới tính.
    /// </summary>
    public bool Gender { set; get; }
    /// <summary>
    /// Level.
    /// </summary>
    public int Level { set; get; }
    /// <summary>
    /// Kinh nghiệm bao nhiêu %.
    /// </summary>
    public int PercentExp { set; get; }
    /// <summary>
    /// Số lượng bạn bè.
    /// </summary>
    public int FriendCount { set; get; }
    /// <summary>
    /// Mới chơi từ hồi nào.
    /// </summary>
    public bool IsLastPlaying { set; get; }
    /// <summary>
    /// Thông tin chi tiết của thành tích.
    /// </summary>
    public AchievementListInfo AchievementInfos { set; get; }
    /// <summary>
    /// "facebook hoặc google hoặc mail"
    /// </summary>
    public LinkedPlatform Platform { set; get; }
}
