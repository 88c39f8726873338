/*
 * Game-entry listener for the set-game-type result, the game list, a parameterless
 * channel-list-loaded signal, and a web banner link message.
 */
using MessageModel.SystemModel;
using MessageUI;

using CoreFramework.MessageEvent;

namespace MessageUI.GameEntry {
    public interface IGameEntryInfo : IMessageEventListener
    {
        void OnSetGameTypeResponse(bool isSuccess, bool isInvited, int gameId);

        void OnGetGameListResponse(GameList list);

        void OnChannelListLoaded();

        void OnWebBannerLinkResponse(MessageModel.SystemModel.MsgWebBannerLink msg);
    }
}
