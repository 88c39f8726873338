/*
 * Three mailbox item states numbered 1 to 3; zero matches none.
 */
namespace com.velretor.nplay.proto {
    public enum MailBoxStatus {
        RECEIVE = 1,
        DELETE = 2,
        TRANSFER_TO_GAME = 3
    }
}
