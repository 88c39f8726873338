/*
 * Sicbo history message: a game id and the list of SicboHistoryModel entries stored in Historys.
 */
using Assets.Scripts.Model;
using CoreFramework.CoreModel;
using System.Collections.Generic;

namespace MessageModel.SystemModel
{
    public class MsgSicboHistory : IMessageBaseModel
    {
        public MsgSicboHistory()
        {
        }
        public int GameId { get; set; }
        public List<SicboHistoryModel> Historys { get; set; }
    }
}
