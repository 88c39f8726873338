/*
 * Listener handed an AchievementListInfo holding a game's achievement list.
 */
using CoreFramework.MessageEvent;

namespace MessageShared
{
    public interface IGetAchievementGame : IMessageEventListener
    {
        void OnGetAchievementGame(AchievementListInfo listAchievement);
    }
}
