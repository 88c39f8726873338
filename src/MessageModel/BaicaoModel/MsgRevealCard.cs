/*
 * Reports cards a user reveals, with a reveal index and card ids, plus the room and channel fields
 * inherited from MsgBaseInRoomChannel.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.BaicaoModel
{
    public class MsgRevealCard : MessageModel.IngameModel.MsgBaseInRoomChannel
    {
        public MsgRevealCard()
        {

        }
        public int UserId { set; get; }
        public int RevealIndex { set; get; }
        public List<int> CardRevealIds { set; get; }
    }
}
