/*
 * Free Ncoin models. Each tab has an id, title, FreeNcoinTypeEx and status, while content lives in
 * FreeNcoinBaseModel subclasses that share the same Type enum and a Notice. The subclasses cover
 * item lists, daily rewards, new-user rewards and benefit lists. Item and benefit entries carry a
 * reward value, receive status, progress counts and an action.
 */
using System.Collections.Generic;
namespace Model.FreeNcoinModel
{
    public class FreeNcoinTabModel
    {
        public FreeNcoinTabModel()
        {

        }

        public int ID { get; set; }
        public string Title { get; set; }
        public FreeNcoinTypeEx Type { get; set; }
        public ReceiveStatusTypeEx Status { get; set; }

        /// <summary>
        /// Marked obsolete, so any use raises a compiler warning carrying this message.
        /// </summary>
        [System.Obsolete("Dont use this var anymore")]
        public FreeNcoinBaseModel ItemData { get; set; }
    }

    /// <summary>
    /// Type uses the same FreeNcoinTypeEx as the tab, so a tab's Type and a content model's Type
    /// can be compared directly.
    /// </summary>
    public class FreeNcoinBaseModel
    {
        public FreeNcoinBaseModel()
        {

        }

        public FreeNcoinTypeEx Type { get; set; }
        public string Notice { get; set; }
    }

    public class FreeNcoinListItem : FreeNcoinBaseModel
    {
        public FreeNcoinListItem()
        {

        }

        public List<FreeNcoinItemModel> Items { get; set; }
    }

    public class FreeNcoinNewDailyReward : FreeNcoinBaseModel
    {
        public FreeNcoinNewDailyReward()
        {

        }

        public bool IsReceived { get; set; }
        public string Description { get; set; }
    }

    public class FreeNcoinNewUserReward : FreeNcoinBaseModel
    {
        public FreeNcoinNewUserReward()
        {

        }

        public string LeftTime { get; set; }
        /// <summary>
        /// Per-day reward amounts, where CurrentDay is a plain int with no check that it falls
        /// inside this list.
        /// </summary>
        public List<int> DayRewards { get; set; }
        public int CurrentDay { get; set; }
        public string MissionContent { get; set; }
        public bool IsMissionCompleted { get; set; }
        public bool IsMissionRewardReceived { get; set; }
    }

    public class FreeNcoinDailyReward : FreeNcoinBaseModel
    {
        public FreeNcoinDailyReward()
        {

        }

        /// <summary>
        /// CurrentIndex likewise has no bound check against Rewards.
        /// </summary>
        public int CurrentIndex { get; set; }
        public List<int> Rewards { get; set; }
        /// <summary>
        /// Despite its name, this holds a ReceiveStatusTypeEx value.
        /// </summary>
        public ReceiveStatusTypeEx ActionType { get; set; }
    }

    public class FreeNcoinListBenefit : FreeNcoinBaseModel
    {
        public FreeNcoinListBenefit()
        {

        }

        public List<FreeNcoinBenefitItemModel> Items { get; set; }
    }

    public class FreeNcoinItemModel
    {
        public FreeNcoinItemModel()
        {

        }
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int NcoinValue { get; set; }
        public ReceiveStatusTypeEx ReceiveStatus { get; set; }
        public int NumToComplete { get; set; }
        public int TotalToComplete { get; set; }
        public string ProgressionDescription { get; set; }
        public EventActionType Action { get; set; }
    }

    public class FreeNcoinBenefitItemModel:FreeNcoinItemModel
    {
        public FreeNcoinBenefitItemModel()
        {

        }

        /// <summary>
        /// Sits beside the inherited Action (an EventActionType), and the two properties have
        /// different types.
        /// </summary>
        public ActionStatusTypeEx ActionType { get; set; }
    }
}
