/*
 * Carries UserGotUId with its PhomUResult, a ListCreateCardPhom, UserPlayedId and every user's
 * PhomUserInfo, outside any room fields.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgU : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgU()
        {
        }

        public int UserGotUId { set; get; }
        public int PhomUResult { set; get; }
        public ListCreateCardPhom ListPhom { set; get; }
        public int UserPlayedId { set; get; }
        public List<PhomUserInfo> ListUserInfos { set; get; }

    }
}
