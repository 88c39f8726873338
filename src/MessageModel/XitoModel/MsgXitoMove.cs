/*
 * A Xito move by one user: a revealed card id, a hidden card id and a list of card ids, with
 * Command fixed to XITO_MOVE.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.XitoModel
{
    public class MsgXitoMove : MsgXitoBase
    {
        public MsgXitoMove()
        {
            Command = XiToCommandEx.XITO_MOVE;
        }

        public int CardRevealId { set; get; }
        public int UserId { set; get; }
        public int CardHideId { set; get; }
        public List<int> ListCardIds { set; get;}
    }
}
