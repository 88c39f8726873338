/*
 * Has the same members as ITLMBGameUpdate, with matching signatures, plus OnForceFinish. Handlers
 * written for one can therefore be reused for the other, except for that one extra callback.
 */
using System.Collections.Generic;
using CoreFramework.MessageEvent;

namespace MessageUI.TLMN
{
    public interface ITLMNGameUpdate : IMessageEventListener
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

        /// <summary>
        /// Parameterless, and the only member with no counterpart in ITLMBGameUpdate.
        /// </summary>
        void OnForceFinish();

    }
}
