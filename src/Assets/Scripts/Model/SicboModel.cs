using System.Collections.Generic;

namespace Assets.Scripts.Model
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class SicboModel
    {
        public SicboModel()
        {
        }
    }

    /// <summary>
    /// ChatBox info
    /// </summary>
    public class ChatBoxInfo
    {
        public int UserId;
        public string UserName;
        public string Message;
    }

    /// <summary>
    /// Sicbo ChatBox
    /// </summary>
    public class SicboChatBox
    {
        public int GameId;
        public string Messager;
        /// <summary>
        /// An int code for which chat control is used; the meaning of each value is not set here.
        /// </summary>
        public int GuessResultType; // show chat bằng các Ctlr chẵn lẻ, 4 con, kết quả trên, dưới, nghiêng trái, nghiêng phải, hay tổng.
        public int TotalGuessMax;
        public int TotalGuessMin;
        public List<ChatBoxInfo> HistoryChatBox; // list chat
    }

    /// <summary>
    /// Sicbo Result info
    /// </summary>
    public class SicboResultModel
    {
        public long Session;
        public int Status;
        public long WinNCoin;
        public long RefundNCoin;
        public List<int> Point;
        /// <summary>
        /// Starts at -1, which sets it apart from a real balance of zero when the sender leaves it
        /// unset.
        /// </summary>
        public long UserMoney = -1;
    }

    /// <summary>
    /// Sicbo User history
    /// </summary>
    public class SicboHistoryModel
    {
        public long Session;
        /// <summary>
        /// A bool, so only two bet sides can be stored.
        /// </summary>
        public bool BetType;
        public long BetNcoin;
        public int Status;
        public long WinNCoin;
        public long RefundNcoin;
    }

    // models (live ModelGuess)
    public class SicboModelDetail
    {
        public long Session;
        public long TotalNCoinMax;
        public long TotalNCoinMin;
        public List<int> PointHistory;
        /// <summary>
        /// Bets, points and times are parallel lists; nothing here keeps their lengths equal.
        /// </summary>
        public List<long> BetNCoinList;
        public long BetNcoin;
        public bool BetType;
        public List<int> Points;
        public List<int> TimeList;
        public long RefundNCoin;
        public int TotalUserBetMax;
        public int TotalUserBetMin;
    }

}
