/*
 * Two reasons, NEW_USER and OUT_OF_MONEY; zero, the default, matches neither.
 */
namespace com.velretor.nplay.proto {
    public enum Reason {
        NEW_USER = 1,
        OUT_OF_MONEY = 2
    }
}
