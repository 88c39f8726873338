/*
 * Enums for free-Ncoin actions, request types, reward categories and receive status, with every
 * named value 1 or higher. ReceiveStatusTypeEx also adds benefit aliases that share existing
 * values.
 */
namespace Model.FreeNcoinModel {
    public enum ActionStatusTypeEx {
        INVITE = 1,
        SHARE = 2,
        RATING = 3,
        VIEW_VIDEO = 4,
    }

    public enum FreeNcoinRequestTypeEx {
        REQUEST_GET_LIST = 1,
        REQUEST_GET_DETAIL = 2,
        REQUEST_RECEIVE_NCOIN_ONLINE_EVENT = 3,
        REQUEST_RECEIVE_DAILY_QUEST = 4,
    }

    public enum FreeNcoinTypeEx {
        FREE_DAILY_REWARD = 1,
        FREE_ONLINE_EVENT = 2,
        FREE_DAILY_QUEST = 3,
        FREE_NEW_USER = 4,
        FREE_BAN_HOI = 5,
        FREE_BENEFIT = 6,
        FREE_ACHIVEMENT = 7,
        GIFT_CODE = 8,
    }

    public enum ReceiveStatusTypeEx {
        NOT_RECEIVE = 1,
        PROCESSING = 2,
        COMPLETED = 3,
        RECEIVE_COMPLETED = 4,
        // A benefit's status: qualified and not yet received, or not qualified yet.
        NOT_RECEIVE_QUALITY = COMPLETED,
        /// <summary>
        /// Because of the shared values, ToString on 1 or 3 may return either name, and a switch
        /// cannot list both a name and its alias as cases.
        /// </summary>
        NOT_RECEIVE_UNQUALIFIED = NOT_RECEIVE,
    }
}
