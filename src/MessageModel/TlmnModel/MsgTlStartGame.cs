/*
 * Starts Tlmn: who gets the first turn, the game duration and the dealt card ids.
 */
using System.Collections.Generic;

namespace MessageModel.TlmnModel
{
    public class MsgTlStartGame : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgTlStartGame()
        {

        }

        public int UserGotTurnId { set; get; }
        public int GameDuration { set; get; }
        public List<int> ListCards { set; get; }

    }
}
