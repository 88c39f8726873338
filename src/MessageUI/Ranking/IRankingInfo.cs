/*
 * Ranking listener for rich and per-game leaderboards, each giving the ranked list and a separate
 * myRank entry.
 */
using MessageUI;
using System.Collections.Generic;

using CoreFramework.MessageEvent;

namespace MessageUI.Ranking {
    public interface IRankingInfo : IMessageEventListener
    {
        void OnTopRichRanking(List<PlayerRankProfile> listRank, PlayerRankProfile myRank);

        void OnTopGameRanking(List<PlayerRankProfile> listRank, PlayerRankProfile myRank);
    }
}
