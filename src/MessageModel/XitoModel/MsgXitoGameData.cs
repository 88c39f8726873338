/*
 * Holds the Xito messages for turns, hand evaluation, actions, money updates, results, joining and
 * game state. The types deriving from MsgXitoBase mostly fix Command in their constructors. The
 * join, playing and reconnect types carry no Command or room fields, and MsgReconnect adds the
 * action list to the in-progress state.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.XitoModel
{
    public class MsgXitoTurnInfo : MsgXitoBase
    {
        /// <summary>
        /// Without an explicit base() call, C# still runs the parameterless base constructor first,
        /// so Command is set afterwards exactly as in the other subclasses.
        /// </summary>
        public MsgXitoTurnInfo()
        {
            Command = XiToCommandEx.NEXT_TURN_XITO;
        }

        public int PlayedUserId { set; get; }
        public int NextUserId { set; get; }
        public int Duration { set; get; }
        public int Remain { set; get; }
        public List<XitoGameAction> Actions { set; get; }
    }

    public class MsgXitoHandEval : MsgXitoBase
    {
        public MsgXitoHandEval() : base()
        {
            Command = XiToCommandEx.XITO_HAND_EVAL;
        }

        public int UserId { set; get; }
        public XitoHandType HandType { set; get; }
        public List<int> ListResultCards { set; get; }
    }

    public class MsgXitoActionInfo : MsgXitoBase
    {
        /// <summary>
        /// Sets no Command, so it keeps the enum's default value until a sender assigns one.
        /// </summary>
        public MsgXitoActionInfo()
        {

        }

        public int UserId { set; get; }
        public string Description { set; get; }
        public long Money { set; get; }
        public long TotalMoney { set; get; }
    }

    public class MsgShowUpdateMoney : MsgXitoBase
    {
        public MsgShowUpdateMoney() : base()
        {
            Command = XiToCommandEx.XITO_SHOW_UPDATE_MONEY;
        }

        public int UserId { set; get; }
        public long Money { set; get; }
    }

    public class MsgResult : MsgXitoBase
    {
        public MsgResult() : base()
        {
            Command = XiToCommandEx.RESULT_XITO;
        }

        public List<XitoResultInfo> Results { set; get; }
    }

    public class MsgJoinRoom : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgJoinRoom()
        {

        }
        public List<XitoUserInRoomInfo> UserInfos { set; get; }
    }

    public class MsgGamePlaying : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGamePlaying()
        {

        }
        public int GameDuration { set; get; }
        public int GameTimeRemained { set; get; }
        public int UserGotTurnId { set; get; }
        public List<XitoUserInRoomInfo> UserInfos { set; get; }
    }

    /// <summary>
    /// Reconnect state: every MsgGamePlaying field plus the Actions list.
    /// </summary>
    public class MsgReconnect : MsgGamePlaying
    {
        public MsgReconnect()
        {

        }

        public List<XitoGameAction> Actions { set; get; }
    }
}
