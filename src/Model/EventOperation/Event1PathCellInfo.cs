/*
 * Holds one cell on an event path: its index and id, gift type, event, quest progress and status,
 * display texts, images, an action type and a SkipPay amount.
 */
namespace Model.EventOperation
{
    public class Event1PathCellInfo
    {
        public Event1PathCellInfo()
        {
        }

        public int CellIndex { get; set; }
        public int CellId { get; set; }
        public EnumItemSquare GiftType { get; set; }
        public int EventId { get; set; }
        public string EventDesc { get; set; }
        /// <summary>
        /// The completed and total counts are independent ints, and nothing here keeps the first
        /// within the second.
        /// </summary>
        public int QuestNumCompleted { get; set; }
        public int QuestNumTotal { get; set; }
        public string QuestDescription { get; set; }
        public CurrentQuestStatus QuestCurrentStatus { get; set; }

        public long QuestValue { get; set; }

        public string EventMoreDesc { get; set; }
        public EventActionType ActionType { get; set; }
        public string ImagePath { get; set; }
        public string ImagePathFull { get; set; }
        public string ImageTextDesc { get; set; }


        public long SkipPay { get; set; }
    }
}
