/*
 * Names the System, Profile and Shop commands the services send, each member holding its group's
 * proto command number. A number read back is only meaningful together with its MessageGroup. A
 * switch over this type cannot hold two members of equal value as separate cases.
 */
using com.velretor.nplay.proto;

/// <summary>
/// What the services send, as the proto command of its group (System, Profile or Shop). Values
/// repeat across groups.
/// </summary>
public enum MessageType
{
    // System
    LoginOthers = (int)SystemCommand.LOGIN_REQUEST,
    UpdateClientInfo = (int)SystemCommand.CLIENT_INFOR,
    /// <summary>
    /// Member names often differ from their commands: SicboGiftCode carries GIFTCODE_REQUEST, and
    /// DailyRewardV2 below carries SYSTEM_FREE_NCOIN.
    /// </summary>
    SicboGiftCode = (int)SystemCommand.GIFTCODE_REQUEST,
    ReceiveDailyReward = (int)SystemCommand.RECEIVED_DAILY_REWARD,
    Ping = (int)SystemCommand.PING_MESSAGE,
    LoginFacebook = (int)SystemCommand.LOGIN_FACEBOOK,
    GetEvent2 = (int)SystemCommand.LIST_EVENT,
    Reconnect = (int)SystemCommand.SYSTEM_RECONNECT,
    GetMailBox = (int)SystemCommand.LIST_MAIL_BOX,
    DeleteMailItem = (int)SystemCommand.DELETE_MAIL_BOX,
    ReceiveNCoinMailItem = (int)SystemCommand.RECEIVE_NCOIN_MAIL_BOX,
    UpdateAppsflyer = (int)SystemCommand.APPSFLYER_INFO,
    VideoIncent = (int)SystemCommand.VIDEO_INCENT,
    DailyRewardV2 = (int)SystemCommand.SYSTEM_FREE_NCOIN,
    LoginGuestRequest = (int)SystemCommand.LOGIN_GUEST,
    /// <summary>
    /// Event20 is LIST_EVENT_2_0, while GetEvent2 above is LIST_EVENT.
    /// </summary>
    Event20 = (int)SystemCommand.LIST_EVENT_2_0,
    EventOperation = (int)SystemCommand.EVENT_INGAME,
    LoginV2 = (int)SystemCommand.LOGIN_REQUEST_V2,
    QRCode = (int)SystemCommand.QR_CODE,
    InGameNotification = (int)SystemCommand.ALL_NOTIFICATION,
    JackpotInfo = (int)SystemCommand.MINI_GAME_GET_INFO,
    JackpotHistoryInfo = (int)SystemCommand.JACK_POT_GET_HISTORY,
    JackpotDetailInfo = (int)SystemCommand.JACK_POT_GET_DETAIL,
    /// <summary>
    /// The BauCau and BauCua members carry TAI_XIU_ commands, and OpenBauCua, BauCuaChat and
    /// BauCuaCloseChat carry the mini game chat box ones.
    /// </summary>
    BauCauGetDetail = (int)SystemCommand.TAI_XIU_GET_DETAIL,
    BauCuaGetHistory = (int)SystemCommand.TAI_XIU_GET_HISTORY,
    BauCauPlayerBet = (int)SystemCommand.TAI_XIU_BET,
    BauCauGetRule = (int)SystemCommand.TAI_XIU_GET_RULE,
    BauCuaClose = (int)SystemCommand.TAI_XIU_CLOSE,
    OpenBauCua = (int)SystemCommand.MINI_GAME_CHAT_BOX_OPEN,
    BauCuaChat = (int)SystemCommand.MINI_GAME_CHAT_BOX_CHAT,
    BauCuaCloseChat = (int)SystemCommand.MINI_GAME_CHAT_BOX_CLOSE,
    GetWebLink = (int)SystemCommand.LIST_BANNER_EVENT_IN_MAIN_SCREEN,

    // Profile
    GetProfile = (int)ProfileCommand.PROFILE_REQUEST,
    /// <summary>
    /// From here the values count in ProfileCommand's own numbering, so they can equal System
    /// values above.
    /// </summary>
    GetTopRich = (int)ProfileCommand.TOP_RICH,
    GetTopStrong = (int)ProfileCommand.TOP_STRONG,
    UpdateDisplayName = (int)ProfileCommand.UPDATE_DISPLAY_NAME,
    GetListAchievement = (int)ProfileCommand.ACHIEVEMENT_GAME,
    GiftCoin = (int)ProfileCommand.SENDMONEY,
    UpdateAvatar = (int)ProfileCommand.UPDATE_AVATAR,
    GetFreeAvatar = (int)ProfileCommand.AVATAR_FREE,

    // Shop
    ChargeCard = (int)ShopCommand.CARDPAY,
    /// <summary>
    /// Shop values likewise come from ShopCommand's numbering.
    /// </summary>
    PurchaseInApp = (int)ShopCommand.INAPP_PURCHASE,
    GetShopInfo = (int)ShopCommand.GET_PACKAGE_INFO_REQUEST,
    GetSpecialInfo = (int)ShopCommand.SPECIAL_DEAL,
    CloseSpecialInfo = (int)ShopCommand.SPECIAL_DEAL_CLOSE_POPUP,
    GetShopList = (int)ShopCommand.GET_LIST_PACKAGE_INFO,
    PurchaseVerify = (int)ShopCommand.VERIFY_PURCHASE_REQUEST,
}
