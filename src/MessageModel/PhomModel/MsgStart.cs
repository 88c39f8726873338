/*
 * Starts a Phom game: who gets the first turn, the duration, the dealt card ids, the remaining
 * card count and a ListCreateCardPhom.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgStart : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgStart()
        {

        }

        public int UserGotTurnId { set; get; }
        public int GameDuration { set; get; }
        public List<int> ListCards { set; get; }
        public int RemainCards { set; get; }
        public ListCreateCardPhom ListPhom { set; get; }
    }
}
