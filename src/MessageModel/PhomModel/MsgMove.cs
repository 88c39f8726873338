/*
 * One Phom move: who moved and who has the turn, the card played, the cards on the table, the phom
 * list and an IsExtraTurn flag.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgMove : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgMove()
        {
        }

        public int UserGotTurnId { set; get; }
        public int UserDoMoveId { set; get; }
        public int PlayedCardId { set; get; }
        public List<int> ListPlayedCardOnTableId { set; get; }
        public ListCreateCardPhom ListPhom { set; get; }
        public bool IsExtraTurn { set; get; }
    }
}
