/*
 * Listener for a Baicao round: the start with players, countdown and number of cards to deal, bet
 * changes, card reveals, per-player and overall results, and full-state refreshes.
 */
using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.Baicao {
    public interface IBaicaoGameUpdate : IMessageEventListener {
        void OnStartGame(List<UserInBaicaoRoomCurrentData> datas, int duration, int numCardToDistributed);

        void OnUpdateBetMoney(int userId, long betMoney);

        void OnShowCard(int userId, List<int> cardIds);

        void OnShowPlayerResult(int userId, string result);

        void OnShowGameResult(List<BaicaoUserResult> results);

        /// <summary>
        /// Unlike OnStartGame, this gives the remaining duration as well as the total game
        /// duration.
        /// </summary>
        void OnUpdateGameData(int remainDuration, int gameDuration, List<UserInBaicaoRoomCurrentData> users);

        void OnUpdateUsersBetMoney(List<UserInBaicaoRoomCurrentData> users);
    }
}
