
/*
 * Wraps the list of games in a GameList; it is null until set.
 */
namespace MessageModel.IngameModel
{
    public class MsgGetListGame : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGetListGame()
        {

        }

        public GameList GameListData { set; get; }
    }
}
