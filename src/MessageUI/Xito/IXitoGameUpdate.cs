/*
 * Xito listener. It shares ILiengGameUpdate's betting callbacks, including pot, turn, action,
 * all-in, fold, skip, reset-call, money, result, game-data, reconnect and join updates, but uses
 * Xito types. It adds card reveals, the flop, and dealer tips.
 */
using MessageUI;

using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.Xito {
    public interface IXitoGameUpdate : IMessageEventListener
    {
        /// <summary>
        /// Takes duration first and hands second, the reverse of ILiengGameUpdate.OnStartGame, so
        /// argument order differs when porting handlers.
        /// </summary>
        void OnStartGame(int duration, List<XitoUserHandInfo> handInfos);

        /// <summary>
        /// Gives both the revealed and the hidden card id, plus the full list of card ids.
        /// </summary>
        void OnRevealCard(int userId, int cardRevealId, int cardHideId, List<int> cardIds);

        void OnUpdatePotInfo(long totalMoney, long lastRaiseMoney);

        void OnFlop(List<XitoUserHandInfo> handInfos);

        /// <summary>
        /// Reports the tipping user, that user's money, the tip amount and a dealer line.
        /// </summary>
        void OnTipDealer(int userId, long money, long tipMoney, string dealerConversation);

        void OnTurn(int userPlayedId, int userGotTurnId, int gameTimeRemained, int gameDuration, List<XitoGameAction> actions);

        /// <summary>
        /// Unlike Lieng's description string, this returns the result card ids for the hand type.
        /// </summary>
        void OnHandValidate(int userId, XitoHandType type, List<int> resultCards);

        void OnAction(int userId, string description, long totalMoney, long playedMoney);

        void OnActionAllIn(int userId, string description, long totalMoney, long playedMoney);

        void OnFold(int userId, string description, long totalMoney, long playedMoney);

        void OnSkipTurn(int userId, string description, long totalMoney, long playedMoney);

        void OnResetCallMoney(long totalMoney, long playedMoney);

        void OnShowUpdateMoney(int userId, long totalMoney, long money);

        void OnShowResult(List<XitoResultInfo> results);

        void OnUpdateGameData(int remainDuration, int gameDuration, int userGotTurnId, List<XitoUserInRoomInfo> userInfos);

        void OnReconnected(List<XitoGameAction> actions, XitoHandType type);

        void OnJoinRoomUpdate(List<XitoUserInRoomInfo> userInfos);
    }
}
