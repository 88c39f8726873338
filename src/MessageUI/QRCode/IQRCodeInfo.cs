/*
 * Listener given QR code data as a MsgQRCode message.
 */
using CoreFramework.MessageEvent;

namespace MessageUI.QRCode {
    public interface IQRCodeInfo : IMessageEventListener
    {
        void OnGetQRCodeData(MessageModel.SystemModel.MsgQRCode msg);
    }
}
