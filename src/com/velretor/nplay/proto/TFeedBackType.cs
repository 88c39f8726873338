/*
 * Two feedback kinds, dialog or popup; zero, the default, matches neither.
 */
namespace com.velretor.nplay.proto {
    public enum TFeedBackType {
        DIALOG = 1,
        POPUP = 2
    }
}
