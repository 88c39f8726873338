/*
 * Enums for gift mail status, valued 1 to 3, and mailbox type, valued 10 to 13.
 */
namespace Model.MailBoxModel {
    public enum GiftMailStatus {
        RECEIVE_ABLE = 1,
        DELETE_ABLE = 2,
        TRANSFER_TO_GAME = 3,
    }

    public enum MailBoxType {
        MAIL_GIFT = 10,
        MAIL_CARDPAY = 11,
        MAIL_SEND_MONEY = 12,
        MAIL_NOTICE = 13,
    }
}
