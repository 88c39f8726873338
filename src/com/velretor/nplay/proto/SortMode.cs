/*
 * Two sort modes, all or suggestion; zero, the default, matches neither.
 */
namespace com.velretor.nplay.proto {
    public enum SortMode {
        SM_ALL = 1,
        SM_SUGGESTION = 2
    }
}
