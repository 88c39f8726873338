/*
 * Snapshot of a Phom game in progress: remaining and total durations, FirstHaId, whose move it is,
 * each user's info and the remaining card count.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgGamePlaying : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGamePlaying()
        {
        }

        public int RemainDuration { set; get; }
        public int GameDuration { get; set; }
        public int FirstHaId { set; get; }
        public int CurrentUserMoveId { set; get; }
        public List<PhomUserInfo> ListUserInfo { set; get; }
        public int RemainCard { get; set; }
    }
}
