/*
 * Invitation to a room: a user id, description, room password, game id, room money and the
 * inviter's display name.
 */
namespace MessageModel.IngameModel
{
    public class MsgInvite : MsgBaseInRoomChannel
    {
        public MsgInvite()
        {

        }

        public int UserId { set; get; }
        public string Description { set; get; }
        public string Password { set; get; }
        public int GameId { set; get; }
        public int RoomMoney { set; get; }
        public string InviterName { set; get; }
    }
}
