/*
 * Tells a room about an automatic start: a cooldown length and an IsWait flag.
 */
namespace MessageModel.IngameModel
{
    public class MsgAutoStartGame : MsgBaseInRoomChannel
    {
        public MsgAutoStartGame()
        {

        }

        public int CoolDownDuration { set; get; }
        public bool IsWait { set; get; }
    }
}
