/*
 * Joins by bet amount alone, without room or channel ids.
 */
namespace MessageModel.IngameModel
{
    public class MsgJoinRoomV2 : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgJoinRoomV2()
        {

        }
        public int BetMoney { set; get; }
    }
}
