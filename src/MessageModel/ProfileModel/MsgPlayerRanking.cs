/*
 * Ranking for one game id, held in two PlayerRankProfile properties, a list and a single entry;
 * both are null until assigned.
 */
using System.Collections.Generic;

namespace MessageModel.ProfileModel
{
    public class MsgPlayerRanking : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgPlayerRanking()
        {

        }

        public int GameId { set; get; }

        //Top ng choi
        public List<PlayerRankProfile> ListPlayerRanking { set; get; }

        //Thong tin cua ban than
        public PlayerRankProfile MyRankProfile { set; get; }
    }
}
