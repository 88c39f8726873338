/*
 * Three play modes numbered 1 to 3; zero matches no mode.
 */
namespace com.velretor.nplay.proto {
    public enum PlayMode {
        PM_NORMAL = 1,
        PM_SOLO = 2,
        PM_PRIVATE_TABLE = 3
    }
}
