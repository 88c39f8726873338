/*
 * Plain data holders for a mini game's state, its jackpot history rows and a jackpot win detail;
 * none holds logic.
 */
namespace Model.JackpotModel
{
    /// <summary>
    /// Trạng thái mini game
    /// </summary>
    public class MiniGameInfo
    {
        public MiniGameInfo() { }

        public int GameID { get; set; }
        public int RemainTime { get; set; }
        public float Deadline { get; set; }
    }

    public class JackpotHistoryInfo
    {
        public JackpotHistoryInfo() { }

        public string DisplayName { get; set; }
        public string Time { get; set; }
        public string Jackpot { get; set; }
        public long WinGold { get; set; }
        public int BetGold { get; set; }
    }

    public class JackpotDetailInfo
    {
        public JackpotDetailInfo() { }
        /// <summary>
        /// WinGold is long but BetGold is int, as in JackpotHistoryInfo.
        /// </summary>
        public long WinGold { get; set; }
        public int BetGold { get; set; }
    }
}
