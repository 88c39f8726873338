/*
 * Phom listener for a round from OnStartGame to OnEndGame. It covers the hand and first player,
 * drawing, turns, played cards, eating another player's card, phom checks and resets, adding
 * cards, showing phom, results, a player going U, and state or hand refreshes. Cards are passed as
 * integer ids throughout.
 */
using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.Phom {
    public interface IPhomGameUpdate : IMessageEventListener
    {
        void OnStartGame(int duration, List<int> listCards, int userFirstTurnId);

        void OnGetCard(int userGotCardId, int cardId, ListCreateCardPhom listPhom);

        void OnUpdateCardRemain(int numCardRemain);

        void OnPlayerTurn(int userGotTurnId, bool isExtraTurn);

        void OnPlayerMove(int userPlayCardId, int cardPlayId);

        void OnPlayerCanEatCard(int userPlayCardId, int cardPlayId, List<int> listPhom);

        /// <summary>
        /// Names the eater, the eaten card, the player who lost that card, and the resulting phom
        /// card ids.
        /// </summary>
        void OnPlayerEatCard(int userEatCardId, int cardId, int userLostCardId, List<int> listPhom);

        /// <summary>
        /// Moves a played card from one user to another.
        /// </summary>
        void OnCardPlayedTransfer(int fromUserId, int toUserId, int cardTransferId);

        void OnCheckPhom(bool isPhom, List<int> listPhomCreated);

        void OnResetPhom(bool isSuccess);

        void OnUpdateListAction(List<PhomListActionEx> listActions);

        void OnAddCard(int userToAdd, int cardAddedId, List<int> listCardToAddIds);

        void OnShowPhom(int userId, ListCreateCardPhom listPhom);

        void OnShowResult(int userId, int score, int rankWin, List<int> cardLefts);

        void OnPlayerGotU(int userGotUId, int userPlayedId, int phomResult);

        void OnEndGame();

        void OnUpdateGameData(int remainDuration, int gameDuration, int remainCard, int firstHaId, int currentUserGotTurnId, List<PhomUserInfo> listUserInfo);

        void OnRefreshHand(List<int> listCards, ListCreateCardPhom listPhom);
    }
}
