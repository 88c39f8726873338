/*
 * Listener for a Lieng hand. It covers the start, turn passing with action lists, and generic,
 * all-in, fold and skip actions, each of which reports total and played money. It also covers pot
 * updates, hand validation, results, and rebuilding state from game data, a reconnect, or a
 * mid-game join.
 */
using MessageUI;

using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.Lieng {
    public interface ILiengGameUpdate : IMessageEventListener
    {
        void OnStartGame(List<LiengUserHandInfo> userDatas, int duration);

        /// <summary>
        /// Names both the user who just played and the user now on turn, plus remaining and total
        /// time and a list of LiengGameAction.
        /// </summary>
        void OnTurn(int userPlayedId, int userGotTurnId, int gameTimeRemained, int gameDuration, List<LiengGameAction> actions);

        void OnFold(int userId, string description, long totalMoney, long playedMoney);

        void OnUpdatePotInfo(long totalMoney, long lastRaiseMoney);

        void OnHandValidate(int userId, EnumLiengTypeEx type, string description);

        void OnResetCallMoney(long totalMoney, long playedMoney);

        void OnAction(int userId, string description, long totalMoney, long playedMoney);

        void OnActionAllIn(int userId, string description, long totalMoney, long playedMoney);

        void OnSkipTurn(int userId, string description, long totalMoney, long playedMoney);

        void OnShowUpdateMoney(int userId, long totalMoney, long money);

        void OnShowResult(List<LiengResultInfo> results);

        void OnUpdateGameData(int remainDuration, int gameDuration, int userGotTurnId, List<LiengUserInRoomInfo> userInfos);

        /// <summary>
        /// After a reconnect, gives the action list and the hand type together.
        /// </summary>
        void OnReconnected(List<LiengGameAction> actions, EnumLiengTypeEx type);

        void OnJoinRoomUpdate(List<LiengUserInRoomInfo> userInfos);
    }
}
