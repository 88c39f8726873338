/*
 * Adds a RoomId to the game, level and money fields of MsgCreateRoom.
 */
namespace MessageModel.IngameModel
{
    public class MsgSearchRoom : MsgCreateRoom
    {
        public MsgSearchRoom()
        {

        }

        public int RoomId { get; set; }
    }
}
