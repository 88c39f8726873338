/*
 * Gives coins to the user named by Username, with the amount held as a long.
 */
namespace MessageModel.ProfileModel
{
    public class MsgGiftCoin : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGiftCoin()
        {

        }

        public string Username { set; get; }
        public long Money { set; get; }
    }
}
