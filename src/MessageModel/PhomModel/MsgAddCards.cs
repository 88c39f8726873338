/*
 * Describes cards added to a user: the target user id, an added card id, and the ids of the cards
 * that will be added.
 */
using System.Collections.Generic;

namespace MessageModel.PhomModel
{
    public class MsgAddCards : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgAddCards()
        {

        }

        public int UserToAddId { set; get; }
        public int CardAddedId { set; get; }
        public List<int> ListCardIdWillBeAdded { set; get; }
    }
}
