/*
 * Wraps an AchievementListInfo; the property stays null until assigned.
 */
namespace MessageModel.ProfileModel
{
    public class MsgAchievemtGame : CoreFramework.CoreModel.IMessageBaseModel
    {
        public MsgAchievemtGame()
        {

        }

        public AchievementListInfo AchievementList { set; get; }
    }
}
