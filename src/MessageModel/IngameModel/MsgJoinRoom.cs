
/*
 * Join message for a room: a password, a success flag with Content text, the player cap, and flags
 * for crash, last-playing and dealer rooms.
 */
namespace MessageModel.IngameModel
{
    public class MsgJoinRoom : MsgBaseInRoomChannel
    {
        public MsgJoinRoom()
        {

        }
        
        public string RoomPassword { set; get; }
        public bool IsCrash { set; get; }
        public bool IsSuccess { set; get; }
        public string Content { set; get; }
        public int MaxPlayer { get; set; }
        public bool IsLastPlaying { set; get; }
        public bool IsDealerRoom { set; get; }
    }
}
