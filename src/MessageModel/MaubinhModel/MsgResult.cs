/*
 * Ends a Maubinh game with separate lists for per-user results and jackpot results; both are null
 * until assigned.
 */
using System.Collections.Generic;
using com.velretor.nplay.proto;

namespace MessageModel.MaubinhModel
{
    public class MsgResult : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgResult()
        {
        }
        public List<MaubinhUserResult> GameResults { set; get; }
        public List<MaubinhJackpotResult> JackpotResults { set; get; }
    }
}
