/*
 * Sets the game id, with a success flag and an IsInvited flag, outside any room or channel.
 */
namespace MessageModel.IngameModel
{
    public class MsgSetGameType : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgSetGameType()
        {

        }

        public int GameId { set; get; }
        public bool IsSuccess { set; get; }
        public bool IsInvited { set; get; }
    }

}
