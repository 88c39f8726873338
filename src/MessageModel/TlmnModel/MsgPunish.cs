/*
 * Records a penalty: the user who earns it, the user punished, and an integer punish type.
 */
namespace MessageModel.TlmnModel
{
    public class MsgPunish : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgPunish()
        {
        }

        public int UserEarnPunishedId { set; get; }
        public int UserGotPunishedId { set; get; }
        public int PunishType { set; get; }
    }
}
