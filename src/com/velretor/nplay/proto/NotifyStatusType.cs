/*
 * Notification setting; its default value, zero, is OFF rather than unset.
 */
namespace com.velretor.nplay.proto {
    public enum NotifyStatusType {
        OFF = 0,
        ON = 1,
        ON_MANDATORY = 2
    }
}
