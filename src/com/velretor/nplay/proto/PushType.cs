/*
 * Ten push kinds numbered 1 to 10 without gaps; zero, the default value, matches none.
 */
namespace com.velretor.nplay.proto {
    public enum PushType {
        PUSH_WAP = 1,
        PUSH_CENTER = 2,
        PUSH_BANNER = 3,
        PUSH_BOTTOM = 4,
        FORCE_UPDATE = 5,
        BUY_XCOIN = 6,
        BUY_NCOIN_SHOP = 7,
        PUSH_HOT_MESSAGE = 8,
        PUSH_SHOW_FREE_NCOIN = 9,
        PUSH_SHOW_EVENT_PRO = 10
    }
}
