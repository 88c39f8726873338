/*
 * Enums for quest status, square kinds and event commands. EventCommand values 1 to 5 carry
 * TET_PRO in their names and 6 to 10 carry TET_CLASSIC.
 */
namespace Model.EventOperation {
    public enum CurrentQuestStatus {
        /// <summary>
        /// Only this enum here includes 0, so a default-initialised CurrentQuestStatus is
        /// NOT_DOING.
        /// </summary>
        NOT_DOING = 0,
        DOING = 1,
        COMPLETE_RECEIVE_REWARD = 2,
        DONE = 3,
        ON_DO = 4,
    }

    /// <summary>
    /// Starts at 1, so default(EnumItemSquare) matches no named square.
    /// </summary>
    public enum EnumItemSquare {
        E_START = 1,
        E_GIFT_1 = 2,
        E_GIFT_2 = 3,
        E_GIFT_3 = 4,
        E_GIFT_4 = 5,
        E_GIFT_5 = 6,
        E_GIFT_NCOIN = 7,
        E_LOSE = 8,
    }

    public enum EventCommand {
        EVENT_TET_PRO_INFO = 1,
        EVENT_TET_PRO_DICE = 2,
        EVENT_TET_PRO_ACTION_JOB = 3,
        EVENT_TET_PRO_RECEIVE_GIFT = 4,
        EVENT_TET_PRO_SKIP_JOB = 5,
        EVENT_TET_CLASSIC_INFO = 6,
        EVENT_TET_CLASSIC_ACTION_JOB = 7,
        EVENT_TET_CLASSIC_RECEIVE_GIFT = 8,
        EVENT_TET_CLASSIC_GIFT_INFO = 9,
        EVENT_TET_CLASSIC_RECEIVE_GIFT_ACHIVEMENT = 10,
    }
}
