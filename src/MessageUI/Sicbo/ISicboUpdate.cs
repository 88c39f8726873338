/*
 * Sicbo mini-game listener for game info, detail and bet detail, history, results, rules, and chat
 * box open and chat events. The two detail callbacks take the same MsgSciboDetail type, so the
 * method called is what tells them apart.
 */
using MessageModel;
using MessageModel.SystemModel;

using CoreFramework.MessageEvent;

using Model.JackpotModel;

namespace MessageUI.Sicbo {
    public interface ISicboUpdate : IMessageEventListener
    {
        void OnMiniGameSicboInfo(MiniGameInfo info);

        void OnSicGetDetailInfo(MsgSciboDetail detaiInfo);

        void OnSicboBetDetailInfo(MsgSciboDetail detaiInfo);

        void OnSicboHistoryInfo(MsgSicboHistory info);

        void OnSicboResultInfo(MsgSicboResultAndDetai info);

        void OnSicboRuleInfo(MsgSicboRule info);

        void OnChatBoxOpen(MsgSicboChat info);

        void OnChatBoxChat(MsgSicboChat info);
    }
}
