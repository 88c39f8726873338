/*
 * Two send kinds, request or invite; zero, the default, matches neither.
 */
namespace com.velretor.nplay.proto {
    public enum SendFBType {
        SEND_REQUEST = 1,
        SEND_INVITE = 2
    }
}
