/*
 * Reports a user getting a card: who got it, which card, the resulting ListCreateCardPhom and how
 * many cards remain.
 */
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgGetCard : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgGetCard()
        {

        }
        public int UserGotCardId { set; get; }
        public int CardId { set; get; }
        public ListCreateCardPhom ListCreatePhom { set; get; }
        public int RemainCards { set; get; }
    }
}
