/*
 * Jackpot messages at three levels: a list of MiniGameInfo games, a per-game history list keyed by
 * GameID, and a per-game detail holding the jackpot amount, remaining time, records, description
 * text and image description.
 */
using System.Collections.Generic;
using CoreFramework.CoreModel;
using Model.JackpotModel;

namespace MessageModel.SystemModel.Jackpot
{
    public class MsgJackpotInfo : IMessageBaseModel
    {
        public MsgJackpotInfo()
        {
        }

        public List<MiniGameInfo> Games { get; set; }
    }

    public class MsgJackpotHistoryInfo : IMessageBaseModel
    {
        public MsgJackpotHistoryInfo()
        {
        }

        public int GameID { get; set; }
        public List<JackpotHistoryInfo> Jackpots { get; set; }
    }


    public class MsgJackpotDetailInfo : IMessageBaseModel
    {
        public MsgJackpotDetailInfo()
        {
        }
        
        public int GameID { get; set; }

        /// <summary>
        /// A long, unlike GameID and RemainTime, which are ints.
        /// </summary>
        public long Jackpot { get; set; }

        public int RemainTime { get; set; }

        public List<JackpotDetailInfo> Records { get; set; }

        public string Description { get; set; }

        public string ImageDescription { get; set; }
    }
}
