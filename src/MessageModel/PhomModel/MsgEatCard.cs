/*
 * Records one card being eaten: who ate it, the card id, who played it, every card that user has
 * eaten, and the phom ids created.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgEatCard : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgEatCard()
        {

        }
        public int UserEatCardId { set; get; }
        public int CardEatedId { set; get; }
        public int UserPlayedCardId { set; get; }
        public List<int> ListCardUserEatCardHasEaten { set; get; }
        public List<int> ListPhomCreated { set; get; }

    }
}
