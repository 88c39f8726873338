/*
 * Names the in-game server messages while keeping each value equal to the InGameCommand it comes
 * from. A received command can therefore be cast straight to P_IN_GAME and back. Several names
 * differ from their command: UPDATE_ROOM_INFOR is UPDATE_USER_IN_ROOM, GET_INFO_IN_ROOM is
 * CHECK_FRIEND, and SET_TIMER is SET_QUICK_PLAY.
 */
using com.velretor.nplay.proto;

/// <summary>
/// In-game messages from the server, by the InGameCommand they carry.
/// </summary>
public enum P_IN_GAME
{
    LIST_GAME = (int)InGameCommand.GET_LIST_GAME,
    SET_GAME_TYPE = (int)InGameCommand.SET_GAME_TYPE,
    JOIN_ROOM = (int)InGameCommand.JOIN_ROOM,
    UPDATE_ROOM_INFOR = (int)InGameCommand.UPDATE_USER_IN_ROOM,
    SET_MONEY = (int)InGameCommand.SET_MONEY,
    LEAVE_GAME = (int)InGameCommand.LEAVE_GAME,
    SET_MAX_PLAYER = (int)InGameCommand.SET_MAX_PLAYER,
    PUSH_KICK_USER = (int)InGameCommand.KICK_PLAYER,
    GET_CHANNEL_LIST = (int)InGameCommand.REQUEST_CHANNEL_LIST,
    GET_ROOM_LIST = (int)InGameCommand.REQUEST_ROOM_LIST,
    READY = (int)InGameCommand.READY,
    SET_PASSWORD = (int)InGameCommand.SET_PASS,
    CHANGE_OWNER = (int)InGameCommand.CHANGE_OWNER,
    CHAT = (int)InGameCommand.CHAT_ROOM,
    INVITE = (int)InGameCommand.INVITE_PLAY,
    LIST_INVITE_USER = (int)InGameCommand.WAITING_LIST,
    RESET_READY = (int)InGameCommand.RESET_READY,
    BUZZ = (int)InGameCommand.BUZZ_ROOM,
    GET_INFO_IN_ROOM = (int)InGameCommand.CHECK_FRIEND,
    QUICK_CHAT = (int)InGameCommand.LIST_QUICK_CHAT,
    SET_TIMER = (int)InGameCommand.SET_QUICK_PLAY,
    SET_MAUBINH_WIN_CHI_ACE = (int)InGameCommand.SET_WIN_CHI_ACE,
    GET_INFO_REPORT = (int)InGameCommand.BAD_NOTIFY,
    PUSH_AUTO_START = (int)InGameCommand.AUTO_START_NEW_GAME,
    PUSH_ROOM_UPDATE = (int)InGameCommand.UPDATE_ROOM,
    /// <summary>
    /// The V2 room list and room update are separate values, so the older and V2 messages can be
    /// told apart.
    /// </summary>
    GET_ROOM_LIST_V2 = (int)InGameCommand.GET_LIST_ROOM_V2,
    PUSH_ROOM_UPDATE_V2 = (int)InGameCommand.UPDATE_ROOM_V2,
}
