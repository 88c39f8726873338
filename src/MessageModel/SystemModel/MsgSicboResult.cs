/*
 * Sicbo round messages. MsgSicboResultAndDetai bundles one result and one detail so both travel
 * together. The detail holds the session, max and min NCoin totals, max and min user-bet counts,
 * point history, a bet amount list, time list and the user's own bet. The result holds status,
 * win, refund, user money and a Point list.
 */
using CoreFramework.CoreModel;
using System.Collections.Generic;

namespace MessageModel.SystemModel
{
    /// <summary>
    /// class MsgSicboResultAndDetai
    /// </summary>
    public class MsgSicboResultAndDetai : IMessageBaseModel
    {
        public MsgSicboResultAndDetai()
        {
        }

        public MsgSicboResult Result { get; set; }
        public MsgSciboDetail Detail { get; set; }
    }
    /// <summary>
    /// Msg Scibo detail
    /// </summary>
    public class MsgSciboDetail : IMessageBaseModel
    {
        public MsgSciboDetail()
        {
        }

        public long Session { get; set; }
        public long TotalNCoinMax { get; set; }
        public long TotalNCoinMin { get; set; }
        public List<int> PointHistory { get; set; }
        public List<long> BetNCoinList { get; set; }
        public long BetNcoin { get; set; }
        /// <summary>
        /// Boolean like MsgSicboBet.BetType, so it holds the same two-way choice the bet message
        /// sends.
        /// </summary>
        public bool BetType { get; set; }
        public List<int> Points { get; set; }
        public List<int> TimeList { get; set; }
        /// <summary>
        /// Also present on MsgSicboResult. The two are separate fields, and nothing here keeps them
        /// equal.
        /// </summary>
        public long RefundNCoin { get; set; }
        public int TotalUserBetMax { get; set; }
        public int TotalUserBetMin { get; set; }

    }
    /// <summary>
    /// Msg Sicbo Result
    /// </summary>
    public class MsgSicboResult : IMessageBaseModel
    {
        public MsgSicboResult()
        {
        }

        public int Status { get; set; }
        public long WinNCoin { get; set; }
        public long RefundNCoin { get; set; }
        public long UserMoney { get; set; }
        /// <summary>
        /// Named Point here but Points on the detail message, though both are integer lists.
        /// </summary>
        public List<int> Point { get; set; }

    }

}
