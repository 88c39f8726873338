/*
 * Holds the Lieng messages for turns, actions, the pot, hand evaluation, money updates, results,
 * joining and game state. The types deriving from MsgLiengBase mostly fix Command in their
 * constructors, so a receiver can tell them apart by that field. The join, playing and reconnect
 * types carry no Command and no room fields, and MsgReconnect adds the action list to the
 * in-progress state.
 */
using System.Collections.Generic;

namespace MessageModel.LiengModel
{
    /// <summary>
    /// Turn change: who just played, who acts next, the turn length and time remaining, and the
    /// actions offered.
    /// </summary>
    public class MsgLiengTurnInfo : MsgLiengBase
    {
        public MsgLiengTurnInfo() : base()
        {
            // Assigned after the empty base constructor runs, so every new instance starts with
            // this command.
            Command = LiengCommandEx.LIENG_NEXT_TURN;
        }

        public int PlayedUserId { set; get; }
        public int NextUserId { set; get; }
        public int Duration { set; get; }
        public int Remain { set; get; }
        public List<LiengGameAction> Actions { set; get; }
    }

    /// <summary>
    /// Its constructor sets no Command, so the value stays at the enum's default until a sender
    /// assigns one.
    /// </summary>
    public class MsgLiengActionInfo : MsgLiengBase
    {
        public MsgLiengActionInfo()
        {

        }

        public int UserId { set; get; }
        public string Description { set; get; }
        public long Money { set; get; }
        public long TotalMoney { set; get; }
    }

    public class MsgLiengPotInfo : MsgLiengBase
    {
        public MsgLiengPotInfo() : base()
        {
            Command = LiengCommandEx.LIENG_POT_INFO;
        }

        /// <summary>
        /// Money values here are longs, matching the other Lieng money fields.
        /// </summary>
        public long TotalMoney { set; get; }
        public long LastRaiseMoney { set; get; }
    }

    public class MsgLiengHandEval : MsgLiengBase
    {
        public MsgLiengHandEval() : base()
        {
            Command = LiengCommandEx.LIENG_HAND_EVAL;
        }

        public int UserId { set; get; }
        public EnumLiengTypeEx HandType { set; get; }

        public string Description { set; get; }
    }

    public class MsgShowUpdateMoney : MsgLiengBase
    {
        public MsgShowUpdateMoney() : base()
        {
            Command = LiengCommandEx.LIENG_SHOW_UPDATE_MONEY;
        }

        public int UserId { set; get; }
        public long Money { set; get; }
    }

    public class MsgResult : MsgLiengBase
    {
        public MsgResult() : base()
        {
            Command = LiengCommandEx.LIENG_RESULT;
        }

        public List<LiengResultInfo> Results { set; get; }
    }

    public class MsgJoinRoom : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgJoinRoom()
        {

        }
        public List<LiengUserInRoomInfo> UserInfos { set; get; }
    }

    public class MsgGamePlaying : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGamePlaying()
        {

        }
        public int GameDuration { set; get; }
        public int GameTimeRemained { set; get; }
        public int UserGotTurnId { set; get; }
        public List<LiengUserInRoomInfo> UserInfos { set; get; }
    }

    /// <summary>
    /// Reconnect state: every MsgGamePlaying field plus the Actions list.
    /// </summary>
    public class MsgReconnect : MsgGamePlaying
    {
        public MsgReconnect()
        {

        }

        public List<LiengGameAction> Actions { set; get; }
    }
}
