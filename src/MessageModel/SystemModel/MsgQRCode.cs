/*
 * QR code message pairing a QRCodeRequestType with the code string and an integer Expire value.
 */
using CoreFramework.CoreModel;

namespace MessageModel.SystemModel
{
    public class MsgQRCode : IMessageBaseModel
    {
        public MsgQRCode()
        {
        }

        public QRCodeRequestType RequestType { get; set; }
        public string Code { get; set; }
        public int Expire { get; set; }
    }
}
