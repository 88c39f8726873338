/*
 * Seven screen positions numbered 1 to 7; the default value zero matches none.
 */
namespace com.velretor.nplay.proto {
    public enum TFeedBackPosition {
        MAIN_POSITION = 1,
        SHOP_POSITION = 2,
        FRIEND_POSITION = 3,
        PROFILE_POSITION = 4,
        LOBBY_POSITION = 5,
        BOARDLIST_POSITION = 6,
        TABLE_POSITION = 7
    }
}
