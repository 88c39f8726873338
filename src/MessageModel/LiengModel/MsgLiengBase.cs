
/*
 * Adds a LiengCommandEx Command to the room fields; subclasses such as MsgLiengPotInfo set it in
 * their constructors.
 */
namespace MessageModel.LiengModel
{
    public class MsgLiengBase : IngameModel.MsgBaseInRoomChannel
    {
        public MsgLiengBase()
        {

        }

        public LiengCommandEx Command { get; set; }
    }
}
