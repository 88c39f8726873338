
/*
 * Sets a money amount for the room in the base fields, with accompanying message text.
 */
namespace MessageModel.IngameModel
{
    public class MsgSetMoney : MsgBaseInRoomChannel
    {
        public MsgSetMoney()
        {

        }

        public int Money { set; get; }
        public string MessageContent { set; get; }
    }
}
