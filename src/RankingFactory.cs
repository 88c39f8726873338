/*
 * Maps a leaderboard position to a medal sprite for the top three places only.
 */
using UnityEngine;

public static class RankingFactory
{
    #region Rankings

    public static Sprite GetRankingSprite(int rank)
    {
        switch (rank)
        {
            case 1:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("ranking_medal_first");
            case 2:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("ranking_medal_second");
            case 3:
                return CoreFramework.Singleton.DefaultInstance<ResourcesManager>.Default.GetSprite("ranking_medal_third");
        }
        // Any rank other than 1, 2 or 3, including zero or negatives, returns null.
        return null;
    }

    #endregion
}
