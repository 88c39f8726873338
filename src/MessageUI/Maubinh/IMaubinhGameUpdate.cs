/*
 * Maubinh listener for the dealt hand with its countdown, hand-type changes, per-user finish
 * flags, results with jackpot outcomes, full game data, and hand refreshes.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;

namespace MessageUI.Maubinh {
    public interface IMaubinhGameUpdate : IMessageEventListener
    {
        void OnStartGame(MaubinhHandInfo handInfo, int duration);

        void OnUpdateHandType(MaubinhHandInfo handInfo);

        /// <summary>
        /// isFinish lets a user's finished state be either set or cleared.
        /// </summary>
        void OnUserFinishTurn(int userId, bool isFinish);

        void OnShowGameResult(List<MaubinhUserResult> userResults, List<MaubinhJackpotResult> jackpotResults);

        void OnUpdateGameData(int remainDuration, int gameDuration, List<UserInMaubinhRoomCurrentData> datas);

        void OnRefreshHand(MaubinhHandInfo handInfo);

		void OnCheckMoney(int userId, long money);
    }
}
