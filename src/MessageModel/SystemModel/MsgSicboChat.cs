/*
 * Sicbo chat message holding game id, text, a guess result type and the max and min guess totals,
 * plus the chat history as a list of ChatBoxInfo.
 */
using Assets.Scripts.Model;
using CoreFramework.CoreModel;
using System.Collections.Generic;

namespace MessageModel.SystemModel
{
    public class MsgSicboChat : IMessageBaseModel
    {
        public MsgSicboChat()
        {
        }
        public int GameId { get; set; }
        public string Message { get; set; }
        public int GuesResultType { get; set; }
        public int TotalGuessMax { get; set; }
        public int TotalGuessMin { get; set; }
        public List<ChatBoxInfo> HistoryChatBox { get; set; }
    }
}
