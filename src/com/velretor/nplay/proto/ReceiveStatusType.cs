/*
 * Four receive states numbered 1 to 4; zero matches no state.
 */
namespace com.velretor.nplay.proto {
    public enum ReceiveStatusType {
        NOT_RECEIVE = 1,
        PROCESSING = 2,
        COMPLETED = 3,
        RECEIVE_COMPLETED = 4
    }
}
