using System.Collections.Generic;

/// <summary>
/// Per-game stats; win, lose, draw and abandon counts are stored separately and no total is kept.
/// </summary>
public class AchievementInfo
{
    public AchievementInfo() { }

    /// <summary>
    /// ID game.
    /// </summary>
    public int GameId { set; get; }
    /// <summary>
    /// Trò chơi.
    /// </summary>
    public string GameName { set; get; }
    /// <summary>
    /// Thành tích ăn tiền như thế nào.
    /// </summary>
    public int Level { set; get; }
    /// <summary>
    /// Thắng game.
    /// </summary>
    public int GameWon { set; get; }
    /// <summary>
    /// Thua game.
    /// </summary>
    public int GameLose { set; get; }
    /// <summary>
    /// Hòa game.
    /// </summary>
    public int GameDraw { set; get; }
    /// <summary>
    /// Bỏ game.
    /// </summary>
    public int GameAbandon { set; get; }
    /// <summary>
    /// ăn tiền jack pot bao nhiêu.
    /// </summary>
    public long JackPot { set; get; }
}

/// <summary>
/// Dùng để xử lý danh sách Achivment.
/// </summary>
public class AchievementListInfo : List<AchievementInfo>
{
    /// <summary>
    /// Stays empty until filled; profile code reads it through UserProfile.AchievementInfos.
    /// </summary>
    public AchievementListInfo() { }
}
