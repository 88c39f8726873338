/*
 * Wraps the per-user results of a finished Baicao game; ListResults stays null until a sender
 * assigns it.
 */
using System.Collections.Generic;

namespace MessageModel.BaicaoModel
{
    public class MsgGameResult : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgGameResult()
        {

        }
        public List<BaicaoUserResult> ListResults { set; get; }
    }
}
