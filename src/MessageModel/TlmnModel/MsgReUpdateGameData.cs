/*
 * Resyncs a Tlmn game: time remaining and total duration, who moved last and who moves now, and
 * the last played card ids.
 */
using System.Collections.Generic;

namespace MessageModel.TlmnModel
{
    public class MsgReUpdateGameData : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgReUpdateGameData()
        {

        }

        public int GameTimeRemained { set; get; }
        public int GameDuration { set; get; }
        public int LastUserMovedId { set; get; }
        public int CurrentUserMovedId { set; get; }
        public List<int> LastPlayedCardIds { set; get; }
    }
}
