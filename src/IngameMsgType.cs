/*
 * Gives the in-game commands the client's own names, each member holding its InGameCommand number.
 * A member cast to int is the command number sent, and an InGameCommand number casts back to the
 * member of the same value. Only the listed commands have a name here.
 */
using com.velretor.nplay.proto;

/// <summary>
/// What IngameService sends, as InGameCommand.
/// </summary>
public enum IngameMsgType
{
    UPDATE_GAME_LIST = (int)InGameCommand.GET_LIST_GAME,
    SET_GAME_TYPE = (int)InGameCommand.SET_GAME_TYPE,
    USER_JOIN_GAME = (int)InGameCommand.JOIN_ROOM,
    SET_MONEY = (int)InGameCommand.SET_MONEY,
    USER_LEAVE_GAME = (int)InGameCommand.LEAVE_GAME,
    SET_MAX_PLAYER = (int)InGameCommand.SET_MAX_PLAYER,
    USER_START_GAME_RQ = (int)InGameCommand.START_GAME,
    KICK_USER = (int)InGameCommand.KICK_PLAYER,
    GET_CHANNEL_LIST = (int)InGameCommand.REQUEST_CHANNEL_LIST,
    GET_ROOM_LIST = (int)InGameCommand.REQUEST_ROOM_LIST,
    USER_READY = (int)InGameCommand.READY,
    SET_PASSWORD = (int)InGameCommand.SET_PASS,
    CHANGE_OWNER = (int)InGameCommand.CHANGE_OWNER,
    CHAT_RQ = (int)InGameCommand.CHAT_ROOM,
    INVITE_USERS = (int)InGameCommand.INVITE_PLAY,
    GET_INVITE_USERS_LIST = (int)InGameCommand.WAITING_LIST,
    ACCEPT_INVITY = (int)InGameCommand.ACCEPT_INVITE,
    USER_QUICK_PLAY_RQ = (int)InGameCommand.QUICK_PLAY,
    BUZZ_INFO = (int)InGameCommand.BUZZ_ROOM,
    /// <summary>
    /// Several names do not follow their command: GET_USER_PROFILE carries CHECK_FRIEND's number,
    /// and SET_GAME_TIMER below carries SET_QUICK_PLAY's.
    /// </summary>
    GET_USER_PROFILE = (int)InGameCommand.CHECK_FRIEND,
    RECEIVE_DATA_COMPLETE = (int)InGameCommand.RECEIVE_COMPLETE,
    SET_GAME_TIMER = (int)InGameCommand.SET_QUICK_PLAY,
    SET_AN_XE_ACE_TRU_VAN = (int)InGameCommand.SET_WIN_CHI_ACE,
    REPORT_MSG = (int)InGameCommand.BAD_NOTIFY,
    AUTO_START_GAME = (int)InGameCommand.AUTO_START_NEW_GAME,
    SEARCH_ROOM = (int)InGameCommand.SEARCH_ROOM,
    CREATE_ROOM_WITH_RANDOM_ID = (int)InGameCommand.CREATE_NEW_ROOM,
    USER_QUICK_PLAY_WITH_DEALER = (int)InGameCommand.PLAY_DEALER,
    /// <summary>
    /// The V2 members are commands of their own with their own numbers, not aliases of
    /// GET_ROOM_LIST and USER_JOIN_GAME.
    /// </summary>
    GET_ROOM_LIST_V2 = (int)InGameCommand.GET_LIST_ROOM_V2,
    USER_JOIN_GAME_V2 = (int)InGameCommand.JOIN_ROOM_V2,
    RESEND_REQUEST = (int)InGameCommand.RESEND_DATA,
}
