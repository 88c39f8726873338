/*
 * Asks to play against the dealer in a given game at a given bet amount.
 */
namespace MessageModel.IngameModel
{
    public class MsgPlayWithDealer : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgPlayWithDealer()
        {
            
        }

        public int GameId { set; get; }
        public int BetMoney { set; get; }
    }
}
