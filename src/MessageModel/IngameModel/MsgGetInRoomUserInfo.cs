/*
 * Pairs a user id in a room with that user's FriendProfile.
 */
namespace MessageModel.IngameModel
{
    public class MsgGetInRoomUserInfo : MsgBaseInRoomChannel
    {
        public MsgGetInRoomUserInfo()
        {

        }

        public int UserId { set; get; }
        public FriendProfile Profile { set; get; }
    }
}
