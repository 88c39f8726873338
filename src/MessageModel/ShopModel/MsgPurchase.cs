/*
 * Two property bags for purchase messages: card payment carries a telco, card code and serial
 * number, and in-app purchase carries a transaction id, receipt and success flag.
 */
using CoreFramework.CoreModel;

namespace MessageModel.ShopModel
{
    public class MsgPurchaseCardPay : IMessageBaseModel
    {
        public MsgPurchaseCardPay()
        {
        }

        public string Telco { get; set; }
        public string CardCode { get; set; }
        public string SerialNumber { get; set; }
    }

    public class MsgPurchaseInApp : IMessageBaseModel
    {
        public MsgPurchaseInApp()
        {
        }

        public string TransactionId { get; set; }
        public string InAppReceipt { get; set; }
        public bool IsSuccess { get; set; }
    }
}
