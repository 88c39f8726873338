using System.Collections.Generic;

namespace MessageModel.PhomModel
{
    /// <summary>
    /// Moves one card between two users: the from and to user ids, the card id, and both users'
    /// played-card lists.
    /// </summary>
    public class MsgTransferCard : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgTransferCard()
        {
        }

        public int FromUserId { set; get; }
        public int ToUserId { set; get; }
        public List<int> FromListPlayedCard { set; get; }
        public List<int> ToListPlayedCard { set; get; }
        public int CardTransferId { set; get; }
    }
}
