/*
 * Closes a Phom game with per-user finish info and a ListCreateCardPhom held in ListCardU.
 */
using System.Collections.Generic;
using MessageModel.IngameModel;

namespace MessageModel.PhomModel
{
    public class MsgFinish : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgFinish()
        {

        }

        public List<PhomUserFinishInfo> ListInfo { set; get; }
        public ListCreateCardPhom ListCardU { set; get; }
    }
}
