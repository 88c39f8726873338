/*
 * Gives the client's names to server system commands. Every member except the last three takes its
 * SystemCommand value, so a received command number casts straight to a member.
 */
using com.velretor.nplay.proto;

/// <summary>
/// System messages from the server, by the SystemCommand they carry. The last three are never
/// sent, so their values lie outside SystemCommand.
/// </summary>
public enum GMsgToClientCommand
{
    /// <summary>
    /// Several names differ from SystemCommand's: the login response is read as a register result,
    /// and LOGIN_RELOAD further down as a reconnect error.
    /// </summary>
    CMD_REGISTER_RESULT = (int)SystemCommand.LOGIN_RESPONSE,
    CMD_UPDATE_USER_MONEY = (int)SystemCommand.UPDATE_MONEY,
    CMD_SERVER_PUSH = (int)SystemCommand.PUSH_MESSAGE,
    CMD_PING = (int)SystemCommand.PING_MESSAGE,
    CMD_EVENT_LIST = (int)SystemCommand.LIST_EVENT,
    CMD_RECONNECT_GAME = (int)SystemCommand.SYSTEM_RECONNECT,
    CMD_GET_MAIL_BOX = (int)SystemCommand.LIST_MAIL_BOX,
    CMD_DELETE_MAIL_BOX = (int)SystemCommand.DELETE_MAIL_BOX,
    CMD_RECEIVE_NCOIN_MAIL_BOX = (int)SystemCommand.RECEIVE_NCOIN_MAIL_BOX,
    CMD_ERROR_RECONNECT = (int)SystemCommand.LOGIN_RELOAD,
    CMD_UPDATE_IP_RESULT = (int)SystemCommand.UPDATE_IP_INFO,
    CMD_VIDEO_INCENT = (int)SystemCommand.VIDEO_INCENT,
    CMD_FREE_NCOIN = (int)SystemCommand.SYSTEM_FREE_NCOIN,
    CMD_SYSTEM_NOTIFICATION = (int)SystemCommand.SYSTEM_NOTIFICATION,
    CMD_EVENT20 = (int)SystemCommand.LIST_EVENT_2_0,
    CMD_EVENT_OPERATION = (int)SystemCommand.EVENT_INGAME,
    CMD_QRCODE = (int)SystemCommand.QR_CODE,
    CMD_INGAME_NOTIFICATION = (int)SystemCommand.ALL_NOTIFICATION,
    CMD_BROADCAST_SPECIAL_DEAL = (int)SystemCommand.SPECIAL_DEALS,
    /// <summary>
    /// The jackpot info member takes the general mini-game info command, not a jackpot-specific
    /// one.
    /// </summary>
    CMD_GET_JACKPOT_INFO = (int)SystemCommand.MINI_GAME_GET_INFO,
    CMD_GET_JACKPOT_HISTORY = (int)SystemCommand.JACK_POT_GET_HISTORY,
    CMD_GET_JACKPOT_DETAIL = (int)SystemCommand.JACK_POT_GET_DETAIL,
    /// <summary>
    /// The sicbo members take the TAI_XIU commands; CMD_GET_SICBO_DETA is the bet command.
    /// </summary>
    CMD_GET_SICBO_DETA = (int)SystemCommand.TAI_XIU_BET,
    CMD_SICBO_HISTORY = (int)SystemCommand.TAI_XIU_GET_HISTORY,
    CMD_SICBO_GET_DETA_BY_PERIOD_ID = (int)SystemCommand.TAI_XIU_GET_DETAIL,
    CMD_SICBO_GET_RULE = (int)SystemCommand.TAI_XIU_GET_RULE,
    CMD_GET_SICBO_RESULT_AND_DETA = (int)SystemCommand.TAI_XIU_GET_RESULT,
    /// <summary>
    /// These two carry the CPPMSG prefix but are plain system commands like the rest.
    /// </summary>
    CPPMSG_OPEN_SICBO_CHAT_BOX = (int)SystemCommand.MINI_GAME_CHAT_BOX_OPEN,
    CPPMSG_SICBO_CHAT = (int)SystemCommand.MINI_GAME_CHAT_BOX_CHAT,
    CMD_WEB_BANNER_LINK = (int)SystemCommand.LIST_BANNER_EVENT_IN_MAIN_SCREEN,
    CMD_ERROR = (int)SystemCommand.ERROR_COMMAND,
    CMD_PUSH = -1,
    CPPMSG_SERVER_PUSH = -2,
    CMD_SHOW_DIALOG_RECEIVE_MAIL_LUCKY_TICKET = -3,
}
