/*
 * TLMB listener for a round tracked by card ids. It covers the start with the first turn and the
 * user's hand, played cards, turns and skips that may close a round, ranks, shown cards and card
 * counts, punishments, stop, and hand updates.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;

namespace MessageUI.TLMB
{
    public interface ITLMBGameUpdate : IMessageEventListener
    {
        void OnUpdateGameData(int userGotTurnId, int remainDuration, int gameDuration, int lastUserPlayedCardId, List<int> lastPlayedCardIds);

        void OnStartGame(int userGotTurnId, int gameDuration, List<int> userCardIds);

        void OnPlayerPlayCards(int userId, List<int> cardIds);

        /// <summary>
        /// The false default for isEndOneRound applies only to calls made through this interface
        /// type.
        /// </summary>
        void OnPlayerTurn(int userId, bool isEndOneRound = false);

        void OnPlayerSkipTurn(int userId, bool isEndOneRound);

        void OnShowPlayerResult(int userId, int rank);

        void OnShowPlayerCards(int userId, List<int> cards);

        void OnShowNumPlayerCards(int userId, string desc, int numCard);

        void OnShowPunish(int type);

        void OnStopGame();

        void OnUpdateHandCards(List<int> cardIds);

    }
}
