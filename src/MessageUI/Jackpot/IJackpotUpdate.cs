/*
 * Jackpot listener that receives three message types, info, history and detail, each as its own
 * Msg class.
 */
using CoreFramework.MessageEvent;
using MessageModel.SystemModel.Jackpot;

namespace MessageUI.Jackpot {
    public interface IJackpotUpdate : IMessageEventListener
    {
        void OnJackpotInfo(MsgJackpotInfo info);

        void OnJackpotHistoryInfo(MsgJackpotHistoryInfo info);

        void OnJackpotDetailInfo(MsgJackpotDetailInfo info);
    }
}
