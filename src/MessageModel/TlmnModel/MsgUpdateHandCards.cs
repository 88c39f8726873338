/*
 * Sends a hand as a list of card ids; CardIds is null until assigned.
 */
using System.Collections.Generic;

namespace MessageModel.TlmnModel
{
    public class MsgUpdateHandCards : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgUpdateHandCards()
        {

        }

        public List<int> CardIds { set; get; }
    }
}
